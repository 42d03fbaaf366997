// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Office's interface, this one carries no ComImport or Guid attribute and no DispId on
    /// its members.
    /// </summary>
    public interface DataLabels : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object AutoScaleFont { get; set; }
        bool AutoText { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        object HorizontalAlignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        string Name { get; }
        string NumberFormat { get; set; }
        bool NumberFormatLinked { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        global::Microsoft.Office.Interop.Excel.XlDataLabelPosition Position { get; set; }
        int ReadingOrder { get; set; }
        object Separator { get; set; }
        bool Shadow { get; set; }
        bool ShowBubbleSize { get; set; }
        bool ShowCategoryName { get; set; }
        bool ShowLegendKey { get; set; }
        bool ShowPercentage { get; set; }
        bool ShowSeriesName { get; set; }
        bool ShowValue { get; set; }
        object Type { get; set; }
        object VerticalAlignment { get; set; }
        void _Dummy10();
        void _Dummy13();
        void _Dummy16();
        void _Dummy17();
        void _Dummy9();
        object Delete();
        global::Microsoft.Office.Interop.Excel.DataLabel Item(object Index);
        object Select();
    }
}
