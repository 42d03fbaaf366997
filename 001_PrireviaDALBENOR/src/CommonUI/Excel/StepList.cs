/*
 * A wizard step control that edits the list options of a report element: show as list, auto-resize
 * and a raw (CSV) format flag. The constructor sets localized labels, reads configuration to
 * decide whether the raw format box is shown and pre-checked, and registers with the preferences
 * manager. Either Initialize overload loads the box states from m_ReportElement cast to List, and
 * each CheckedChanged handler writes its box back to that element. Checking the raw format box
 * clears and disables the other option boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.Excel
{
    public class StepList : StepElement, Office.Framework.UI.Forms.IOfficeUserControl
    {
        private CheckBox ckList;
        private CheckBox ckAutoResize;
        private CheckBox ckCSVFormat;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        public StepList()
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            ckList.Text = Resource.getMessage("MSG_IMPWIZ_IMPORT_AS_LIST");
            ckAutoResize.Text = Resource.getMessage("MSG_IMPWIZ_AUTO_RESIZE");
            ckCSVFormat.Text = Resource.getMessage("MSG_IMPWIZ_RAW_FORMAT");

            // With AllowRawFormat false the box is hidden and left unchecked, whatever
            // DefaultRawFormat says; only when both settings are true does it start checked.
            bool RawEnabled = ConfigHelper.ConfigBoolLookup("AllowRawFormat", false);
            ckCSVFormat.Visible = RawEnabled;
            ckCSVFormat.Checked = RawEnabled && ConfigHelper.ConfigBoolLookup("DefaultRawFormat", false);

            // Registration lets the manager call SetPreferences to apply colors and fonts.
            Office.Framework.UI.Forms.PreferencesManager.AttachControl(this);

            // This is a hack to cause the visible changed event to be fired.
            this.Visible = true;
            logEntry.Exit();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this check keeps Dispose from
            // calling into a null field.
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region IOfficeControl Members

        public void SetPreferences(Office.Framework.UI.Forms.PreferencesManager pm)
        {
            // Colors and font are applied only to the controls in this array.
            Control[] controls = new Control[]{ckAutoResize,ckList,ckFormat};
            pm.SetForeColor(Office.Framework.UI.Forms.PreferencesManager.ColorSelector.UIStdText, controls);
            pm.SetStandardFont(controls);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ckList = new System.Windows.Forms.CheckBox();
            this.ckAutoResize = new System.Windows.Forms.CheckBox();
            this.ckCSVFormat = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ckFormat
            // 
            this.ckFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckFormat.Size = new System.Drawing.Size(111, 17);
            // 
            // ckList
            // 
            this.ckList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckList.AutoSize = true;
            this.ckList.Location = new System.Drawing.Point(4, 201);
            this.ckList.Name = "ckList";
            this.ckList.Size = new System.Drawing.Size(54, 17);
            this.ckList.TabIndex = 17;
            this.ckList.Text = "ckList";
            this.ckList.CheckedChanged += new System.EventHandler(this.ckList_CheckedChanged);
            // 
            // ckAutoResize
            // 
            this.ckAutoResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAutoResize.AutoSize = true;
            this.ckAutoResize.Location = new System.Drawing.Point(4, 231);
            this.ckAutoResize.Name = "ckAutoResize";
            this.ckAutoResize.Size = new System.Drawing.Size(92, 17);
            this.ckAutoResize.TabIndex = 17;
            this.ckAutoResize.Text = "ckAutoResize";
            this.ckAutoResize.CheckedChanged += new System.EventHandler(this.ckAutoResize_CheckedChanged);
            // 
            // ckCSVFormat
            // 
            this.ckCSVFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckCSVFormat.AutoSize = true;
            this.ckCSVFormat.Location = new System.Drawing.Point(3, 260);
            this.ckCSVFormat.Name = "ckCSVFormat";
            this.ckCSVFormat.Size = new System.Drawing.Size(91, 17);
            this.ckCSVFormat.TabIndex = 18;
            this.ckCSVFormat.Text = "ckCSVFormat";
            this.ckCSVFormat.CheckedChanged += new System.EventHandler(this.ckCSVFormat_CheckedChanged);
            // 
            // StepList
            // 
            this.Controls.Add(this.ckCSVFormat);
            this.Controls.Add(this.ckList);
            this.Controls.Add(this.ckAutoResize);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepList";
            this.Size = new System.Drawing.Size(418, 280);
            this.Controls.SetChildIndex(this.ckAutoResize, 0);
            this.Controls.SetChildIndex(this.ckFormat, 0);
            this.Controls.SetChildIndex(this.txtLocation, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.bnRange, 0);
            this.Controls.SetChildIndex(this.ckList, 0);
            this.Controls.SetChildIndex(this.ckCSVFormat, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            // The cast requires the element set by the base Initialize to be a List; any other
            // type throws here.
            List list = (List)m_ReportElement;
            ckList.Checked = list.ShowAsList;
            ckAutoResize.Checked = list.AutoResize;
            ckCSVFormat.Checked = list.CSVFormat;
            // The element type is set after the boxes are loaded, so it is in place once
            // Initialize returns.
            m_ElementType = COCElementTypes.List;
        }

        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node);
            List list = (List)m_ReportElement;
            // Checking these boxes fires their handlers, which write the same values back to the
            // element. The raw format box is set from the element last, so the options it excludes
            // are disabled when it is checked and enabled when it is not.
            ckList.Checked = list.ShowAsList;
            ckAutoResize.Checked = list.AutoResize;
            ckCSVFormat.Checked = list.CSVFormat;
            m_ElementType = COCElementTypes.List;
        }

        /// <summary>
        /// Writes straight through to the element, so the element stays in step with the box while
        /// the step is open.
        /// </summary>
        private void ckList_CheckedChanged(object sender, EventArgs e)
        {
            List list = (List)m_ReportElement;
            list.ShowAsList = ckList.Checked;
        }

        private void ckAutoResize_CheckedChanged(object sender, EventArgs e)
        {
            List list = (List)m_ReportElement;
            list.AutoResize = ckAutoResize.Checked;
        }

        /// <summary>
        /// Example: checking the box clears and disables the auto-resize, format and list boxes;
        /// unchecking only re-enables them, and they stay cleared until the user checks them again.
        /// </summary>
        private void ckCSVFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (ckCSVFormat.Checked)
            {
                // Turn off AutoResize, Formatting, and List for CSV Format
                ckAutoResize.Checked = false;
                ckFormat.Checked = false;
                ckList.Checked = false;
            }

            // Disable these options if CSVFormat parameters
            ckAutoResize.Enabled = !ckCSVFormat.Checked;
            ckFormat.Enabled = !ckCSVFormat.Checked;
            ckList.Enabled = !ckCSVFormat.Checked;

            // The safe cast with a null check skips the write when m_ReportElement is not a List,
            // such as when the constructor sets the box before Initialize.
            List list = m_ReportElement as List;
            if (list != null)
            {
                list.CSVFormat = ckCSVFormat.Checked;
            }

        }


        #region IOfficeUserControl Members

        /// <summary>
        /// Forwards subscriptions made through the interface to the control's own VisibleChanged
        /// event, so setting Visible in the constructor can raise it for those subscribers.
        /// </summary>
        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged +=value; }
            remove { this.VisibleChanged -= value; }
        }

        /// <summary>
        /// Exposes the control's own Visible value through the interface.
        /// </summary>
        bool Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.Visible
        {
            get { return this.Visible; }
        }

        #endregion
    }
}
