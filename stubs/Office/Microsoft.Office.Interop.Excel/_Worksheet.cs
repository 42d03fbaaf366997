// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Office marks these object parameters optional. Here none has a default, so each call must
    /// pass every argument.
    /// </summary>
    public interface _Worksheet
    {
        void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript);
        void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel);
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        object Arcs(object Index);
        object Buttons(object Index);
        object ChartObjects(object Index);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        void Copy(object Before, object After);
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        global::Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2);
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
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
        object PivotTables(object Index);
        global::Microsoft.Office.Interop.Excel.PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables);
        object Rectangles(object Index);
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        object Scenarios(object Index);
        object ScrollBars(object Index);
        void Select(object Replace);
        object Spinners(object Index);
        global::Microsoft.Office.Interop.Excel.TextBox TextBoxes(object Index);
        void Unprotect(object Password);
        global::Microsoft.Office.Interop.Excel.Range XmlDataQuery(string XPath, object SelectionNamespaces, object Map);
        global::Microsoft.Office.Interop.Excel.Range XmlMapQuery(string XPath, object SelectionNamespaces, object Map);
    }
}
