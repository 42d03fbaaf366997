namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for MailMerge interface
    /// </summary>
    public interface MailMerge
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        void Check();

        /// <summary>
        /// Every argument is ref object, so each one needs its own variable; pass Type.Missing for
        /// any argument that should keep Word's default.
        /// </summary>
        void CreateDataSource(ref object Name, ref object PasswordDocument, ref object WritePasswordDocument, ref object HeaderRecord, ref object MSQuery, ref object SQLStatement, ref object SQLStatement1, ref object Connection, ref object LinkToSource);

        /// <summary>
        /// Name is a required string; only the remaining arguments accept Type.Missing.
        /// </summary>
        void CreateHeaderSource(string Name, ref object PasswordDocument, ref object WritePasswordDocument, ref object HeaderRecord);

        int Creator { get; }

        MailMergeDataSource DataSource { get; }

        WdMailMergeDestination Destination { get; set; }

        void EditDataSource();

        void EditHeaderSource();

        void EditMainDocument();

        /// <summary>
        /// Pause is passed by reference and may be Type.Missing.
        /// </summary>
        void Execute(ref object Pause);

        MailMergeFields Fields { get; }

        bool HighlightMergeFields { get; set; }

        string MailAddressFieldName { get; set; }

        bool MailAsAttachment { get; set; }

        WdMailMergeMailFormat MailFormat { get; set; }

        string MailSubject { get; set; }

        WdMailMergeMainDocType MainDocumentType { get; set; }

        /// <summary>
        /// Name is a plain string and must be given; the other arguments are ref object and accept
        /// Type.Missing.
        /// </summary>
        void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection, ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType);

        /// <summary>
        /// This is the same call as OpenDataSource without OpenExclusive and SubType.
        /// </summary>
        void OpenDataSource2000(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection, ref object SQLStatement, ref object SQLStatement1);

        void OpenHeaderSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object OpenExclusive);

        /// <summary>
        /// This is the same call as OpenHeaderSource without OpenExclusive.
        /// </summary>
        void OpenHeaderSource2000(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate);

        object Parent { get; }

        string ShowSendToCustom { get; set; }

        void ShowWizard(ref object InitialState, ref object ShowDocumentStep, ref object ShowTemplateStep, ref object ShowDataStep, ref object ShowWriteStep, ref object ShowPreviewStep, ref object ShowMergeStep);

        WdMailMergeState State { get; }

        bool SuppressBlankLines { get; set; }

        void UseAddressBook(string Type);

        /// <summary>
        /// This is typed int, not bool, so convert it explicitly before treating it like the bool
        /// flags of this interface.
        /// </summary>
        int ViewMailMergeFieldCodes { get; set; }

        int WizardState { get; set; }
    }
}
