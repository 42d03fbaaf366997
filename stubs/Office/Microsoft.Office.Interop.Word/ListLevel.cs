// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface ListLevel
    {
        global::Microsoft.Office.Interop.Word.WdListLevelAlignment Alignment { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        int Index { get; }
        string LinkedStyle { get; set; }
        string NumberFormat { get; set; }
        float NumberPosition { get; set; }
        global::Microsoft.Office.Interop.Word.WdListNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.InlineShape PictureBullet { get; }
        int ResetOnHigher { get; set; }
        bool ResetOnHigherOld { get; set; }
        int StartAt { get; set; }
        float TabPosition { get; set; }
        float TextPosition { get; set; }
        global::Microsoft.Office.Interop.Word.WdTrailingCharacter TrailingCharacter { get; set; }
        global::Microsoft.Office.Interop.Word.InlineShape ApplyPictureBullet(string FileName);
    }
}
