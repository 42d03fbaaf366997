/*
 * Declares the fields of one letter: sender, recipient, salutation, letterhead and layout values.
 * Every member except Application, Creator, Duplicate, Parent and UnderlyingCOMObject can be both
 * read and written.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface LetterContent
    {
        Application Application { get; }
        string AttentionLine { get; set; }
        string CCList { get; set; }
        string Closing { get; set; }
        int Creator { get; }
        string DateFormat { get; set; }
        LetterContent Duplicate { get; }
        /// <summary>
        /// EnclosureNumber is the only settable int. Each other content field is a string, a bool,
        /// a float or an enum.
        /// </summary>
        int EnclosureNumber { get; set; }
        bool Equals(object x);
        int GetHashCode();
        bool IncludeHeaderFooter { get; set; }
        bool InfoBlock { get; set; }
        bool Letterhead { get; set; }
        /// <summary>
        /// LetterheadLocation and LetterheadSize accompany the Letterhead bool; the size is a float
        /// and the location an enum.
        /// </summary>
        WdLetterheadLocation LetterheadLocation { get; set; }
        float LetterheadSize { get; set; }
        WdLetterStyle LetterStyle { get; set; }
        string MailingInstructions { get; set; }
        string PageDesign { get; set; }
        object Parent { get; }
        string RecipientAddress { get; set; }
        string RecipientCode { get; set; }
        /// <summary>
        /// RecipientGender and SenderGender share the WdSalutationGender enum, while SalutationType
        /// uses its own WdSalutationType.
        /// </summary>
        WdSalutationGender RecipientGender { get; set; }
        string RecipientName { get; set; }
        string RecipientReference { get; set; }
        string ReturnAddress { get; set; }
        string ReturnAddressShortForm { get; set; }
        string Salutation { get; set; }
        WdSalutationType SalutationType { get; set; }
        string SenderCity { get; set; }
        string SenderCode { get; set; }
        string SenderCompany { get; set; }
        WdSalutationGender SenderGender { get; set; }
        string SenderInitials { get; set; }
        string SenderJobTitle { get; set; }
        string SenderName { get; set; }
        string SenderReference { get; set; }
        string Subject { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
