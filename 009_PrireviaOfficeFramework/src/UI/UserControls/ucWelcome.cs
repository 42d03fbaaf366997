/*
 * Builds the welcome page: a title, a panel listing one tile per plugin, a help menu and a "show
 * on start-up" checkbox. The constructor fills all texts from localized resources. The first call
 * to OnShow creates a ucPluginButton for every plugin except the one whose id equals Id and stacks
 * the buttons inside pnlPlugins. That call also records their total height so the panel's Paint
 * handler can draw a gradient behind them. The m_bFirst flag links OnShow and the checkbox
 * handler: the ShowWelcome setting is saved to disk only after the first OnShow has finished. The
 * help button and the help picture both open a context menu that is rebuilt from the plugins' help
 * titles on each click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Plugins;
using static Prirevia.Office.Framework.Service;
using Prirevia.Office.Framework.Properties;
using System.Reflection;
using System.Diagnostics;

namespace Prirevia.Office.Framework.UI.UserControls {
    internal class ucWelcome : UserControl, IOfficeUserControl {
        private System.ComponentModel.IContainer components = null;
        private Label lblWelcome;
        private Button bnHelp;
        private Label lblCopyright;
        private Panel pnlPlugins;
        private Panel pnlVerticalLine;
        private Panel pnlHorizonalLine;
        private ContextMenu menuDropDown;
        private MenuItem mnuHelp;
        private MenuItem mnuAbout;
        private CheckBox ckShowWelcome;
        private MenuItem mnuURL;
        private PictureBox picHelp;
        private ToolTip toolTipHelpMenu;
        private TextBox tbWelcome;

        /// <summary>
        /// True if this is the first time called
        /// </summary>
        private bool m_bFirst = true;
        /// <summary>
        /// Gets or sets the id of the welcome screen. We will not load the
        /// welcome as plugin
        /// </summary>
        public string Id {
            get {
                return m_Id;
            }
            set {
                m_Id = value;
            }
        }
        /// <summary>
        /// OnShow skips any plugin whose Id equals this value, so the welcome screen does not list
        /// itself.
        /// </summary>
        private string m_Id = string.Empty;
        /// <summary>
        /// Pen for the one-pixel border drawn around pnlPlugins.
        /// </summary>
        private readonly Pen m_Pen = new Pen(Color.FromArgb(132, 165, 189));
        /// <summary>
        /// Starting colour of the diagonal gradient behind the plugin buttons; the gradient ends in
        /// white.
        /// </summary>
        private readonly Color m_Color = Color.FromArgb(222, 222, 222);
        /// <summary>
        /// Distance from the first button's top to the last button's bottom; it stays 0 until
        /// OnShow adds a button, and at 0 the Paint handler draws no gradient.
        /// </summary>
        private int m_PluginsHeight;

        internal ucWelcome() {
            InitializeComponent();
            // Language settings
            lblWelcome.Text = Resource.getMessage("MSG_WELCOME_TITLE");
            lblCopyright.Text = Resource.getMessage("MSG_WELCOME_COPY_RIGHT");
            ckShowWelcome.Text = Resource.getMessage("MSG_WELCOME_SHOW_PAGE");
            mnuAbout.Text = Resource.getMessage("MSG_ABOUT");
            mnuHelp.Text = Resource.getMessage("MSG_ABOUT_HELP");
            mnuURL.Text = Resource.getMessage("MSG_ABOUT_URL");
            toolTipHelpMenu.SetToolTip(bnHelp, Resource.getMessage("MSG_COI_HELP_MENU"));

            // Managed Accessibility
            Visible = false;
            PreferencesManager.AttachControl(this);
            Visible = true;
        }

        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetImageColor(PreferencesManager.ColorSelector.OptionsBackColor, new Button[] { this.bnHelp });
            pm.SetBackColor(PreferencesManager.ColorSelector.OptionsBackColor, new Control[] { this.lblWelcome, this });
            pm.SetBackColor(PreferencesManager.ColorSelector.PluginsPanelBackColor, new Control[] { this.pnlPlugins });
            pm.SetForeColor(PreferencesManager.ColorSelector.OptionsForeColor, new Control[] { this.lblWelcome, this.ckShowWelcome });
            pm.SetAccessibleName(this.bnHelp, Resource.getMessage("MSG_ABOUT_HELP"), this.bnHelp);
            pm.SetAccessibleName(this.tbWelcome, Resource.getMessage("MSG_WELCOME_TITLE"), this.tbWelcome);
            pm.SetAccessibleRole(new Control[] { this.tbWelcome });
        }

        /// <summary>
        /// Reloads the checkbox from settings on every call, but creates the plugin buttons only on
        /// the first call.
        /// </summary>
        public void OnShow()
        {
            // Settings for "Show this Welcome Screen on start-up" option
            ckShowWelcome.Checked = Properties.Settings.Default.ShowWelcome;

            if (m_bFirst)
            {
                // Buttons start 3 pixels below the horizontal line; with its designer Top of 17,
                // the first button goes at 20.
                int _iTop = pnlHorizonalLine.Top + 3;
                int _iBottom = _iTop;
                foreach (APlugInApplication _app in Instance.PluginManager.Plugins.Values)
                {
                    // Only add plugins other than the welcome
                    if (_app.Id != Id)
                    {
                        ucPluginButton button = new ucPluginButton();
                        button.Initialize(_app);
                        pnlPlugins.Controls.Add(button);
                        button.Top = _iBottom;
                        // With the vertical line at Left 11, buttons start at 16, and Width is set
                        // after Left so each button reaches the panel's right edge (264 - 16 = 248
                        // at designer size).
                        button.Left = pnlVerticalLine.Left + 5;
                        button.Width = pnlPlugins.Width - button.Left;
                        // Each next button starts 5 pixels below the previous one; with a button
                        // height of 100, the tops are 20, 125, 230, and m_PluginsHeight becomes
                        // 100, 205, 310.
                        _iBottom += button.Height + 5;
                        m_PluginsHeight = button.Bottom - _iTop;
                    }
                } // foreach
                // Cleared after the loop, so later OnShow calls add no duplicate buttons and
                // checkbox changes start being saved.
                m_bFirst = false;
            } // if
        }

        /// <summary>
        /// Updates the checkbox from the current setting without touching the plugin list.
        /// </summary>
        public void SynchShowWelcome()
        {
            ckShowWelcome.Checked = Properties.Settings.Default.ShowWelcome;
        }

        // Change "ShowWelcome" Property upon the option switching
        private void ckShowWelcome_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.ShowWelcome = ckShowWelcome.Checked;
                // While m_bFirst is still true, the change comes from OnShow loading the checkbox,
                // so the value is only assigned; user toggles after the first show are written to
                // disk.
                if (!m_bFirst)
                {
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                Instance.UIManager.DoErrorMessage(ex);
            }
        }

        private void pnlPlugins_Paint(object sender, PaintEventArgs e)
        {
            // Draw a line as the border of the panel
            try
            {
                // Width - 1 and Height - 1 keep the right and bottom border lines inside the
                // panel's client area.
                e.Graphics.DrawRectangle(m_Pen, 0, 0, pnlPlugins.Width - 1, pnlPlugins.Height - 1);

                // Draw a plus-like pattern
                if (m_PluginsHeight > 0)
                {
                    // The names are crossed: _iX1 holds a vertical position and _iY1 a horizontal
                    // one, so the rectangle starts at (vertical line Left, horizontal line Top),
                    // for example (11, 17), is as wide as the horizontal line and as tall as the
                    // plugin stack.
                    int _iX1 = pnlHorizonalLine.Top;
                    int _iY1 = pnlVerticalLine.Left;
                    int _iX2 = pnlHorizonalLine.Width;
                    int _iY2 = m_PluginsHeight;
                    Rectangle rec = new Rectangle(_iY1, _iX1, _iX2, _iY2);
                    Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(rec, this.m_Color, Color.White, 45f);
                    e.Graphics.FillRectangle(br, rec);
                }
            }
            catch (Exception ex)
            {
                // Paint errors are only logged, so painting does not raise an error dialog on
                // every repaint.
                Log.LogException(ex);
            }
        }

        private void bnHelp_Click(System.Object sender, System.EventArgs e)
        {
            // The menu opens just below the help button; this handler also serves picHelp, but the
            // menu is still anchored to bnHelp.
            Point _iPoint = new Point(0, bnHelp.Height);
            PopulateHelpMenu(mnuHelp.MenuItems);
            // Slot 0 is replaced on each click: a single entry (a help item, or the disabled "not
            // found" item) goes straight into the menu, while several entries go in as the mnuHelp
            // submenu.
            if (mnuHelp.MenuItems.Count == 1)
            {
                menuDropDown.MenuItems.RemoveAt(0);
                menuDropDown.MenuItems.Add(0, mnuHelp.MenuItems[0]);
            }
            else
            {
                menuDropDown.MenuItems.RemoveAt(0);
                menuDropDown.MenuItems.Add(0, mnuHelp);
            }
            menuDropDown.Show(bnHelp, _iPoint);
        }

        /// <summary>
        /// Clears the list, then adds one item per plugin that has a non-empty help title; each
        /// item's Name holds its plugin key. When no plugin has a help title, the list gets a
        /// single disabled message item.
        /// </summary>
        private void PopulateHelpMenu(Menu.MenuItemCollection miCollection)
        {
            miCollection.Clear();
            foreach (string _key in Instance.PluginManager.Plugins.Keys)
            {
                string _title = Instance.PluginManager.GetHelpTitle(_key);
                if (_title.Length > 0)
                {
                    miCollection.Add(_title, new System.EventHandler(mnuHelp_Click)).Name = _key;
                }
            }
            if (miCollection.Count == 0)
            {
                miCollection.Add(Resource.getMessage("ERR_HELP_FILE_NOT_FOUND")).Enabled = false;
            }
        }

        private void mnuHelp_Click(object sender, System.EventArgs e)
        {
            // Checks the parent mnuHelp item; the clicked entry's Name carries the plugin key
            // passed to ShowHelp.
            if (!mnuHelp.Enabled)
            {
                return;
            }
            try
            {
                Instance.PluginManager.ShowHelp((sender as MenuItem).Name);
            }
            catch (Exception ex)
            {
                Instance.UIManager.DoErrorMessage(ex);
            }
        }

        private void mnuAbout_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Reads the file version from the executing assembly's file on disk for display in
                // the About box.
                string _version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
                Instance.UIManager.ShowAbout(Resource.getMessage("MSG_WELCOME_ABOUT"), Resource.getMessage("MSG_ABOUT_CAPTION_TITLE"),
                    _version, Resource.getMessage("MSG_ABOUT_COPYRIGHT"), null);
            }
            catch (Exception ex)
            {
                Instance.UIManager.DoErrorMessage(ex);
            }
        }

        private void mnuURL_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the address returned by the plugin manager with the system's default
                // handler; any failure is shown as an error message.
                Process.Start(Instance.PluginManager.GetIBMurl());
            }
            catch (Exception ex)
            {
                Instance.UIManager.DoErrorMessage(ex);
            }
        }

        private void bnHelp_MouseEnter(object sender, System.EventArgs e)
        {
            // Clears and then sets the tooltip on each hover, so the help button shows only the
            // current localized help text.
            toolTipHelpMenu.RemoveAll();
            toolTipHelpMenu.SetToolTip(bnHelp, Resource.getMessage("MSG_COI_HELP_MENU"));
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWelcome));
            this.lblWelcome = new System.Windows.Forms.Label();
            this.ckShowWelcome = new System.Windows.Forms.CheckBox();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.pnlPlugins = new System.Windows.Forms.Panel();
            this.pnlVerticalLine = new System.Windows.Forms.Panel();
            this.pnlHorizonalLine = new System.Windows.Forms.Panel();
            this.bnHelp = new System.Windows.Forms.Button();
            this.menuDropDown = new System.Windows.Forms.ContextMenu();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.mnuURL = new System.Windows.Forms.MenuItem();
            this.mnuAbout = new System.Windows.Forms.MenuItem();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.toolTipHelpMenu = new System.Windows.Forms.ToolTip(this.components);
            this.tbWelcome = new System.Windows.Forms.TextBox();
            this.pnlPlugins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWelcome.AutoEllipsis = true;
            this.lblWelcome.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblWelcome.Location = new System.Drawing.Point(10, 8);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(219, 16);
            this.lblWelcome.TabIndex = 8;
            this.lblWelcome.Text = "lblWelcome";
            // 
            // ckShowWelcome
            // 
            this.ckShowWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ckShowWelcome.AutoEllipsis = true;
            this.ckShowWelcome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckShowWelcome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckShowWelcome.Location = new System.Drawing.Point(10, 492);
            this.ckShowWelcome.Name = "ckShowWelcome";
            this.ckShowWelcome.Size = new System.Drawing.Size(263, 17);
            this.ckShowWelcome.TabIndex = 43;
            this.ckShowWelcome.Text = "ckShowWelcome";
            this.ckShowWelcome.UseVisualStyleBackColor = true;
            this.ckShowWelcome.CheckedChanged += new System.EventHandler(this.ckShowWelcome_CheckedChanged);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyright.ForeColor = System.Drawing.Color.Gray;
            this.lblCopyright.Location = new System.Drawing.Point(3, 389);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Padding = new System.Windows.Forms.Padding(3);
            this.lblCopyright.Size = new System.Drawing.Size(256, 59);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = "lblCopyright";
            // 
            // pnlPlugins
            // 
            this.pnlPlugins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPlugins.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlPlugins.Controls.Add(this.pnlVerticalLine);
            this.pnlPlugins.Controls.Add(this.pnlHorizonalLine);
            this.pnlPlugins.Controls.Add(this.lblCopyright);
            this.pnlPlugins.Location = new System.Drawing.Point(9, 35);
            this.pnlPlugins.Name = "pnlPlugins";
            this.pnlPlugins.Size = new System.Drawing.Size(264, 451);
            this.pnlPlugins.TabIndex = 42;
            // 
            // pnlVerticalLine
            // 
            this.pnlVerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlVerticalLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVerticalLine.Location = new System.Drawing.Point(11, 17);
            this.pnlVerticalLine.Name = "pnlVerticalLine";
            this.pnlVerticalLine.Size = new System.Drawing.Size(1, 363);
            this.pnlVerticalLine.TabIndex = 1;
            // 
            // pnlHorizonalLine
            // 
            this.pnlHorizonalLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHorizonalLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHorizonalLine.Location = new System.Drawing.Point(11, 17);
            this.pnlHorizonalLine.Name = "pnlHorizonalLine";
            this.pnlHorizonalLine.Size = new System.Drawing.Size(241, 1);
            this.pnlHorizonalLine.TabIndex = 1;
            // 
            // bnHelp
            // 
            this.bnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnHelp.FlatAppearance.BorderSize = 0;
            this.bnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnHelp.Image = ((System.Drawing.Image)(resources.GetObject("bnHelp.Image")));
            this.bnHelp.Location = new System.Drawing.Point(261, 5);
            this.bnHelp.Name = "bnHelp";
            this.bnHelp.Size = new System.Drawing.Size(16, 20);
            this.bnHelp.TabIndex = 40;
            this.bnHelp.UseVisualStyleBackColor = false;
            this.bnHelp.Click += new System.EventHandler(this.bnHelp_Click);
            this.bnHelp.MouseEnter += new System.EventHandler(this.bnHelp_MouseEnter);
            // 
            // menuDropDown
            // 
            this.menuDropDown.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuHelp,
            this.mnuURL,
            this.mnuAbout});
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = 0;
            this.mnuHelp.Text = "mnuHelp";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuURL
            // 
            this.mnuURL.Index = 1;
            this.mnuURL.Text = "mnuURL";
            this.mnuURL.Click += new System.EventHandler(this.mnuURL_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Index = 2;
            this.mnuAbout.Text = "mnuAbout";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // picHelp
            // 
            this.picHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picHelp.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picHelp.ErrorImage")));
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.Location = new System.Drawing.Point(245, 6);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(16, 16);
            this.picHelp.TabIndex = 44;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.bnHelp_Click);
            this.picHelp.MouseEnter += new System.EventHandler(this.bnHelp_MouseEnter);
            // 
            // toolTipHelpMenu
            // 
            this.toolTipHelpMenu.ShowAlways = true;
            // 
            // tbWelcome
            // 
            this.tbWelcome.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tbWelcome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbWelcome.Location = new System.Drawing.Point(10, 3);
            this.tbWelcome.Name = "tbWelcome";
            this.tbWelcome.ReadOnly = true;
            this.tbWelcome.Size = new System.Drawing.Size(0, 13);
            this.tbWelcome.TabIndex = 41;
            // 
            // ucWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.tbWelcome);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.bnHelp);
            this.Controls.Add(this.pnlPlugins);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.ckShowWelcome);
            this.DoubleBuffered = true;
            this.Name = "ucWelcome";
            this.Size = new System.Drawing.Size(282, 516);
            this.pnlPlugins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region IOfficeUserControl Members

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
        #endregion
    }
}
