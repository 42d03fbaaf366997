using System;
using System.Collections.Generic;
using System.Reflection;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// This class wraps general methods for rendering external rich text onto Office applications.
    /// </summary>
    /// <remarks>
    /// For Word, a drawing is a text frame. In Excel, a drawing is a shape. In PowerPoint, it is a shape.
    /// Not all methods will apply to all applications. We believe template method is the best design to 
    /// wrap all external rich texts. PropertyMethod specializes different implementation of the render
    /// process. AbstractMethod indicates that a abstract method, when implemented, will be invoked by the
    /// Properly. Finally, HookMethod implements some default behavior, which can be changed by the subclass.
    /// When a method is not defined, comment is added to explain why that method does not apply to that
    /// application.
    /// </remarks>
    public abstract class ADrawExtRichText : ADraw
    {
        protected RichText m_Text;

		/// <summary>
		/// Returns the drawer for a single sub-element; the template methods below hand all the
		/// work to these drawers.
		/// </summary>
		protected abstract ADraw getDrawer(BaseReportElement element);

        /// <summary>
        /// Constructor
        /// </summary>
        public ADrawExtRichText() { }

        #region member method
        /// <summary>
        /// template method: Remove drawing shapes.
        /// </summary>
        public override void Remove()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            // Remove, Clear and Refresh all run over every sub-element of m_Text, which must be
            // set by the subclass before they are called.
            foreach (BaseReportElement e in m_Text.GetAllElements())
                getDrawer(e).Remove();
            logEntry.Exit();
        }

        /// <summary>
        /// template method: Clear drawing shapes.
        /// </summary>
        public override void Clear()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            foreach (BaseReportElement e in m_Text.GetAllElements())
                getDrawer(e).Clear();
            logEntry.Exit();
        }

        /// <summary>
        /// Refresh data
        /// </summary>
        public override void Refresh(bool format)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            // Once the set of sub-elements has changed, the existing shapes no longer match, so
            // the refresh stops with an exception and draws nothing.
            if (m_Text.SubElementsChange)
            {
                string s = Utility.Resource.getMessage("MSG_RICH_TEXT_ELEMENT_CHANGE",
                new object[] { m_Text.Name, Environment.NewLine + Environment.NewLine });
                // The message box is shown only in interactive use; automation calls get just the
                // exception.
                if (!Service.Instance.AutomationServer.InAutomationCall)
                {
                    Service.Instance.UIManager.DoMessage( s, System.Windows.Forms.MessageBoxButtons.OK, Prirevia.DALBENOR.Engine.Service.OfficeManager.GetIcon(s));
                }
                logEntry.Exit();
                throw new Exception(s);
            }
            foreach (BaseReportElement e in m_Text.GetAllElements())
                getDrawer(e).Refresh(format);
            logEntry.Exit();
        }

        #endregion
    }
}
