// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Style
    {
        string _Default { get; }
        bool AddIndent { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Borders Borders { get; }
        bool BuiltIn { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        bool FormulaHidden { get; set; }
        global::Microsoft.Office.Interop.Excel.XlHAlign HorizontalAlignment { get; set; }
        bool IncludeAlignment { get; set; }
        bool IncludeBorder { get; set; }
        bool IncludeFont { get; set; }
        bool IncludeNumber { get; set; }
        bool IncludePatterns { get; set; }
        bool IncludeProtection { get; set; }
        int IndentLevel { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        bool Locked { get; set; }
        object MergeCells { get; set; }
        string Name { get; }
        string NameLocal { get; }
        string NumberFormat { get; set; }
        string NumberFormatLocal { get; set; }
        global::Microsoft.Office.Interop.Excel.XlOrientation Orientation { get; set; }
        int ReadingOrder { get; set; }
        bool ShrinkToFit { get; set; }
        string Value { get; }
        global::Microsoft.Office.Interop.Excel.XlVAlign VerticalAlignment { get; set; }
        bool WrapText { get; set; }
        object Delete();
    }
}
