// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ControlFormat
    {
        int _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int DropDownLines { get; set; }
        bool Enabled { get; set; }
        int LargeChange { get; set; }
        string LinkedCell { get; set; }
        int ListCount { get; set; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool LockedText { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        int MultiSelect { get; set; }
        bool PrintObject { get; set; }
        int SmallChange { get; set; }
        int Value { get; set; }
        void AddItem(string Text, object Index);
        object get_List(object Index);
        void RemoveAllItems();
        void RemoveItem(int Index, object Count);
    }
}
