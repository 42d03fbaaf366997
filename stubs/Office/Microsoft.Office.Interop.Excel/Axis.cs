// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the Parent property and the ComImport and Guid attributes of the interop Axis
    /// interface.
    /// </summary>
    public interface Axis
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AxisBetweenCategories { get; set; }
        global::Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup { get; }
        global::Microsoft.Office.Interop.Excel.AxisTitle AxisTitle { get; }
        global::Microsoft.Office.Interop.Excel.XlTimeUnit BaseUnit { get; set; }
        bool BaseUnitIsAuto { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        object CategoryNames { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCategoryType CategoryType { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlAxisCrosses Crosses { get; set; }
        double CrossesAt { get; set; }
        global::Microsoft.Office.Interop.Excel.XlDisplayUnit DisplayUnit { get; set; }
        double DisplayUnitCustom { get; set; }
        global::Microsoft.Office.Interop.Excel.DisplayUnitLabel DisplayUnitLabel { get; }
        bool HasDisplayUnitLabel { get; set; }
        bool HasMajorGridlines { get; set; }
        bool HasMinorGridlines { get; set; }
        bool HasTitle { get; set; }
        double Height { get; }
        double Left { get; }
        global::Microsoft.Office.Interop.Excel.Gridlines MajorGridlines { get; }
        global::Microsoft.Office.Interop.Excel.XlTickMark MajorTickMark { get; set; }
        double MajorUnit { get; set; }
        bool MajorUnitIsAuto { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTimeUnit MajorUnitScale { get; set; }
        double MaximumScale { get; set; }
        bool MaximumScaleIsAuto { get; set; }
        double MinimumScale { get; set; }
        bool MinimumScaleIsAuto { get; set; }
        global::Microsoft.Office.Interop.Excel.Gridlines MinorGridlines { get; }
        global::Microsoft.Office.Interop.Excel.XlTickMark MinorTickMark { get; set; }
        double MinorUnit { get; set; }
        bool MinorUnitIsAuto { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTimeUnit MinorUnitScale { get; set; }
        bool ReversePlotOrder { get; set; }
        global::Microsoft.Office.Interop.Excel.XlScaleType ScaleType { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTickLabelPosition TickLabelPosition { get; set; }
        global::Microsoft.Office.Interop.Excel.TickLabels TickLabels { get; }
        int TickLabelSpacing { get; set; }
        int TickMarkSpacing { get; set; }
        double Top { get; }
        global::Microsoft.Office.Interop.Excel.XlAxisType Type { get; set; }
        double Width { get; }
        object Delete();
        object Select();
    }
}
