using Microsoft.Office.Core;

namespace Prirevia.Office.Framework.UI.ActionPane
{
    /// <summary>
    /// The main and overview task panes of one window: their visibility changes are passed on as
    /// MainVisibleChanged and OverviewVisibleChanged, and the overview pane's height follows the
    /// control shown in it.
    /// </summary>
    public partial class TaskPaneInstance
    {
        public TaskPaneInstance(CustomTaskPane mainPane, CustomTaskPane overviewPane)
        {
            m_MainTaskPane = mainPane;
            m_OverViewTaskPane = overviewPane;

            m_MainTaskPane.VisibleStateChange += MainTaskPane_VisibleStateChange;
            m_OverViewTaskPane.VisibleStateChange += OverViewTaskPane_VisibleStateChange;

            // A pane without a MainFormProxy has no overview; AddOverviewPane reports that.
            var overView = OverView;
            if (overView != null)
            {
                overView.ControlAdded += OverView_ControlAdded;
                overView.ControlRemoved += OverView_ControlRemoved;
            }
        }
    }
}
