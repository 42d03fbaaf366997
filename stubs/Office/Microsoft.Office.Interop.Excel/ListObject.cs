// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's ListObject, this interface has no ComImport or Guid attribute,
    /// so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface ListObject
    {
        string _Default { get; }
        bool Active { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Range DataBodyRange { get; }
        bool DisplayRightToLeft { get; }
        global::Microsoft.Office.Interop.Excel.Range HeaderRowRange { get; }
        global::Microsoft.Office.Interop.Excel.Range InsertRowRange { get; }
        global::Microsoft.Office.Interop.Excel.ListColumns ListColumns { get; }
        global::Microsoft.Office.Interop.Excel.ListRows ListRows { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.QueryTable QueryTable { get; }
        global::Microsoft.Office.Interop.Excel.Range Range { get; }
        string SharePointURL { get; }
        bool ShowAutoFilter { get; set; }
        bool ShowTotals { get; set; }
        global::Microsoft.Office.Interop.Excel.XlListObjectSourceType SourceType { get; }
        global::Microsoft.Office.Interop.Excel.Range TotalsRowRange { get; }
        global::Microsoft.Office.Interop.Excel.XmlMap XmlMap { get; }
        void Delete();
        string Publish(object Target, bool LinkSource);
        void Refresh();
        void Resize(global::Microsoft.Office.Interop.Excel.Range p1);
        void Unlink();
        void Unlist();
        void UpdateChanges(global::Microsoft.Office.Interop.Excel.XlListConflict p1);
    }
}
