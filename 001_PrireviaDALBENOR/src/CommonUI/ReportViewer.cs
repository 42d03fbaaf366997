using System.Windows.Forms;

namespace Prirevia.DALBENOR.CommonUI
{
    /// <summary>
    /// The Manage tab's view of the imported reports: it holds the active document's report tree,
    /// which ReportManager swaps in when another document becomes active.
    /// </summary>
    public class ReportViewer : UserControl
    {
        public ReportViewer()
        {
            Name = "ReportViewer";
        }
    }
}
