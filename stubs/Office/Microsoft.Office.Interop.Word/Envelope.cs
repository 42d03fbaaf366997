// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Envelope
    {
        global::Microsoft.Office.Interop.Word.Range Address { get; }
        float AddressFromLeft { get; set; }
        float AddressFromTop { get; set; }
        global::Microsoft.Office.Interop.Word.Style AddressStyle { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool DefaultFaceUp { get; set; }
        float DefaultHeight { get; set; }
        bool DefaultOmitReturnAddress { get; set; }
        global::Microsoft.Office.Interop.Word.WdEnvelopeOrientation DefaultOrientation { get; set; }
        bool DefaultPrintBarCode { get; set; }
        bool DefaultPrintFIMA { get; set; }
        string DefaultSize { get; set; }
        float DefaultWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPaperTray FeedSource { get; set; }
        object Parent { get; }
        float RecipientNamefromLeft { get; set; }
        float RecipientNamefromTop { get; set; }
        float RecipientPostalfromLeft { get; set; }
        float RecipientPostalfromTop { get; set; }
        global::Microsoft.Office.Interop.Word.Range ReturnAddress { get; }
        float ReturnAddressFromLeft { get; set; }
        float ReturnAddressFromTop { get; set; }
        global::Microsoft.Office.Interop.Word.Style ReturnAddressStyle { get; }
        float SenderNamefromLeft { get; set; }
        float SenderNamefromTop { get; set; }
        float SenderPostalfromLeft { get; set; }
        float SenderPostalfromTop { get; set; }
        bool Vertical { get; set; }
        void Insert(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation, ref object PrintEPostage, ref object Vertical, ref object RecipientNamefromLeft, ref object RecipientNamefromTop, ref object RecipientPostalfromLeft, ref object RecipientPostalfromTop, ref object SenderNamefromLeft, ref object SenderNamefromTop, ref object SenderPostalfromLeft, ref object SenderPostalfromTop);
        void Insert2000(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation);
        void Options();
        void PrintOut(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation, ref object PrintEPostage, ref object Vertical, ref object RecipientNamefromLeft, ref object RecipientNamefromTop, ref object RecipientPostalfromLeft, ref object RecipientPostalfromTop, ref object SenderNamefromLeft, ref object SenderNamefromTop, ref object SenderPostalfromLeft, ref object SenderPostalfromTop);
        void PrintOut2000(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation);
        void UpdateDocument();
    }
}
