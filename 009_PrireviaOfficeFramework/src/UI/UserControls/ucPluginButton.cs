/*
 * Shows a single plugin as a tile with an icon, a name link and a description. Initialize copies
 * the plugin's id, name, label and icon into the child controls. Clicking the name link asks the
 * UI manager to show the plugin with the stored id. Any failure is turned into an error message.
 * The constructor registers the tile with PreferencesManager, and SetPreferences applies
 * foreground colours, background colours and the link's accessible name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.Office.Framework.Service;

namespace Prirevia.Office.Framework.UI.UserControls
{
    internal class ucPluginButton : UserControl, IOfficeUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private LinkLabel linkApp;
        private Label lblDescription;
        private Button bnApp;

        /// <summary>
        /// Creates a new plugin button control.
        /// </summary>
        internal ucPluginButton()
        {
            InitializeComponent();
            PreferencesManager.AttachControl(this);
        }

        /// <summary>
        /// Initializes the control with the given plugin application
        /// </summary>
        /// <param name="appl">Plugin to be used</param>
        internal void Initialize(APlugInApplication appl)
        {
            // The stored id is what the link click passes to ShowPlugin; until Initialize runs,
            // the field keeps its empty initial value.
            m_appID = appl.Id;
            linkApp.Text = appl.AppName;
            lblDescription.Text = appl.AppLabel;
            bnApp.Image = appl.Icon32;
            // The icon button is announced with the plugin's label and a Graphic role, so
            // assistive tools describe it as an image rather than a push button.
            bnApp.AccessibleName = appl.AppLabel;
            bnApp.AccessibleRole = AccessibleRole.Graphic;
        }

        /// <summary>
        /// Sets Control Color preferences.
        /// </summary>
        /// <param name="pm"></param>
        public void SetPreferences(PreferencesManager pm)
        {
            // Gives the description label and the name link the preference colour for control
            // text.
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, new Control[] { this.lblDescription, this.linkApp });
            pm.SetBackColor(SystemColors.Window, System.Drawing.Color.Transparent, new Control[] { this });

            pm.SetLinkLabelAccessibleName(this.linkApp);
        }

        /// <summary>
        /// The plugin to call when the application is selected.
        /// </summary>
        private string m_appID = string.Empty;

        /// <summary>
        /// When a plugin button is selected, display the respective plugin.
        /// </summary>
        /// <param name="sender">Plugin clicked</param>
        /// <param name="e">Event arguments</param>
        private void linkApp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Catches every exception so that a plugin that fails to open produces an error
            // message instead of escaping the event handler.
            try
            {
                Instance.UIManager.ShowPlugin(m_appID);
            }
            catch (Exception err)
            {
                Instance.UIManager.DoErrorMessage(err);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.linkApp = new System.Windows.Forms.LinkLabel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.bnApp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // linkApp
            // 
            this.linkApp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.linkApp.AutoEllipsis = true;
            this.linkApp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkApp.Location = new System.Drawing.Point(61, 7);
            this.linkApp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkApp.Name = "linkApp";
            this.linkApp.Size = new System.Drawing.Size(253, 16);
            this.linkApp.TabIndex = 1;
            this.linkApp.TabStop = true;
            this.linkApp.Text = "linkLabel1";
            this.linkApp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkApp_LinkClicked);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(61, 26);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(253, 74);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "lblDescription";
            // 
            // bnApp
            // 
            this.bnApp.FlatAppearance.BorderSize = 0;
            this.bnApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnApp.Location = new System.Drawing.Point(5, 5);
            this.bnApp.Name = "bnApp";
            this.bnApp.Size = new System.Drawing.Size(48, 44);
            this.bnApp.TabIndex = 0;
            this.bnApp.UseVisualStyleBackColor = true;
            // 
            // ucPluginButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bnApp);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.linkApp);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ucPluginButton";
            this.Size = new System.Drawing.Size(317, 100);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Exposes the control's own VisibleChanged event through the interface by forwarding
        /// handler additions and removals to the base event.
        /// </summary>
        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }
            remove
            {
                base.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// Reports the base control's Visible value through the interface.
        /// </summary>
        bool IOfficeUserControl.Visible
        {
            get
            {
                return base.Visible;
            }
        }
    }
}
