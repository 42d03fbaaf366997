// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Office's Worksheet also inherits DocEvents_Event. This stub inherits only _Worksheet, so
    /// sheet-level events such as Change or SelectionChange cannot be subscribed to here.
    /// </summary>
    public interface Worksheet : global::Microsoft.Office.Interop.Excel._Worksheet
    {
        string _CodeName { get; set; }
        int _DisplayRightToLeft { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.AutoFilter AutoFilter { get; }
        bool AutoFilterMode { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Cells { get; }
        global::Microsoft.Office.Interop.Excel.Range CircularReference { get; }
        string CodeName { get; }
        global::Microsoft.Office.Interop.Excel.Range Columns { get; }
        global::Microsoft.Office.Interop.Excel.Comments Comments { get; }
        global::Microsoft.Office.Interop.Excel.XlConsolidationFunction ConsolidationFunction { get; }
        object ConsolidationOptions { get; }
        object ConsolidationSources { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.CustomProperties CustomProperties { get; }
        bool DisplayAutomaticPageBreaks { get; set; }
        bool DisplayPageBreaks { get; set; }
        bool DisplayRightToLeft { get; set; }
        bool EnableAutoFilter { get; set; }
        bool EnableCalculation { get; set; }
        bool EnableOutlining { get; set; }
        bool EnablePivotTable { get; set; }
        global::Microsoft.Office.Interop.Excel.XlEnableSelection EnableSelection { get; set; }
        bool FilterMode { get; }
        global::Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks { get; }
        global::Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks { get; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.ListObjects ListObjects { get; }
        object MailEnvelope { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.Names Names { get; }
        object Next { get; }
        string OnCalculate { get; set; }
        string OnData { get; set; }
        string OnDoubleClick { get; set; }
        string OnEntry { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        global::Microsoft.Office.Interop.Excel.Outline Outline { get; }
        global::Microsoft.Office.Interop.Excel.PageSetup PageSetup { get; }
        global::Microsoft.Office.Interop.Excel.Workbook Parent { get; }
        object Previous { get; }
        bool ProtectContents { get; }
        bool ProtectDrawingObjects { get; }
        global::Microsoft.Office.Interop.Excel.Protection Protection { get; }
        bool ProtectionMode { get; }
        bool ProtectScenarios { get; }
        global::Microsoft.Office.Interop.Excel.QueryTables QueryTables { get; }
        global::Microsoft.Office.Interop.Excel.Range Rows { get; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        string ScrollArea { get; set; }
        global::Microsoft.Office.Interop.Excel.Shapes Shapes { get; }
        global::Microsoft.Office.Interop.Excel.SmartTags SmartTags { get; }
        double StandardHeight { get; }
        double StandardWidth { get; set; }
        global::Microsoft.Office.Interop.Excel.Tab Tab { get; }
        bool TransitionExpEval { get; set; }
        bool TransitionFormEntry { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSheetType Type { get; }
        global::Microsoft.Office.Interop.Excel.Range UsedRange { get; }
        global::Microsoft.Office.Interop.Excel.XlSheetVisibility Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks { get; }
        object _Evaluate(object Name);
        void Activate();
        void Calculate();
        void CircleInvalid();
        void ClearArrows();
        void ClearCircles();
        void Delete();
        object Evaluate(object Name);
        void ResetAllPageBreaks();
        void SetBackgroundPicture(string Filename);
        void ShowAllData();
        void ShowDataForm();
    }
}
