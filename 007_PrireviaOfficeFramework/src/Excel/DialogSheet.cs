using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for DialogSheet interface
    /// </summary>
    public interface DialogSheet
    {
        object UnderlyingCOMObject { get; }

        void Activate();

        Application Application { get; }

        /// <summary>
        /// Arcs, Buttons and the other control accessors are methods that take an object Index and
        /// return object, not typed collections.
        /// </summary>
        object Arcs(object Index);

        AutoFilter AutoFilter { get; }

        object Buttons(object Index);

        object ChartObjects(object Index);

        object CheckBoxes(object Index);

        /// <summary>
        /// _CheckSpelling near the end takes the same arguments plus IgnoreFinalYaa and
        /// SpellScript.
        /// </summary>
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

        void CircleInvalid();

        void ClearCircles();

        /// <summary>
        /// CodeName is read-only, while _CodeName also has a setter.
        /// </summary>
        string CodeName { get; }

        Comments Comments { get; }

        void Copy(object Before, object After);

        XlCreator Creator { get; }

        CustomProperties CustomProperties { get; }

        object DefaultButton { get; set; }

        void Delete();

        DialogFrame DialogFrame { get; }

        bool DisplayAutomaticPageBreaks { get; set; }

        bool DisplayPageBreaks { get; set; }

        /// <summary>
        /// DisplayRightToLeft is bool, while _DisplayRightToLeft is int.
        /// </summary>
        bool DisplayRightToLeft { get; set; }

        object DrawingObjects(object Index);

        object Drawings(object Index);

        object DropDowns(object Index);

        object EditBoxes(object Index);

        bool EnableAutoFilter { get; set; }

        bool EnableCalculation { get; set; }

        bool EnableOutlining { get; set; }

        bool EnablePivotTable { get; set; }

        XlEnableSelection EnableSelection { get; set; }

        /// <summary>
        /// _Evaluate has the same signature as Evaluate.
        /// </summary>
        object Evaluate(object Name);

        object Focus { get; set; }

        object GroupBoxes(object Index);

        object GroupObjects(object Index);

        HPageBreaks HPageBreaks { get; }

        /// <summary>
        /// Hide takes an object Cancel and returns bool. Show takes nothing and also returns bool.
        /// </summary>
        bool Hide(object Cancel);

        Hyperlinks Hyperlinks { get; }

        int Index { get; }

        object Labels(object Index);

        object Lines(object Index);

        object ListBoxes(object Index);

        /// <summary>
        /// MailEnvelope and Scripts are Core types reached through the Cog alias.
        /// </summary>
        Cog.MsoEnvelope MailEnvelope { get; }

        void Move(object Before, object After);

        string Name { get; set; }

        Names Names { get; }

        /// <summary>
        /// Next and Previous are typed as object, not as a sheet type.
        /// </summary>
        object Next { get; }

        object OLEObjects(object Index);

        /// <summary>
        /// The On properties are strings, not delegates.
        /// </summary>
        string OnDoubleClick { get; set; }

        string OnSheetActivate { get; set; }

        string OnSheetDeactivate { get; set; }

        object OptionButtons(object Index);

        object Ovals(object Index);

        PageSetup PageSetup { get; }

        void Paste(object Destination, object Link);

        /// <summary>
        /// _PasteSpecial takes the same parameters without NoHTMLFormatting.
        /// </summary>
        void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting);

        object Pictures(object Index);

        object Previous { get; }

        /// <summary>
        /// _PrintOut takes the same parameters without PrToFileName.
        /// </summary>
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);

        void PrintPreview(object EnableChanges);

        /// <summary>
        /// _Protect takes only the first five of these parameters, ending at UserInterfaceOnly.
        /// </summary>
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables);

        bool ProtectContents { get; }

        bool ProtectDrawingObjects { get; }

        bool ProtectScenarios { get; }

        Protection Protection { get; }

        bool ProtectionMode { get; }

        QueryTables QueryTables { get; }

        object Rectangles(object Index);

        void ResetAllPageBreaks();

        /// <summary>
        /// _SaveAs takes the same parameters without Local.
        /// </summary>
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);

        Cog.Scripts Scripts { get; }

        string ScrollArea { get; set; }

        object ScrollBars(object Index);

        void Select(object Replace);

        Shapes Shapes { get; }

        bool Show();

        SmartTags SmartTags { get; }

        object Spinners(object Index);

        Tab Tab { get; }

        object TextBoxes(object Index);

        void Unprotect(object Password);

        VPageBreaks VPageBreaks { get; }

        XlSheetVisibility Visible { get; set; }

        void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript);

        string _CodeName { get; set; }

        int _DisplayRightToLeft { get; set; }

        /// <summary>
        /// The _Dummy methods take no arguments and return nothing. They are listed in string order
        /// of their names, so 113 comes before 29.
        /// </summary>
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
    }
}
