// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface RoutingSlip
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlRoutingSlipDelivery Delivery { get; set; }
        object Message { get; set; }
        bool ReturnWhenDone { get; set; }
        global::Microsoft.Office.Interop.Excel.XlRoutingSlipStatus Status { get; }
        object Subject { get; set; }
        bool TrackStatus { get; set; }
        object get_Recipients(object Index);
        object Reset();
        void set_Recipients(object Index, object RHS);
    }
}
