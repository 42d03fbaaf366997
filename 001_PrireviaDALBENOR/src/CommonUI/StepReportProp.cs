/*
 * Wizard step where the user chooses between running the report and importing one of its saved
 * output versions. Initialize sets the two radio buttons from the report's IsRunnable,
 * ViewOutputVersions and ReportVersions, fills the version combo with a 'latest' entry followed by
 * display names, and attaches tooltips explaining why a choice is disabled. Because disabled
 * WinForms controls raise no mouse events, the group box's mouse-move handler finds the child
 * under the pointer and shows its tooltip by hand, tracking the open one in currentTipControl.
 * Cleanup undoes this when the wizard is cancelled, and a setting decides whether the handler is
 * attached at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;

namespace Prirevia.DALBENOR.CommonUI
{
    public class StepReportProp : Prirevia.DALBENOR.CommonUI.StepBase
    {
        protected System.Windows.Forms.GroupBox grpVersion;
        protected System.Windows.Forms.ComboBox cmbVersion;
        protected System.Windows.Forms.Label lblVersion;
        protected System.Windows.Forms.RadioButton radRunReport;
        protected System.Windows.Forms.RadioButton radImportVersion;
        protected System.Windows.Forms.ToolTip tipDisabled;
        protected System.Windows.Forms.Control currentTipControl;
        protected bool bEnableRunReport;
        protected bool bEnableOutputVersions;

        /// <summary>
        /// Callback a host can set to hear about version changes; NotifyVersionChange invokes it
        /// and does nothing while it is null.
        /// </summary>
        public delegate void VersionUpdateDelegate();
        private VersionUpdateDelegate m_versionUpdate;

        public VersionUpdateDelegate VersionUpdate
        {
            get { return m_versionUpdate; }
            set { m_versionUpdate = value; }
        }

        protected void NotifyVersionChange()
        {
            if (VersionUpdate != null) VersionUpdate();
        }

        public override void Initialize(IImport parent, Report report, TreeNode node)
        {
            base.Initialize(parent, report, node);

            // The configuration value is read once per instance; when it turns the handler off,
            // hovering a disabled control shows no explanation.
            if (SupportTooltipMouseEvent())
            {
                //Attach the mouse moved event handler to the groupbox. This event handler, 
                //will figure out which control in the groupbox the mouse is over
                grpVersion.MouseMove += new MouseEventHandler(grpVersion_MouseMove);
            }
            // A new tooltip is created on each Initialize and kept inactive until the pointer
            // rests over a disabled control.
            tipDisabled = new System.Windows.Forms.ToolTip();
            currentTipControl = null;

            bEnableRunReport = m_Report.IsRunnable;
            radRunReport.Enabled = bEnableRunReport;
            // Running is selected by default whenever it is allowed.
            radRunReport.Checked = bEnableRunReport;

            bEnableOutputVersions = m_Report.ViewOutputVersions && m_Report.ReportVersions.Count > 0;
            radImportVersion.Enabled = bEnableOutputVersions;
            // Import is preselected only when running is unavailable: IsRunnable false with two
            // versions checks import, while if both routes are unavailable neither button is
            // checked.
            radImportVersion.Checked = !bEnableRunReport && bEnableOutputVersions;

            if (bEnableOutputVersions)
            {
                // Item 0 is the 'latest' entry, so combo index i from 1 up corresponds to
                // ReportVersions[i - 1].
                cmbVersion.Items.Add(Resource.getMessage("MSG_PRP_LBL_LATEST"));
                foreach (String version in m_Report.ReportVersions)
                {
                    cmbVersion.Items.Add(VersionsProp.DisplayName(version));
                }
                cmbVersion.SelectedIndex = 0;
            }

            // The run button always gets its tooltip text, but it appears only while the button is
            // disabled, since the mouse handler shows tips for disabled children only.
            tipDisabled.SetToolTip(radRunReport, Resource.getMessage("MSG_IMPWIZ_TOOLTIP_DISABLED_NO_EXECUTE"));
            // Missing view permission is checked before an empty version list, so only one reason
            // is given.
            if (!m_Report.ViewOutputVersions)
            {
                String s = Resource.getMessage("MSG_IMPWIZ_TOOLTIP_DISABLED_NO_TRAVERSE");
                tipDisabled.SetToolTip(radImportVersion, s);
                tipDisabled.SetToolTip(cmbVersion, s);
            }
            else if (m_Report.ReportVersions.Count <= 0)
            {
                String s = Resource.getMessage("MSG_IMPWIZ_TOOLTIP_DISABLED_NO_VERSIONS");
                tipDisabled.SetToolTip(radImportVersion, s);
                tipDisabled.SetToolTip(cmbVersion, s);
            }

            tipDisabled.Active = false;
            // With neither route available the user is told at once that nothing can be imported
            // from this report.
            if (!bEnableOutputVersions && !bEnableRunReport)
            {
                string msg = Resource.getMessage("MSG_IMPWIZ_DIALOG_TEXT_NO_POSSIBLE_IMPORT", "\n");
                string msgTitle = Resource.getMessage("MSG_IMPWIZ_DIALOG_TITLE_REPORT_RESTRICTED");
                MessageBox.Show(this, msg, msgTitle);
            }
        }

        /// <summary>
        /// Wizard was cancelled - clean up tooltip so it doesn't stick around.
        /// </summary>
        public void Cleanup()
        {
            // tipDisabled is null after an earlier Cleanup, so a second call does nothing.
            if (tipDisabled != null)
            {
                tipDisabled.Active = false;
                if (currentTipControl != null)
                {
                    tipDisabled.Hide(currentTipControl);
                    currentTipControl = null;
                }
                tipDisabled.RemoveAll();
                tipDisabled = null;
                // The tooltip is gone: a mouse move while the wizard closes must not reach it.
                grpVersion.MouseMove -= grpVersion_MouseMove;
            }
        }

        /// <summary>
        /// mouse moved over grpVersion (or a sub-control) and this will determine if we need to
        /// show a tooltip for a disabled control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void grpVersion_MouseMove(Object sender, MouseEventArgs e)
        {
            Point mousePoint = e.Location;//this is the location based on the parent groupbox
            // e.Location is relative to the sender, the group box here, so GetChildAtPoint finds
            // the child under the pointer.
            Control ctrl = (sender as Control).GetChildAtPoint(mousePoint);
            if (ctrl != null)
            {
                // Only one tip is open at a time: while currentTipControl is set, moving onto
                // another disabled child shows nothing new.
                if (!ctrl.Enabled && currentTipControl == null)
                {
                    //turn on our tooltip and show down in the control
                    tipDisabled.Active = true;
                    string msg = tipDisabled.GetToolTip(ctrl);
                    // The tip is centred on the control and shown for 2500 milliseconds;
                    // currentTipControl stays set after it times out, until the pointer is over no
                    // child.
                    tipDisabled.Show(msg, ctrl, (ctrl.Width / 2), (ctrl.Height / 2), 2500);
                    currentTipControl = ctrl;
                }
            }
            else if (currentTipControl != null)
            {
                //turn off our tooltip 
                tipDisabled.Hide(currentTipControl);
                currentTipControl = null;
                tipDisabled.Active = false;
            }
        }

        /// <summary>
        /// will return true if our page includes the groupbox and is 
        /// expecting radio buttons etc.
        /// </summary>
        /// <returns></returns>
        private bool SupportTooltipMouseEvent() {
            // The setting is read and logged only on the first call; later calls return the cached
            // flag.
            if (!m_supportVersionInfoSettingLoaded)
            {
                string configValue = ConfigHelper.ConfigCachedLookup("TooltipExceptionHandling", "");
                // The comparison ignores case, so 'All' or 'NOMOUSE' turn the mouse handler off;
                // any other value, including a missing setting, leaves it on.
                if (configValue.ToLower() == "all" || configValue.ToLower() == "nomouse")
                {
                    m_supportVersionInfoSettingMouseEnabled = false;
                }
                Utility.Logging.Logging.LogMessage("WizardSupportVersionInfo: init=" + configValue + ":" + m_supportVersionInfoSettingMouseEnabled);
                m_supportVersionInfoSettingLoaded = true;
            }
            return m_supportVersionInfoSettingMouseEnabled;
        }

        private bool m_supportVersionInfoSettingLoaded = false;
        private bool m_supportVersionInfoSettingMouseEnabled = true;
    }

    /// <summary>
    /// Exception with a parameterless constructor only, so no message or inner exception can be
    /// passed in.
    /// </summary>
    public class CancelException : Exception
    {
        public CancelException()
            : base()
        {
        }

        /// <summary>
        /// Message returns this fixed text whatever the base exception holds.
        /// </summary>
        override public String Message
        {
            get
            {
                return "Operation Cancelled";
            }
        }
    }
}
