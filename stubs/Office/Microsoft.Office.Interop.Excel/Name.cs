// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Name
    {
        string _Default { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Category { get; set; }
        string CategoryLocal { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.XlXLMMacroType MacroType { get; set; }
        string Name { get; set; }
        string NameLocal { get; set; }
        object RefersTo { get; set; }
        object RefersToLocal { get; set; }
        object RefersToR1C1 { get; set; }
        object RefersToR1C1Local { get; set; }
        global::Microsoft.Office.Interop.Excel.Range RefersToRange { get; }
        string ShortcutKey { get; set; }
        string Value { get; set; }
        bool Visible { get; set; }
        void Delete();
    }
}
