// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Office's interface, this one carries no ComImport or Guid attribute and no DispId on
    /// its members.
    /// </summary>
    public interface DialogSheet
    {
        string _CodeName { get; set; }
        int _DisplayRightToLeft { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.AutoFilter AutoFilter { get; }
        string CodeName { get; }
        global::Microsoft.Office.Interop.Excel.Comments Comments { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.CustomProperties CustomProperties { get; }
        object DefaultButton { get; set; }
        global::Microsoft.Office.Interop.Excel.DialogFrame DialogFrame { get; }
        bool DisplayAutomaticPageBreaks { get; set; }
        bool DisplayPageBreaks { get; set; }
        bool DisplayRightToLeft { get; set; }
        bool EnableAutoFilter { get; set; }
        bool EnableCalculation { get; set; }
        bool EnableOutlining { get; set; }
        bool EnablePivotTable { get; set; }
        global::Microsoft.Office.Interop.Excel.XlEnableSelection EnableSelection { get; set; }
        object Focus { get; set; }
        global::Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks { get; }
        global::Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks { get; }
        int Index { get; }
        object MailEnvelope { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.Names Names { get; }
        object Next { get; }
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        global::Microsoft.Office.Interop.Excel.PageSetup PageSetup { get; }
        object Previous { get; }
        bool ProtectContents { get; }
        bool ProtectDrawingObjects { get; }
        global::Microsoft.Office.Interop.Excel.Protection Protection { get; }
        bool ProtectionMode { get; }
        bool ProtectScenarios { get; }
        global::Microsoft.Office.Interop.Excel.QueryTables QueryTables { get; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        string ScrollArea { get; set; }
        global::Microsoft.Office.Interop.Excel.Shapes Shapes { get; }
        global::Microsoft.Office.Interop.Excel.SmartTags SmartTags { get; }
        global::Microsoft.Office.Interop.Excel.Tab Tab { get; }
        global::Microsoft.Office.Interop.Excel.XlSheetVisibility Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks { get; }
        void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript);
        void _Dummy113();
        void _Dummy114();
        void _Dummy115();
        void _Dummy29();
        void _Dummy31();
        void _Dummy32();
        void _Dummy34();
        void _Dummy36();
        void _Dummy40();
        void _Dummy41();
        void _Dummy42();
        void _Dummy43();
        void _Dummy44();
        void _Dummy45();
        void _Dummy56();
        void _Dummy65();
        void _Dummy66();
        void _Dummy67();
        void _Dummy69();
        void _Dummy74();
        void _Dummy75();
        void _Dummy76();
        void _Dummy78();
        void _Dummy79();
        void _Dummy82();
        void _Dummy83();
        void _Dummy85();
        void _Dummy86();
        void _Dummy88();
        void _Dummy89();
        void _Dummy90();
        object _Evaluate(object Name);
        void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel);
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        void Activate();
        object Arcs(object Index);
        object Buttons(object Index);
        object ChartObjects(object Index);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        void CircleInvalid();
        void ClearCircles();
        void Copy(object Before, object After);
        void Delete();
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        object EditBoxes(object Index);
        object Evaluate(object Name);
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
        bool Hide(object Cancel);
        object Labels(object Index);
        object Lines(object Index);
        object ListBoxes(object Index);
        void Move(object Before, object After);
        object OLEObjects(object Index);
        object OptionButtons(object Index);
        object Ovals(object Index);
        void Paste(object Destination, object Link);
        void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting);
        object Pictures(object Index);
        /// <summary>
        /// Every argument must be passed here, whereas Office's interface marks all eight optional.
        /// </summary>
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        /// <summary>
        /// All sixteen arguments must be passed here, whereas Office's interface marks each of them
        /// optional.
        /// </summary>
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables);
        object Rectangles(object Index);
        void ResetAllPageBreaks();
        /// <summary>
        /// Only Filename is required in Office's interface; here the other nine arguments must be
        /// passed as well.
        /// </summary>
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        object ScrollBars(object Index);
        void Select(object Replace);
        bool Show();
        object Spinners(object Index);
        object TextBoxes(object Index);
        void Unprotect(object Password);
    }
}
