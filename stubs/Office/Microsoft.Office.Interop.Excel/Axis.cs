// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Axis
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AxisBetweenCategories { get; set; }
        dynamic AxisGroup { get; }
        global::Microsoft.Office.Interop.Excel.AxisTitle AxisTitle { get; }
        dynamic BaseUnit { get; set; }
        bool BaseUnitIsAuto { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        object CategoryNames { get; set; }
        dynamic CategoryType { get; set; }
        dynamic Creator { get; }
        dynamic Crosses { get; set; }
        double CrossesAt { get; set; }
        dynamic DisplayUnit { get; set; }
        double DisplayUnitCustom { get; set; }
        global::Microsoft.Office.Interop.Excel.DisplayUnitLabel DisplayUnitLabel { get; }
        bool HasDisplayUnitLabel { get; set; }
        bool HasMajorGridlines { get; set; }
        bool HasMinorGridlines { get; set; }
        bool HasTitle { get; set; }
        double Height { get; }
        double Left { get; }
        global::Microsoft.Office.Interop.Excel.Gridlines MajorGridlines { get; }
        dynamic MajorTickMark { get; set; }
        double MajorUnit { get; set; }
        bool MajorUnitIsAuto { get; set; }
        dynamic MajorUnitScale { get; set; }
        double MaximumScale { get; set; }
        bool MaximumScaleIsAuto { get; set; }
        double MinimumScale { get; set; }
        bool MinimumScaleIsAuto { get; set; }
        global::Microsoft.Office.Interop.Excel.Gridlines MinorGridlines { get; }
        dynamic MinorTickMark { get; set; }
        double MinorUnit { get; set; }
        bool MinorUnitIsAuto { get; set; }
        dynamic MinorUnitScale { get; set; }
        bool ReversePlotOrder { get; set; }
        dynamic ScaleType { get; set; }
        dynamic TickLabelPosition { get; set; }
        global::Microsoft.Office.Interop.Excel.TickLabels TickLabels { get; }
        int TickLabelSpacing { get; set; }
        int TickMarkSpacing { get; set; }
        double Top { get; }
        dynamic Type { get; set; }
        double Width { get; }
        object Delete();
        object Select();
    }
}
