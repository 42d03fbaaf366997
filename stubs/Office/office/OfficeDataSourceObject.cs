// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface OfficeDataSourceObject
    {
        object Columns { get; }
        string ConnectString { get; set; }
        string DataSource { get; set; }
        object Filters { get; }
        int RowCount { get; }
        string Table { get; set; }
        void ApplyFilter();
        int Move(MsoMoveRow MsoMoveRow, int RowNbr);
        void Open(string bstrSrc, string bstrConnect, string bstrTable, int fOpenExclusive, int fNeverPrompt);
        void SetSortOrder(string SortField1, bool SortAscending1, string SortField2, bool SortAscending2, string SortField3, bool SortAscending3);
    }
}
