using System.Windows.Forms;

namespace Prirevia.Office.Framework.Plugins
{
    /// <summary>
    /// A plug-in's page in the preferences dialog.
    /// </summary>
    public class AOptionPane : UserControl
    {
        /// <summary>
        /// Called when the page's values are to go back to the stored ones.
        /// </summary>
        public virtual void OnReset() { }

        /// <summary>
        /// Called when the dialog closes with OK; the page stores its values.
        /// </summary>
        public virtual void OnClose() { }

        public virtual bool EditPending { get { return false; } }

        public virtual int MinWidth { get { return MinimumSize.Width; } }
    }
}
