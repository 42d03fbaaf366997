using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Framework.Plugins
{
    /// <summary>
    /// Base of every plug-in application shown in the add-in: its names, panes, icons and help,
    /// and the hooks the framework calls on all plug-ins (refresh, clear, unlink, server moves).
    /// </summary>
    public abstract class APlugInApplication
    {
        /// <summary>
        /// Unique id, the key in PluginManager.Plugins and the last segment of its ribbon ids.
        /// </summary>
        public abstract string Id { get; }
        public abstract string AppName { get; }
        public abstract string AppLabel { get; }
        public abstract UserControl ActionPane { get; }
        public abstract AOptionPane OptionPane { get; }
        public abstract Image Icon24 { get; }
        public abstract Image Icon32 { get; }

        /// <summary>
        /// Help address or file; empty when the plug-in has no help.
        /// </summary>
        public virtual string HelpFileName { get { return string.Empty; } }
        public virtual string HelpFileTitle { get { return string.Empty; } }

        /// <summary>
        /// Set by Init once the plug-in has started; until then Init is called before its pane is shown.
        /// </summary>
        public bool Started { get; protected set; }

        /// <summary>
        /// Pane added to the overview when OverviewChanged is raised; null when there is none.
        /// </summary>
        public virtual UserControl OverViewPane { get { return null; } }

        public event EventHandler OverviewChanged;

        protected void OnOverviewChanged()
        {
            OverviewChanged?.Invoke(this, EventArgs.Empty);
        }

        public abstract void Init();
        public abstract void onLoad();
        public abstract void onShow();
        public virtual void OnUnload() { }
        public abstract void onNotify(APlugInApplication sender, object arg);

        public abstract void RefreshAllData(bool format);
        public abstract void ClearAllData();
        public abstract void UnlinkAllData();
        public virtual void ClearCache() { }
        public virtual void UpdateServerUrl(string oldServerUrl, string newServerUrl) { }
        public virtual bool HasActiveContent() { return false; }

        /// <summary>
        /// State kept while the active document is published; setting cancel refuses the publish.
        /// </summary>
        public virtual IDisposable GetDocumentState(ref bool cancel) { return null; }

        /// <summary>
        /// Adds the plug-in to the ribbon; by default only its start button in the shared group.
        /// </summary>
        public virtual void RegisterRibbon(IOfficeRibbonFactory factory)
        {
            factory.AddPlugin(Id);
        }

        /// <summary>
        /// Returns true to take over the host's insert/delete command with the given id.
        /// </summary>
        public virtual bool InsertDeleteHandler(string id) { return false; }

        public virtual object GetAutomationObject(string version) { return null; }
    }
}
