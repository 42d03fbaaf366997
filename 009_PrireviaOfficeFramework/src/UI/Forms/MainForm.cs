using System;
using System.Windows.Forms;
using Prirevia.Office.Framework.Plugins;

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// The control the action pane hosts: it holds the action panes of the plug-ins and shows the
    /// one of the selected plug-in, filling the pane.
    /// </summary>
    public class MainForm : UserControl
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the action pane of the plug-in with this id, hides the others, makes the plug-in
        /// the selected application and tells it that it is shown. An unknown id throws.
        /// </summary>
        public void ShowPlugin(string appID)
        {
            APlugInApplication plugin = Service.Instance.PluginManager.Plugins[appID];
            UserControl pane = plugin.ActionPane;

            SuspendLayout();
            if (pane != null && !Controls.Contains(pane))
            {
                pane.Dock = DockStyle.Fill;
                Controls.Add(pane);
            }
            foreach (Control control in Controls)
            {
                control.Visible = (control == pane);
            }
            ResumeLayout(true);

            Service.Instance.PluginManager.SelectedApplication = plugin;
            plugin.onShow();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Dock = DockStyle.Fill;
            this.DoubleBuffered = true;
            this.Name = "MainForm";
            this.Size = new System.Drawing.Size(282, 516);
            this.ResumeLayout(false);
        }
    }
}
