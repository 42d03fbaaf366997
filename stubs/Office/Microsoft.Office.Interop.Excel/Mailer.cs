// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Mailer
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object BCCRecipients { get; set; }
        object CCRecipients { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        object Enclosures { get; set; }
        bool Received { get; }
        global::System.DateTime SendDateTime { get; }
        string Sender { get; }
        string Subject { get; set; }
        object ToRecipients { get; set; }
        object WhichAddress { get; set; }
    }
}
