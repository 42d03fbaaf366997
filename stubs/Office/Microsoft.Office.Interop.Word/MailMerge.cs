// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMerge
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.MailMergeDataSource DataSource { get; }
        global::Microsoft.Office.Interop.Word.WdMailMergeDestination Destination { get; set; }
        global::Microsoft.Office.Interop.Word.MailMergeFields Fields { get; }
        bool HighlightMergeFields { get; set; }
        string MailAddressFieldName { get; set; }
        bool MailAsAttachment { get; set; }
        global::Microsoft.Office.Interop.Word.WdMailMergeMailFormat MailFormat { get; set; }
        string MailSubject { get; set; }
        global::Microsoft.Office.Interop.Word.WdMailMergeMainDocType MainDocumentType { get; set; }
        object Parent { get; }
        string ShowSendToCustom { get; set; }
        global::Microsoft.Office.Interop.Word.WdMailMergeState State { get; }
        bool SuppressBlankLines { get; set; }
        int ViewMailMergeFieldCodes { get; set; }
        int WizardState { get; set; }
        void Check();
        /// <summary>
        /// Every ref argument is required here; Word's interop marks them all optional, so callers
        /// may leave them out.
        /// </summary>
        void CreateDataSource(ref object Name, ref object PasswordDocument, ref object WritePasswordDocument, ref object HeaderRecord, ref object MSQuery, ref object SQLStatement, ref object SQLStatement1, ref object Connection, ref object LinkToSource);
        void CreateHeaderSource(string Name, ref object PasswordDocument, ref object WritePasswordDocument, ref object HeaderRecord);
        void EditDataSource();
        void EditHeaderSource();
        void EditMainDocument();
        void Execute(ref object Pause);
        /// <summary>
        /// Name and every ref argument are required here; Word's interop marks the ref arguments
        /// optional.
        /// </summary>
        void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection, ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType);
        void OpenDataSource2000(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection, ref object SQLStatement, ref object SQLStatement1);
        void OpenHeaderSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object OpenExclusive);
        void OpenHeaderSource2000(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate);
        void ShowWizard(ref object InitialState, ref object ShowDocumentStep, ref object ShowTemplateStep, ref object ShowDataStep, ref object ShowWriteStep, ref object ShowPreviewStep, ref object ShowMergeStep);
        void UseAddressBook(string Type);
    }
}
