// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Only a few methods of Word's _Document interface are declared in this stub; members such as
    /// Content, Paragraphs and Save are not.
    /// </summary>
    public interface _Document
    {
        global::Microsoft.Office.Interop.Word.Range AutoSummarize(ref object Length, ref object Mode, ref object UpdateProperties);
        void CheckIn(bool SaveChanges, ref object Comments, bool MakePublic);
        void CheckSpelling(ref object CustomDictionary, ref object IgnoreUppercase, ref object AlwaysSuggest, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        void Compare(string Name, ref object AuthorName, ref object CompareTarget, ref object DetectFormatChanges, ref object IgnoreAllComparisonWarnings, ref object AddToRecentFiles, ref object RemovePersonalInformation, ref object RemoveDateAndTime);
        void Compare2002(string Name, ref object AuthorName, ref object CompareTarget, ref object DetectFormatChanges, ref object IgnoreAllComparisonWarnings, ref object AddToRecentFiles);
        int ComputeStatistics(global::Microsoft.Office.Interop.Word.WdStatistic p1, ref object IncludeFootnotesAndEndnotes);
        void ConvertNumbersToText(ref object NumberType);
        int CountNumberedItems(ref object NumberType, ref object Level);
        global::Microsoft.Office.Interop.Word.LetterContent CreateLetterContent(string DateFormat, bool IncludeHeaderFooter, string PageDesign, global::Microsoft.Office.Interop.Word.WdLetterStyle p4, bool Letterhead, global::Microsoft.Office.Interop.Word.WdLetterheadLocation p6, float LetterheadSize, string RecipientName, string RecipientAddress, string Salutation, global::Microsoft.Office.Interop.Word.WdSalutationType p11, string RecipientReference, string MailingInstructions, string AttentionLine, string Subject, string CCList, string ReturnAddress, string SenderName, string Closing, string SenderCompany, string SenderJobTitle, string SenderInitials, int EnclosureNumber, ref object InfoBlock, ref object RecipientCode, ref object RecipientGender, ref object ReturnAddressShortForm, ref object SenderCity, ref object SenderCode, ref object SenderGender, ref object SenderReference);
        void DeleteAllEditableRanges(ref object EditorID);
        void EditionOptions(global::Microsoft.Office.Interop.Word.WdEditionType p1, global::Microsoft.Office.Interop.Word.WdEditionOption p2, string Name, ref object Format);
        void FollowHyperlink(ref object Address, ref object SubAddress, ref object NewWindow, ref object AddHistory, ref object ExtraInfo, ref object Method, ref object HeaderInfo);
        global::Microsoft.Office.Interop.Word.Range GoTo(ref object What, ref object Which, ref object Count, ref object Name);
        void Merge(string FileName, ref object MergeTarget, ref object DetectFormatChanges, ref object UseFormattingFrom, ref object AddToRecentFiles);
        void PrintOut(ref object Background, ref object Append, ref object p3, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
        void PrintOut2000(ref object Background, ref object Append, ref object p3, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
        void PrintOutOld(ref object Background, ref object Append, ref object p3, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint);
        void Protect(global::Microsoft.Office.Interop.Word.WdProtectionType p1, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock);
        void Protect2002(global::Microsoft.Office.Interop.Word.WdProtectionType p1, ref object NoReset, ref object Password);
        global::Microsoft.Office.Interop.Word.Range Range(ref object Start, ref object End);
        bool Redo(ref object Times);
        void RemoveNumbers(ref object NumberType);
        void ReplyWithChanges(ref object ShowMessage);
        void RunLetterWizard(ref object LetterContent, ref object WizardMode);
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
        void SaveAs2000(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter);
        void SelectAllEditableRanges(ref object EditorID);
        global::Microsoft.Office.Interop.Word.XMLNodes SelectNodes(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes);
        global::Microsoft.Office.Interop.Word.XMLNode SelectSingleNode(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes);
        void SendFax(string Address, ref object Subject);
        void SendFaxOverInternet(ref object Recipients, ref object Subject, ref object ShowMessage);
        void SendForReview(ref object Recipients, ref object Subject, ref object ShowMessage, ref object IncludeAttachment);
        void SendMailer(ref object FileFormat, ref object Priority);
        void SetPasswordEncryptionOptions(string PasswordEncryptionProvider, string PasswordEncryptionAlgorithm, int PasswordEncryptionKeyLength, ref object PasswordEncryptionFileProperties);
        void TransformDocument(string Path, bool DataOnly);
        bool Undo(ref object Times);
        void Unprotect(ref object Password);
    }
}
