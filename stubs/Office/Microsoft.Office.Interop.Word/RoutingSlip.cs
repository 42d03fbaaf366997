// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface RoutingSlip
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdRoutingSlipDelivery Delivery { get; set; }
        string Message { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdProtectionType Protect { get; set; }
        bool ReturnWhenDone { get; set; }
        global::Microsoft.Office.Interop.Word.WdRoutingSlipStatus Status { get; }
        string Subject { get; set; }
        bool TrackStatus { get; set; }
        void AddRecipient(string Recipient);
        object get_Recipients(ref object Index);
        void Reset();
    }
}
