// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface CaptionLabel
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool BuiltIn { get; }
        int ChapterStyleLevel { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdCaptionLabelID ID { get; }
        bool IncludeChapterNumber { get; set; }
        string Name { get; }
        global::Microsoft.Office.Interop.Word.WdCaptionNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdCaptionPosition Position { get; set; }
        global::Microsoft.Office.Interop.Word.WdSeparatorType Separator { get; set; }
        void Delete();
    }
}
