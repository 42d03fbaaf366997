// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// This stub declares Table as a plain managed interface. Word's interop declares it with
    /// ComImport and Guid attributes.
    /// </summary>
    public interface Table
    {
        bool AllowAutoFit { get; set; }
        bool AllowPageBreaks { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool ApplyStyleFirstColumn { get; set; }
        bool ApplyStyleHeadingRows { get; set; }
        bool ApplyStyleLastColumn { get; set; }
        bool ApplyStyleLastRow { get; set; }
        int AutoFormatType { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        float BottomPadding { get; set; }
        global::Microsoft.Office.Interop.Word.Columns Columns { get; }
        int Creator { get; }
        string ID { get; set; }
        float LeftPadding { get; set; }
        int NestingLevel { get; }
        object Parent { get; }
        float PreferredWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPreferredWidthType PreferredWidthType { get; set; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        float RightPadding { get; set; }
        global::Microsoft.Office.Interop.Word.Rows Rows { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float Spacing { get; set; }
        global::Microsoft.Office.Interop.Word.WdTableDirection TableDirection { get; set; }
        global::Microsoft.Office.Interop.Word.Tables Tables { get; }
        float TopPadding { get; set; }
        bool Uniform { get; }
        void AutoFitBehavior(global::Microsoft.Office.Interop.Word.WdAutoFitBehavior p1);
        void AutoFormat(ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit);
        global::Microsoft.Office.Interop.Word.Cell Cell(int Row, int Column);
        global::Microsoft.Office.Interop.Word.Range ConvertToText(ref object Separator, ref object NestedTables);
        global::Microsoft.Office.Interop.Word.Range ConvertToTextOld(ref object Separator);
        void Delete();
        object get_Style();
        void Select();
        void set_Style(ref object prop);
        void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);
        void SortAscending();
        void SortDescending();
        void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object CaseSensitive, ref object LanguageID);
        global::Microsoft.Office.Interop.Word.Table Split(ref object BeforeRow);
        void UpdateAutoFormat();
    }
}
