// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface LetterContent
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string AttentionLine { get; set; }
        string CCList { get; set; }
        string Closing { get; set; }
        int Creator { get; }
        string DateFormat { get; set; }
        global::Microsoft.Office.Interop.Word.LetterContent Duplicate { get; }
        int EnclosureNumber { get; set; }
        bool IncludeHeaderFooter { get; set; }
        bool InfoBlock { get; set; }
        bool Letterhead { get; set; }
        global::Microsoft.Office.Interop.Word.WdLetterheadLocation LetterheadLocation { get; set; }
        float LetterheadSize { get; set; }
        global::Microsoft.Office.Interop.Word.WdLetterStyle LetterStyle { get; set; }
        string MailingInstructions { get; set; }
        string PageDesign { get; set; }
        object Parent { get; }
        string RecipientAddress { get; set; }
        string RecipientCode { get; set; }
        global::Microsoft.Office.Interop.Word.WdSalutationGender RecipientGender { get; set; }
        string RecipientName { get; set; }
        string RecipientReference { get; set; }
        string ReturnAddress { get; set; }
        string ReturnAddressShortForm { get; set; }
        string Salutation { get; set; }
        global::Microsoft.Office.Interop.Word.WdSalutationType SalutationType { get; set; }
        string SenderCity { get; set; }
        string SenderCode { get; set; }
        string SenderCompany { get; set; }
        global::Microsoft.Office.Interop.Word.WdSalutationGender SenderGender { get; set; }
        string SenderInitials { get; set; }
        string SenderJobTitle { get; set; }
        string SenderName { get; set; }
        string SenderReference { get; set; }
        string Subject { get; set; }
    }
}
