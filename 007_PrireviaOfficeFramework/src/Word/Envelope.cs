/*
 * Models envelope setup: read-only Range and Style objects for the address and return address,
 * settable float offsets for each text block, Default properties for size, orientation and
 * printing, and four wide methods that take these settings per call. Insert and PrintOut share one
 * 28-parameter list, and Insert2000 and PrintOut2000 share the first 18 of those parameters in the
 * same order, so a caller can fill one set of variables and pass it to either method of a pair.
 * Options and UpdateDocument take no arguments.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface Envelope
    {
        Range Address { get; }
        /// <summary>
        /// AddressFromLeft and AddressFromTop, like the other fromLeft and fromTop properties, are
        /// settable floats; the wide methods take the same positions as ref object instead.
        /// </summary>
        float AddressFromLeft { get; set; }
        float AddressFromTop { get; set; }
        Style AddressStyle { get; }
        Application Application { get; }
        int Creator { get; }
        /// <summary>
        /// The Default properties hold standing values, and several of them, such as DefaultFaceUp
        /// and DefaultOrientation, share their names with parameters of Insert and PrintOut.
        /// </summary>
        bool DefaultFaceUp { get; set; }
        float DefaultHeight { get; set; }
        bool DefaultOmitReturnAddress { get; set; }
        WdEnvelopeOrientation DefaultOrientation { get; set; }
        bool DefaultPrintBarCode { get; set; }
        bool DefaultPrintFIMA { get; set; }
        string DefaultSize { get; set; }
        float DefaultWidth { get; set; }
        bool Equals(object x);
        WdPaperTray FeedSource { get; set; }
        int GetHashCode();
        /// <summary>
        /// Every parameter is ref object, so each argument must be a variable the implementation
        /// may read or overwrite; the list runs from ExtractAddress to DefaultOrientation exactly
        /// as in Insert2000, then adds ten more: PrintEPostage, Vertical, and eight name and postal
        /// offsets for recipient and sender.
        /// </summary>
        void Insert(
            ref object ExtractAddress,
            ref object Address,
            ref object AutoText,
            ref object OmitReturnAddress,
            ref object ReturnAddress,
            ref object ReturnAutoText,
            ref object PrintBarCode,
            ref object PrintFIMA,
            ref object Size,
            ref object Height,
            ref object Width,
            ref object FeedSource,
            ref object AddressFromLeft,
            ref object AddressFromTop,
            ref object ReturnAddressFromLeft,
            ref object ReturnAddressFromTop,
            ref object DefaultFaceUp,
            ref object DefaultOrientation,
            ref object PrintEPostage,
            ref object Vertical,
            ref object RecipientNamefromLeft,
            ref object RecipientNamefromTop,
            ref object RecipientPostalfromLeft,
            ref object RecipientPostalfromTop,
            ref object SenderNamefromLeft,
            ref object SenderNamefromTop,
            ref object SenderPostalfromLeft,
            ref object SenderPostalfromTop);
        /// <summary>
        /// Takes exactly the first 18 parameters of Insert in the same order, ending at
        /// DefaultOrientation; moving a call between the two only drops or adds the trailing ten.
        /// </summary>
        void Insert2000(
            ref object ExtractAddress,
            ref object Address,
            ref object AutoText,
            ref object OmitReturnAddress,
            ref object ReturnAddress,
            ref object ReturnAutoText,
            ref object PrintBarCode,
            ref object PrintFIMA,
            ref object Size,
            ref object Height,
            ref object Width,
            ref object FeedSource,
            ref object AddressFromLeft,
            ref object AddressFromTop,
            ref object ReturnAddressFromLeft,
            ref object ReturnAddressFromTop,
            ref object DefaultFaceUp,
            ref object DefaultOrientation);
        void Options();
        object Parent { get; }
        /// <summary>
        /// Mirrors Insert parameter for parameter, all 28 as ref object, so a set of arguments
        /// built for Insert fits here unchanged.
        /// </summary>
        void PrintOut(
            ref object ExtractAddress,
            ref object Address,
            ref object AutoText,
            ref object OmitReturnAddress,
            ref object ReturnAddress,
            ref object ReturnAutoText,
            ref object PrintBarCode,
            ref object PrintFIMA,
            ref object Size,
            ref object Height,
            ref object Width,
            ref object FeedSource,
            ref object AddressFromLeft,
            ref object AddressFromTop,
            ref object ReturnAddressFromLeft,
            ref object ReturnAddressFromTop,
            ref object DefaultFaceUp,
            ref object DefaultOrientation,
            ref object PrintEPostage,
            ref object Vertical,
            ref object RecipientNamefromLeft,
            ref object RecipientNamefromTop,
            ref object RecipientPostalfromLeft,
            ref object RecipientPostalfromTop,
            ref object SenderNamefromLeft,
            ref object SenderNamefromTop,
            ref object SenderPostalfromLeft,
            ref object SenderPostalfromTop);
        /// <summary>
        /// Mirrors Insert2000: the same 18 ref object parameters in the same order.
        /// </summary>
        void PrintOut2000(
            ref object ExtractAddress,
            ref object Address,
            ref object AutoText,
            ref object OmitReturnAddress,
            ref object ReturnAddress,
            ref object ReturnAutoText,
            ref object PrintBarCode,
            ref object PrintFIMA,
            ref object Size,
            ref object Height,
            ref object Width,
            ref object FeedSource,
            ref object AddressFromLeft,
            ref object AddressFromTop,
            ref object ReturnAddressFromLeft,
            ref object ReturnAddressFromTop,
            ref object DefaultFaceUp,
            ref object DefaultOrientation);
        /// <summary>
        /// These eight recipient and sender offsets are settable floats that match, by name, the
        /// last eight parameters of Insert and PrintOut.
        /// </summary>
        float RecipientNamefromLeft { get; set; }
        float RecipientNamefromTop { get; set; }
        float RecipientPostalfromLeft { get; set; }
        float RecipientPostalfromTop { get; set; }
        /// <summary>
        /// ReturnAddress, like Address, is a read-only Range, so its text changes through that
        /// Range rather than by assignment.
        /// </summary>
        Range ReturnAddress { get; }
        float ReturnAddressFromLeft { get; set; }
        float ReturnAddressFromTop { get; set; }
        Style ReturnAddressStyle { get; }
        float SenderNamefromLeft { get; set; }
        float SenderNamefromTop { get; set; }
        float SenderPostalfromLeft { get; set; }
        float SenderPostalfromTop { get; set; }
        object UnderlyingCOMObject { get; }
        void UpdateDocument();
        bool Vertical { get; set; }
    }
}
