// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Column
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        global::Microsoft.Office.Interop.Word.Cells Cells { get; }
        int Creator { get; }
        int Index { get; }
        bool IsFirst { get; }
        bool IsLast { get; }
        int NestingLevel { get; }
        global::Microsoft.Office.Interop.Word.Column Next { get; }
        object Parent { get; }
        float PreferredWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPreferredWidthType PreferredWidthType { get; set; }
        global::Microsoft.Office.Interop.Word.Column Previous { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float Width { get; set; }
        void AutoFit();
        void Delete();
        void Select();
        void SetWidth(float ColumnWidth, global::Microsoft.Office.Interop.Word.WdRulerStyle p2);
        void Sort(ref object ExcludeHeader, ref object SortFieldType, ref object SortOrder, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);
        void SortOld(ref object ExcludeHeader, ref object SortFieldType, ref object SortOrder, ref object CaseSensitive, ref object LanguageID);
    }
}
