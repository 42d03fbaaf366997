// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Office marks most of these object parameters optional. This stub declares no defaults, so
    /// every call must supply each argument, for example as Type.Missing.
    /// </summary>
    public interface _Chart
    {
        void _ApplyDataLabels(global::Microsoft.Office.Interop.Excel.XlDataLabelsType p1, object LegendKey, object AutoText, object HasLeaderLines);
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        void ApplyCustomType(global::Microsoft.Office.Interop.Excel.XlChartType p1, object TypeName);
        void ApplyDataLabels(global::Microsoft.Office.Interop.Excel.XlDataLabelsType p1, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        object Arcs(object Index);
        object AreaGroups(object Index);
        void AutoFormat(int Gallery, object Format);
        object Axes(object Type, global::Microsoft.Office.Interop.Excel.XlAxisGroup p2);
        object BarGroups(object Index);
        object Buttons(object Index);
        object ChartGroups(object Index);
        object ChartObjects(object Index);
        void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object ColumnGroups(object Index);
        void Copy(object Before, object After);
        void CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2, global::Microsoft.Office.Interop.Excel.XlPictureAppearance p3);
        void CreatePublisher(object Edition, global::Microsoft.Office.Interop.Excel.XlPictureAppearance p2, global::Microsoft.Office.Interop.Excel.XlPictureAppearance p3, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU);
        object DoughnutGroups(object Index);
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        bool Export(string Filename, object FilterName, object Interactive);
        object get_HasAxis(object Index1, object Index2);
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
        object Labels(object Index);
        object LineGroups(object Index);
        object Lines(object Index);
        object ListBoxes(object Index);
        global::Microsoft.Office.Interop.Excel.Chart Location(global::Microsoft.Office.Interop.Excel.XlChartLocation p1, object Name);
        void Move(object Before, object After);
        object OLEObjects(object Index);
        object OptionButtons(object Index);
        object Ovals(object Index);
        void Paste(object Type);
        object Pictures(object Index);
        object PieGroups(object Index);
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        object RadarGroups(object Index);
        object Rectangles(object Index);
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        object ScrollBars(object Index);
        void Select(object Replace);
        object SeriesCollection(object Index);
        void set_HasAxis(object Index1, object Index2, object RHS);
        void SetSourceData(global::Microsoft.Office.Interop.Excel.Range p1, object PlotBy);
        object Spinners(object Index);
        object TextBoxes(object Index);
        void Unprotect(object Password);
        object XYGroups(object Index);
    }
}
