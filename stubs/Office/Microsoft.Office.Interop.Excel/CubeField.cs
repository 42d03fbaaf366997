// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface CubeField
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Caption { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlCubeFieldType CubeFieldType { get; }
        bool DragToColumn { get; set; }
        bool DragToData { get; set; }
        bool DragToHide { get; set; }
        bool DragToPage { get; set; }
        bool DragToRow { get; set; }
        bool EnableMultiplePageItems { get; set; }
        bool HasMemberProperties { get; }
        int HiddenLevels { get; set; }
        global::Microsoft.Office.Interop.Excel.XlLayoutFormType LayoutForm { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSubtototalLocationType LayoutSubtotalLocation { get; set; }
        string Name { get; }
        global::Microsoft.Office.Interop.Excel.XlPivotFieldOrientation Orientation { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotFields PivotFields { get; }
        int Position { get; set; }
        bool ShowInFieldList { get; set; }
        global::Microsoft.Office.Interop.Excel.TreeviewControl TreeviewControl { get; }
        string Value { get; }
        /// <summary>
        /// PropertyOrder must be passed here, whereas Office's interface lets callers leave it out.
        /// </summary>
        void AddMemberPropertyField(string Property, object PropertyOrder);
        void Delete();
    }
}
