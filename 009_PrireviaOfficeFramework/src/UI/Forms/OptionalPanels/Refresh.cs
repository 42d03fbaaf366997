using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.Forms.OptionalPanels
{
    /// <summary>
    /// Content of the refresh question shown in an OptionalForm: the message and, when offered, the
    /// choice to refresh the format as well as the data.
    /// </summary>
    public class Refresh : UserControl, IOfficeUserControl
    {
        private Label lblMessage;
        private CheckBox ckFormat;
        private bool m_ShowFormatOption;

        public Refresh(bool showFormatOption, string message)
        {
            InitializeComponent();

            lblMessage.Text = message;
            // The message also serves as the control's accessible name.
            AccessibleName = message;
            ckFormat.Text = Resource.getMessage("MSG_RDF_FORMAT");
            m_ShowFormatOption = showFormatOption;
            ckFormat.Visible = showFormatOption;

            // The control ends visible after AttachControl, whatever state it had before.
            Visible = false;
            PreferencesManager.AttachControl(this);
            Visible = true;
        }

        /// <summary>
        /// True when the user chose to refresh the format too; read after the dialog closes.
        /// </summary>
        public bool RefreshFormat
        {
            // When the option is not offered the result is false, whatever the hidden box holds.
            get { return m_ShowFormatOption && ckFormat.Checked; }
        }

        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetStandardFont(lblMessage, ckFormat);
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, lblMessage, ckFormat);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.ckFormat = new CheckBox();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Location = new Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(376, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "lblMessage";
            // 
            // ckFormat
            // 
            this.ckFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.ckFormat.AutoSize = true;
            this.ckFormat.Location = new Point(0, 45);
            this.ckFormat.Name = "ckFormat";
            this.ckFormat.Size = new Size(80, 17);
            this.ckFormat.TabIndex = 1;
            this.ckFormat.Text = "ckFormat";
            this.ckFormat.UseVisualStyleBackColor = true;
            // 
            // Refresh
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.ckFormat);
            this.Name = "Refresh";
            this.Size = new Size(376, 67);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
