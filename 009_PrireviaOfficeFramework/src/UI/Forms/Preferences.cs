using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI.UserControls;

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// The preferences dialog: one page button per option pane on the left (the framework's own
    /// options first, then each plug-in's), the selected pane on the right. Save tells every pane
    /// to store its values; closing any other way tells them to go back to the stored ones.
    /// </summary>
    public class Preferences : Form, IOfficeForm
    {
        private Panel pnlButtons;
        private Panel pnlOptions;
        private Panel pnlBottom;
        private Button bnSave;
        private Button bnCancel;

        private List<ucPanelButton> m_Buttons = new List<ucPanelButton>();

        public Preferences()
        {
            InitializeComponent();

            Text = Resource.getMessage("MSG_PRF_TITLE");
            bnSave.Text = Resource.getMessage("MSG_PRF_SAVE");
            bnCancel.Text = Resource.getMessage("MSG_PRF_CANCEL");
            FormClosing += new FormClosingEventHandler(Preferences_FormClosing);

            PreferencesManager.AttachForm(this);
        }

        /// <summary>
        /// Builds the pages and selects the one of the plug-in with this id; a null or unknown id
        /// selects the framework's page.
        /// </summary>
        public void Initialize(string defaultPluginId)
        {
            // The framework page is added first and stays selected unless a plug-in id matches.
            ucPanelButton selected = AddPage(Resource.getMessage("MSG_PRF_GENERAL"), new ucOptions());
            foreach (APlugInApplication plugin in Service.Instance.PluginManager.Plugins.Values)
            {
                AOptionPane pane = plugin.OptionPane;
                // Plug-ins without an option pane get no page.
                if (pane == null)
                {
                    continue;
                }
                ucPanelButton button = AddPage(plugin.AppName, pane);
                // Ids are compared with ==, ordinal and case-sensitive; if two plug-ins share the
                // id, the later one wins.
                if (plugin.Id == defaultPluginId)
                {
                    selected = button;
                }
            }
            SelectPage(selected);
        }

        private ucPanelButton AddPage(string title, AOptionPane pane)
        {
            ucPanelButton button = new ucPanelButton(title);
            button.OptionPane = pane;
            button.Dock = DockStyle.Top;
            button.Click += new EventHandler(PageButton_Click);
            m_Buttons.Add(button);
            // Docked at the top, the control added last sits highest, so each page goes first.
            pnlButtons.Controls.Add(button);
            button.SendToBack();
            return button;
        }

        private void SelectPage(ucPanelButton selected)
        {
            foreach (ucPanelButton button in m_Buttons)
            {
                // Every button is repainted, since the previous selection must lose its highlight
                // too.
                button.IsSelected = (button == selected);
                button.Invalidate();
            }
            AOptionPane pane = (AOptionPane)selected.OptionPane;
            // Clear removes the previous pane without disposing it, so its values survive until
            // the save or reset at close.
            pnlOptions.Controls.Clear();
            // The form widens when the page needs more room than the panel has.
            if (pnlOptions.Width < pane.MinWidth)
            {
                // For example, a panel 400 wide and a pane with MinWidth 450 make the form grow by
                // 50. The form never shrinks back.
                Width += pane.MinWidth - pnlOptions.Width;
            }
            pane.Dock = DockStyle.Fill;
            pnlOptions.Controls.Add(pane);
        }

        private void PageButton_Click(object sender, EventArgs e)
        {
            SelectPage((ucPanelButton)sender);
        }

        private void bnSave_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so FormClosing can tell a save from any other
            // close.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Preferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (ucPanelButton button in m_Buttons)
            {
                AOptionPane pane = (AOptionPane)button.OptionPane;
                // Any close other than Save, including Esc or the title-bar button, resets every
                // pane, including panes never shown.
                if (DialogResult == DialogResult.OK)
                {
                    pane.OnClose();
                }
                else
                {
                    pane.OnReset();
                }
            }
        }

        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetStandardFont(bnSave, bnCancel);
            pm.SetBackColor(SystemColors.Window, Color.White, pnlButtons);
            pm.SetButtonPrimary(bnSave);
            pm.SetButtonStandard(bnCancel);
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.pnlOptions = new Panel();
            this.pnlBottom = new Panel();
            this.bnSave = new Button();
            this.bnCancel = new Button();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoScroll = true;
            this.pnlButtons.Dock = DockStyle.Left;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new Padding(4);
            this.pnlButtons.Size = new Size(150, 460);
            this.pnlButtons.TabIndex = 0;
            // 
            // pnlOptions
            // 
            this.pnlOptions.AutoScroll = true;
            this.pnlOptions.Dock = DockStyle.Fill;
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.bnSave);
            this.pnlBottom.Controls.Add(this.bnCancel);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(600, 40);
            this.pnlBottom.TabIndex = 2;
            // 
            // bnSave
            // 
            this.bnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnSave.Location = new Point(406, 8);
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new Size(90, 26);
            this.bnSave.TabIndex = 0;
            this.bnSave.Text = "bnSave";
            this.bnSave.Click += new EventHandler(this.bnSave_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnCancel.Location = new Point(502, 8);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new Size(90, 26);
            this.bnCancel.TabIndex = 1;
            this.bnCancel.Text = "bnCancel";
            this.bnCancel.Click += new EventHandler(this.bnCancel_Click);
            // 
            // Preferences
            // 
            this.AcceptButton = this.bnSave;
            this.AccessibleRole = AccessibleRole.Dialog;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new Size(600, 500);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlBottom);
            this.MinimizeBox = false;
            this.Name = "Preferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
