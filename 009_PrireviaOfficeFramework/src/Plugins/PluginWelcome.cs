using System;
using System.Windows.Forms;
using System.Drawing;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;

using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.UserControls;

using CSDK = Prirevia.Office.Framework;

namespace Prirevia.Office.Framework.Plugins
{
    /// <summary>
    /// Plug-in behind the welcome pane; it holds no document data, so the data and lifecycle hooks
    /// do nothing.
    /// </summary>
    class PluginWelcome : APlugInApplication
    {
        #region Shared Members
        private Prirevia.Office.Framework.UI.UserControls.ucWelcome m_Welcome;
        /// <summary>
        /// Used both as the plug-in Id and as the pane control name, so the two stay matched.
        /// </summary>
        private const string kWELCOME = "WELCOME";
        #endregion

        /// <summary>
        /// <para>Recall class constructor</para>
        /// </summary>
        public PluginWelcome()
        {
            // One pane is created per plug-in and the same instance is handed out on every
            // ActionPane read.
            m_Welcome = new Prirevia.Office.Framework.UI.UserControls.ucWelcome();
            m_Welcome.Name = kWELCOME;
        }

        #region IFDXPlugIn Members

        /// <summary>
        /// <para>Recall the Identifier property</para>
        /// </summary>
        public override String Id { get { return kWELCOME; } }

        /// <summary>
        /// <para>Recall the Name property</para>
        /// </summary>
        public override String AppName { get { return Resource.getMessage("MSG_WELCOME_NAME"); } }

        /// <summary>
        /// <para>Recall the Name property</para>
        /// </summary>
        public override String AppLabel { get { return Resource.getMessage("MSG_WELCOME_LABEL"); } }

        /// <summary>
        /// <para>Recall the Action Panel property</para>
        /// </summary>
        public override UserControl ActionPane { get { return m_Welcome; } }

        /// <summary>
        /// <para>Recall the Option Pane property</para>
        /// </summary>
        public override AOptionPane OptionPane { get { return null; } }

        /// <summary>
        /// Gets the default 24x24 icon
        /// </summary>
        public override Image Icon24 { get { return Properties.Resources.icon_home; } }

        /// <summary>
        /// Gets the default 32x32 icon
        /// </summary>
        public override Image Icon32 { get { return Properties.Resources.icon_COI_32x32; } }

        /// <summary>
        /// <para>This method is called to initilazes the object</para>
        /// </summary>
        public override void Init()
        {
        }

        /// <summary>
        /// <para>This method is called after all plugins have been initialized</para>
        /// </summary>
        public override void onLoad()
        {
        }

        /// <summary>
        /// <para>This method is called when the window is show</para>
        /// </summary>
        public override void onShow()
        {
            // The pane is refreshed each time the window is shown, not only once when it is
            // created.
            m_Welcome.OnShow();
        }


        /// <summary>
        /// Notify
        /// </summary>
        public override void onNotify(APlugInApplication sender, object arg)
        {
        }





		/// <summary>
		/// Refresh the data for this package
		/// </summary>
        public override void RefreshAllData(bool format)
        {
        }

        /// <summary>
        /// Clear the data for this package
        /// </summary>
        public override void ClearAllData()
        {
        }


        /// <summary>
        /// Unlink the data for this package
        /// </summary>
        public override void UnlinkAllData()
        {
        }
        #endregion


    }
}
