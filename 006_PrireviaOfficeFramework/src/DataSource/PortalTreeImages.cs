/*
 * Builds one shared ImageList of tree-node icons once, in the static constructor, and exposes it
 * read-only through IconImageList. Each image is stored under a string key, so tree nodes can pick
 * an icon by key or by position; positions follow insertion order, starting at 0 with "blank".
 * Because every caller receives the same instance, disposing it or changing its images affects
 * every tree that uses it.
 */
using System.Windows.Forms;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// This static class exposes a list of icons used by the Treeview nodes
    /// </summary>
    public static class PortalTreeImages
    {
        /// <summary>
        /// A static ImageList used to populate the ImageList property of the Treeview
        /// </summary>
        private static ImageList m_IconImageList;
        /// <summary>
        /// The first access runs the static constructor; if any resource fails to load there, this
        /// and every later access throws TypeInitializationException.
        /// </summary>
        public static ImageList IconImageList
        {
          get { return m_IconImageList; }
        }

      /// <summary>
      /// The ImageList keeps its default 16 by 16 pixel size, so resource images of any other size
      /// are resized to fit it.
      /// </summary>
      static PortalTreeImages()
      {
        m_IconImageList = new ImageList();
        // Added first, so "blank" sits at index 0.
        m_IconImageList.Images.Add("blank", global::Prirevia.Office.Framework.Properties.Resources.blank);
        m_IconImageList.Images.Add("PT_Analysis", global::Prirevia.Office.Framework.Properties.Resources.PT_Analysis);
        m_IconImageList.Images.Add("PT_Dashboard", global::Prirevia.Office.Framework.Properties.Resources.PT_Dashboard);
        m_IconImageList.Images.Add("PT_DataSource", global::Prirevia.Office.Framework.Properties.Resources.PT_DataSource);
        m_IconImageList.Images.Add("PT_DocumentExcel", global::Prirevia.Office.Framework.Properties.Resources.PT_DocumentExcel);
        m_IconImageList.Images.Add("PT_DocumentPowerPoint", global::Prirevia.Office.Framework.Properties.Resources.PT_DocumentPowerPoint);
        m_IconImageList.Images.Add("PT_DocumentWord", global::Prirevia.Office.Framework.Properties.Resources.PT_DocumentWord);
        m_IconImageList.Images.Add("PT_MyFolders", global::Prirevia.Office.Framework.Properties.Resources.PT_MyFolders);
        m_IconImageList.Images.Add("PT_Package", global::Prirevia.Office.Framework.Properties.Resources.PT_Package);
        m_IconImageList.Images.Add("PT_PowerPlayReport", global::Prirevia.Office.Framework.Properties.Resources.PT_PowerPlayReport);
        m_IconImageList.Images.Add("PT_PowerPlay8Report", global::Prirevia.Office.Framework.Properties.Resources.PT_PowerPlay8Report);
        m_IconImageList.Images.Add("PT_PowerPlay8ReportView", global::Prirevia.Office.Framework.Properties.Resources.PT_PowerPlay8ReportView);
        m_IconImageList.Images.Add("PT_PublicFolders", global::Prirevia.Office.Framework.Properties.Resources.PT_PublicFolders);
        m_IconImageList.Images.Add("PT_Query", global::Prirevia.Office.Framework.Properties.Resources.PT_Query);
        m_IconImageList.Images.Add("PT_Report", global::Prirevia.Office.Framework.Properties.Resources.PT_Report);
        m_IconImageList.Images.Add("PT_ReportView", global::Prirevia.Office.Framework.Properties.Resources.PT_ReportView);
        // Counting from "blank" at 0, "PT_Folder" lands at index 16; inserting or removing an
        // entry above it shifts this index and every later one, though keys stay valid.
        m_IconImageList.Images.Add("PT_Folder", global::Prirevia.Office.Framework.Properties.Resources.PT_Folder);
        // ImageList key lookup ignores case, so "ICON_LOADING" also finds this entry.
        m_IconImageList.Images.Add("icon_loading", global::Prirevia.Office.Framework.Properties.Resources.icon_loading);
        m_IconImageList.Images.Add("tc_public_application", global::Prirevia.Office.Framework.Properties.Resources.tc_public_application);
        m_IconImageList.Images.Add("tc_private_application", global::Prirevia.Office.Framework.Properties.Resources.tc_private_application);
        m_IconImageList.Images.Add("tc_private_websheet", global::Prirevia.Office.Framework.Properties.Resources.tc_private_websheet);
        m_IconImageList.Images.Add("tc_public_websheet", global::Prirevia.Office.Framework.Properties.Resources.tc_public_websheet);
        m_IconImageList.Images.Add("tc_server", global::Prirevia.Office.Framework.Properties.Resources.tc_server);
        m_IconImageList.Images.Add("tc_folder", global::Prirevia.Office.Framework.Properties.Resources.tc_folder);
        m_IconImageList.Images.Add("tc_private_folder", global::Prirevia.Office.Framework.Properties.Resources.tc_private_folder);
        m_IconImageList.Images.Add("tc_cube", global::Prirevia.Office.Framework.Properties.Resources.tc_cube);
        m_IconImageList.Images.Add("tc_private_websheet_reference", global::Prirevia.Office.Framework.Properties.Resources.tc_private_websheet_reference);
        // This is the 28th and last entry, at index 27; keys must stay distinct because lookup by
        // key returns the first match.
        m_IconImageList.Images.Add("tc_public_websheet_reference", global::Prirevia.Office.Framework.Properties.Resources.tc_public_websheet_reference);
      }

    }
}
