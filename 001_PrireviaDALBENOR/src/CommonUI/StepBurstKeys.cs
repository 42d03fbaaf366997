/*
 * Wizard step that lists the burst keys of the chosen report version and stores the one the user
 * picks on the shared report. checkStep rebuilds both m_Report.BurstKeys and the list box from the
 * report store, with a localised 'none' entry first, and decides whether the step is shown at all.
 * The selection handler then writes the picked key to m_Report.BurstKey, or an empty string for
 * the 'none' entry. checkStep must run before the list or ShowItem mean anything, since both start
 * empty and false.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.Office.Framework.Service;
using Prirevia.DALBENOR.Engine.ReportData;
using BrinoVo.Datasource;

namespace Prirevia.DALBENOR.CommonUI
{
    public class StepBurstKeys : Prirevia.DALBENOR.CommonUI.StepBase, IOfficeUserControl
    {
        private ToolTip tipName;
        private ListBox lst1;
        private ToolTip tipRange;
        private System.Windows.Forms.TextBox lbl1;
        private System.Windows.Forms.TextBox lbl2;
        private System.Windows.Forms.TextBox lbl3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Name of the sheet
        /// </summary>
        private string m_SheetName = string.Empty;
        /// <summary>
        /// Backing value for ShowItem; it is false until checkStep runs, and false again for the
        /// latest version or when the store returns no keys.
        /// </summary>
        protected bool m_showItem;

        public StepBurstKeys()
        {
            InitializeComponent();
            // The three read-only text boxes serve as labels; their designer texts are
            // placeholders replaced here from the message resources.
            lbl1.Text = Resource.getMessage("MSG_PRP_LBL_SELECT_VPARMS");
            lbl2.Text = Resource.getMessage("MSG_PRP_LBL_VPARMS_CAPTION");
            lbl3.Text = Resource.getMessage("MSG_PRP_LBL_PARAMETERS");
            this.Visible = false;
            PreferencesManager.AttachControl(this);
            this.Visible = true;
        }

        /// <summary>
        /// Hides the base SetPreferences with new rather than overriding it, so only a call through
        /// a StepBurstKeys reference reaches this version; it gives the three heading boxes their
        /// accessible role and heading colour.
        /// </summary>
        public new void SetPreferences(PreferencesManager pm)
        {
            pm.SetAccessibleRole(lbl1, lbl2, lbl3);
            pm.SetForeColor(PreferencesManager.ColorSelector.HEADING, lbl1, lbl2, lbl3);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != components)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components    = new System.ComponentModel.Container();
            this.lbl3          = new System.Windows.Forms.TextBox();
            this.lbl2          = new System.Windows.Forms.TextBox();
            this.lbl1          = new System.Windows.Forms.TextBox();
            this.tipName       = new ToolTip(components);
            this.tipRange      = new ToolTip(components);
            this.lst1          = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbl3
            // 
            this.lbl3.Anchor      = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top|AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.lbl3.ReadOnly    = true;
            this.lbl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl3.Font        = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl3.Location    = new System.Drawing.Point(4, 62);
            this.lbl3.Name        = "lbl3";
            this.lbl3.Size        = new System.Drawing.Size(388, 20);
            this.lbl3.TabIndex    = 3;
            this.lbl3.Text        = "lbl3";
            // 
            // lbl2
            // 
            this.lbl2.Anchor      = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl2.Font        = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl2.Location    = new System.Drawing.Point(4, 38);
            this.lbl2.Name        = "lbl2";
            this.lbl2.ReadOnly    = true;
            this.lbl2.Size        = new System.Drawing.Size(388, 20);
            this.lbl2.TabIndex    = 2;
            this.lbl2.Text        = "lbl2";
            // 
            // lbl1
            // 
            this.lbl1.Anchor      = ((AnchorStyles)(((AnchorStyles.Top|AnchorStyles.Bottom)   | AnchorStyles.Left)));
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl1.Font        = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl1.Location    = new System.Drawing.Point(4, 4);
            this.lbl1.Name        = "lbl1";
            this.lbl1.ReadOnly    = true;
            this.lbl1.Size        = new System.Drawing.Size(388, 40);
            this.lbl1.TabIndex    = 1;
            this.lbl1.Text        = "lbl1";
            // 
            // lst1
            // 
            this.lst1.Font          = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lst1.FormattingEnabled = true;
            this.lst1.ItemHeight    = 23;
            this.lst1.Location      = new System.Drawing.Point(7, 84);
            this.lst1.Name          = "lst1";
            this.lst1.Size          = new System.Drawing.Size(384, 303);
            this.lst1.TabIndex      = 4;
            this.lst1.SelectedValueChanged += new System.EventHandler(this.lst1_SelectedValueChanged);
            // 
            // StepBurstKeys
            // 
            this.Controls.Add(this.lst1);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl3);
            this.Name               = "StepBurstKeys";
            this.Size               = new System.Drawing.Size(418, 493);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        public override void Initialize(IImport parent,
                                        Report report,
                                        TreeNode node)
        {
            base.Initialize(parent, report, node);
            UpdateUI();
        }

        private void UpdateUI()
        {
            // The wizard is asked to refresh its buttons only once the control sits on a form;
            // while ParentForm is null this does nothing.
            if (this.ParentForm != null)
            {
                m_Wizard.setButtonState();
            }
        }

        public override bool ValidateStep()
        {
            bool bValid = base.ValidateStep();

            bool bIsValid = true;

            return bValid & bIsValid;
        }

        public void checkStep()
        {
            // The list is that of the version chosen now: it is emptied and loaded again on every
            // check. Any earlier key choice is cleared too, so a key from a previous version never
            // carries over.
            m_Report.BurstKeys.Clear();
            lst1.Items.Clear();
            m_Report.BurstKey = string.Empty;
            // For the latest version no keys are fetched and the step is hidden, leaving BurstKeys
            // and the list empty.
            if (m_Report.VersionType == Prirevia.DALBENOR.Engine.ReportData.ReportVersionType.Latest)
            {
                m_showItem = false;
            }
            else
            {
                m_Report.BurstKeys.Add(Resource.getMessage("PROP_BURSTKEY_NONE"));
                IReportStore store = ReportStore.Create(Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, m_Report.DataSourceURL));

                ArrayList paramNames = store.BurstKeys(m_Report.SearchPath, m_Report.VersionName);
                m_Report.BurstKeys.AddRange(paramNames);

                // The list mirrors BurstKeys in the same order, so the 'none' entry is item 0.
                foreach (string burstkey in m_Report.BurstKeys)
                {
                    lst1.Items.Add(burstkey);
                }

                // Shown only if the store gave at least one key: with 3 keys returned Count is 4
                // and the step shows, with none Count is 1 and it is skipped.
                m_showItem = m_Report.BurstKeys.Count > 1;
            }
        }

        public override bool ShowItem { get { return m_showItem; } }

        private void lst1_SelectedValueChanged(object sender, EventArgs e)
        {
            string selected = lst1.SelectedItem as string;

            // The 'none' entry is recognised by its localised text and stored as an empty
            // BurstKey; a null selection fails this test and is stored as null.
            if (selected == Resource.getMessage("PROP_BURSTKEY_NONE"))
            {
                m_Report.BurstKey = string.Empty;
            }
            else
            {
                m_Report.BurstKey = selected;
            }
        }

        public override void ShowStep()
        {
            base.ShowStep();
            // Focus goes to the read-only heading with an empty selection, so no text in it shows
            // highlighted when the step opens.
            lbl1.Select();
            lbl1.SelectionStart = 0;
            lbl1.SelectionLength = 0;
        }

        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get { return this.Visible; }
        }
    }
}
