// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Office's Excel interop passes these optional arguments by value. This stub takes them by ref
    /// with no defaults, so callers must pass a variable for every one.
    /// </summary>
    public interface _Workbook
    {
        void _PrintOut(ref object From, ref object To, ref object Copies, ref object Preview, ref object ActivePrinter, ref object PrintToFile, ref object Collate);
        void _Protect(ref object Password, ref object Structure, ref object Windows);
        void _SaveAs(ref object Filename, ref object FileFormat, ref object Password, ref object WriteResPassword, ref object ReadOnlyRecommended, ref object CreateBackup, global::Microsoft.Office.Interop.Excel.XlSaveAsAccessMode p7, ref object ConflictResolution, ref object AddToMru, ref object TextCodepage, ref object TextVisualLayout);
        void AcceptAllChanges(ref object When, ref object Who, ref object Where);
        void ChangeFileAccess(global::Microsoft.Office.Interop.Excel.XlFileAccess p1, ref object WritePassword, ref object Notify);
        void ChangeLink(string Name, string NewName, global::Microsoft.Office.Interop.Excel.XlLinkType p3);
        void CheckIn(ref object SaveChanges, ref object Comments, ref object MakePublic);
        void Close(ref object SaveChanges, ref object Filename, ref object RouteWorkbook);
        void FollowHyperlink(string Address, ref object SubAddress, ref object NewWindow, ref object AddHistory, ref object ExtraInfo, ref object Method, ref object HeaderInfo);
        object get_Colors(object Index);
        void HighlightChangesOptions(ref object When, ref object Who, ref object Where);
        dynamic LinkInfo(string Name, global::Microsoft.Office.Interop.Excel.XlLinkInfo p2, ref object Type, ref object EditionRef);
        object LinkSources(ref object Type);
        void OpenLinks(string Name, ref object ReadOnly, ref object Type);
        void PivotTableWizard(ref object SourceType, ref object SourceData, ref object TableDestination, ref object TableName, ref object RowGrand, ref object ColumnGrand, ref object SaveData, ref object HasAutoFormat, ref object AutoPage, ref object Reserved, ref object BackgroundQuery, ref object OptimizeCache, ref object PageFieldOrder, ref object PageFieldWrapCount, ref object ReadData, ref object Connection);
        void Post(object DestName);
        void PrintOut(ref object From, ref object To, ref object Copies, ref object Preview, ref object ActivePrinter, ref object PrintToFile, ref object Collate, ref object PrToFileName);
        void PrintPreview(ref object EnableChanges);
        void Protect(ref object Password, ref object Structure, ref object Windows);
        void ProtectSharing(ref object Filename, ref object Password, ref object WriteResPassword, ref object ReadOnlyRecommended, ref object CreateBackup, ref object SharingPassword);
        void PurgeChangeHistoryNow(int Days, ref object SharingPassword);
        void RejectAllChanges(ref object When, ref object Who, ref object Where);
        void ReplyWithChanges(ref object ShowMessage);
        void SaveAs(ref object Filename, ref object FileFormat, ref object Password, ref object WriteResPassword, ref object ReadOnlyRecommended, ref object CreateBackup, global::Microsoft.Office.Interop.Excel.XlSaveAsAccessMode p7, ref object ConflictResolution, ref object AddToMru, ref object TextCodepage, ref object TextVisualLayout, ref object Local);
        void SaveCopyAs(ref object Filename);
        void SendFaxOverInternet(ref object Recipients, ref object Subject, ref object ShowMessage);
        void SendForReview(ref object Recipients, ref object Subject, ref object ShowMessage, ref object IncludeAttachment);
        void SendMail(ref object Recipients, ref object Subject, ref object ReturnReceipt);
        void SendMailer(ref object FileFormat, global::Microsoft.Office.Interop.Excel.XlPriority p2);
        void set_Colors(object Index, object RHS);
        void SetLinkOnData(string Name, ref object Procedure);
        void SetPasswordEncryptionOptions(ref object PasswordEncryptionProvider, ref object PasswordEncryptionAlgorithm, ref object PasswordEncryptionKeyLength, ref object PasswordEncryptionFileProperties);
        void Unprotect(ref object Password);
        void UnprotectSharing(ref object SharingPassword);
        void UpdateLink(ref object Name, ref object Type);
        global::Microsoft.Office.Interop.Excel.XlXmlImportResult XmlImport(string Url, out global::Microsoft.Office.Interop.Excel.XmlMap p2, ref object Overwrite, ref object Destination);
        global::Microsoft.Office.Interop.Excel.XlXmlImportResult XmlImportXml(string Data, out global::Microsoft.Office.Interop.Excel.XmlMap p2, ref object Overwrite, ref object Destination);
    }
}
