/*
 * Loads localized message strings and embedded images once, in the static constructor, and exposes
 * them through static lookups. The culture comes from the first line of a fixed text file when it
 * exists, else from the current thread's culture. Messages come from a .resources file in a
 * Resources folder beside the assembly when that file exists, else from the resources embedded in
 * the assembly. Images are added to one shared ImageList while a hashtable records each id's
 * position, which getImageIndex reads back. getMessage formats the found string with the caller's
 * arguments and falls back to the message id itself.
 */
using System;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Reflection;
using System.Globalization;
using System.Collections;
using System.Windows.Forms;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.Utility 
{
	#region Summary description for Resource  
	public class Resource
	{

		/// <summary>
		/// Returned by getImageIndex for an id that never made it into the image list.
		/// </summary>
		protected const int INVALID_IMAGE_INDEX = -1;

		protected static readonly string CULTURE_FILE = "c:\\coc_culture.txt";
		protected static CultureInfo m_CurrentCultureInfo;
		
		private static readonly string m_ResourcesDirectory = @"\Resources";
		private static readonly string m_ResourcesBaseName = "cocmsgs";
		private static readonly string m_ResourcesAssemblyBaseName = "BrinoVo.Utility.Resource.msgs.cocmsgs";

		protected static ResourceManager m_MessageResource;
		protected static ResourceManager m_ImageResource;
		/// <summary>
		/// Maps image id to its index in m_IconImageList; filled only by AddImageToList.
		/// </summary>
		protected static Hashtable m_imageNameIDMap;
		protected static ImageList m_IconImageList;

		static Resource()
		{
			if (File.Exists(CULTURE_FILE))
			{
				try
				{
					using (TextReader tr = File.OpenText(CULTURE_FILE))
					{
						// Takes the first five characters, trimmed, as the culture name: a line
						// "en-US extra" gives en-US. A line shorter than five characters or an
						// empty file throws and lands in the catch below.
						m_CurrentCultureInfo = new CultureInfo(tr.ReadLine().Substring(0,5).Trim(), false);
						tr.Close();
					}
				}
				catch (Exception ex)
				{
					Log.LogException(ex);
					// Any failure reading the file falls back to the thread's culture.
					m_CurrentCultureInfo = Thread.CurrentThread.CurrentCulture;
				}
			}
			else
			{
				// Make sure the CultureInfo is set for available resources
				m_CurrentCultureInfo = Thread.CurrentThread.CurrentCulture;
			}

			Assembly currentAssembly = Assembly.GetExecutingAssembly();
			try
			{
				// The leading backslash in m_ResourcesDirectory is what separates it from the
				// assembly's directory here.
				string resourcesDirectory = Path.GetDirectoryName(currentAssembly.Location) + m_ResourcesDirectory;
				string embeddedResourceBaseName = resourcesDirectory + @"\" + m_ResourcesBaseName + ".resources";
				// Both the folder and the base-named .resources file must exist; otherwise, or if
				// any step here throws, the messages come from the embedded resources.
				if (Directory.Exists(resourcesDirectory) && File.Exists(embeddedResourceBaseName))
				{
					m_MessageResource = ResourceManager.CreateFileBasedResourceManager(m_ResourcesBaseName, resourcesDirectory, null);
				}
				else
				{
					m_MessageResource = new ResourceManager(m_ResourcesAssemblyBaseName, currentAssembly);
				}
			}
			catch
			{
				m_MessageResource = new ResourceManager(m_ResourcesAssemblyBaseName, currentAssembly);
			}

			m_ImageResource = new ResourceManager("BrinoVo.Utility.Resource.images.cocimages",	Assembly.GetExecutingAssembly());
			// The map must exist before CreateImageList runs, because AddImageToList writes every
			// added id into it.
			m_imageNameIDMap = new Hashtable();
			m_IconImageList = Resource.CreateImageList();
		}
		#endregion

		/// <summary>
		/// Private so only the static members are used.
		/// </summary>
		private Resource() {}
		
		public static ImageList IconImageList
		{
			get { return m_IconImageList;}
		}

		/// <summary>
		/// Images are appended in the order listed, and that order fixes their indexes. An id whose
		/// image is missing is skipped, so every later image shifts down one place; indexes are
		/// only reliable through getImageIndex. An id listed twice would make the hashtable Add
		/// throw.
		/// </summary>
		protected static ImageList CreateImageList()
		{
			ILogEntry pfc = Log.LogEntry(MethodInfo.GetCurrentMethod());

			ImageList list = new ImageList();
			
			AddImageToList("BMP_PRIREVIA_CONNECTION", ref list);
			AddImageToList("BMP_PRIREVIA_ABOUT_BRANDING", ref list);
			AddImageToList("BMP_REPORT", ref list);
			AddImageToList("BMP_REPORT_DISABLED", ref list);
			AddImageToList("BMP_REPORT_ERROR", ref list);
			AddImageToList("BMP_FINANCE", ref list);
			AddImageToList("BMP_HELP", ref list);
			AddImageToList("BMP_ABOUT", ref list);
			AddImageToList("BMP_FOLDER", ref list);
			AddImageToList("BMP_EXCEL", ref list);
			AddImageToList("BMP_IMPORT_PUBLISHED_CONTENT", ref list);
			AddImageToList("BMP_LAUNCH_REPORT", ref list);
			AddImageToList("BMP_CONTROL_BTN_PAGEDOWN", ref list);
			AddImageToList("BMP_CONTROL_BTN_PAGEUP", ref list);
			AddImageToList("BMP_NEXT", ref list);
			AddImageToList("BMP_PREVIOUS", ref list);
			AddImageToList("BMP_PRINT", ref list);
			AddImageToList("BMP_PUBLISH_TO_CC", ref list);
			AddImageToList("BMP_REFRESH_DATASOURCE", ref list);
			AddImageToList("BMP_URL_DELIVERY", ref list);
			AddImageToList("BMP_LIST_HEADER_FOOTER", ref list);
			AddImageToList("BMP_LIST_REPORT", ref list);
			AddImageToList("BMP_IMAGE", ref list);
			AddImageToList("BMP_CROSSTAB", ref list);
			AddImageToList("BMP_CHART", ref list);
			AddImageToList("BMP_BLOCK", ref list);
			AddImageToList("BMP_LIST_REPORT_ERROR", ref list);
			AddImageToList("BMP_IMAGE_ERROR", ref list);
			AddImageToList("BMP_CROSSTAB_ERROR", ref list);
			AddImageToList("BMP_CHART_ERROR", ref list);
			AddImageToList("BMP_BLOCK_ERROR", ref list);
			AddImageToList("BMP_LIST_REPORT_DISABLED", ref list);
			AddImageToList("BMP_IMAGE_DISABLED", ref list);
			AddImageToList("BMP_CROSSTAB_DISABLED", ref list);
			AddImageToList("BMP_CHART_DISABLED", ref list);
			AddImageToList("BMP_BLOCK_DISABLED", ref list);
			AddImageToList("BMP_LIST_REPORT_DISABLED_ERROR", ref list);
			AddImageToList("BMP_IMAGE_DISABLED_ERROR", ref list);
			AddImageToList("BMP_CROSSTAB_DISABLED_ERROR", ref list);
			AddImageToList("BMP_CHART_DISABLED_ERROR", ref list);
			AddImageToList("BMP_BLOCK_DISABLED_ERROR", ref list);

			AddImageToList("BMP_COC_APPLICATION", ref list);
			AddImageToList("BMP_CELL_SELECTION", ref list);
			AddImageToList("BMP_PP_REPORT", ref list);
			AddImageToList("BMP_PP8_REPORT", ref list);
			AddImageToList("BMP_INFO", ref list);
			AddImageToList("BMP_PROGRESS_HOURGLASS", ref list);
			AddImageToList("BMP_ATTENTION", ref list);
			
			AddImageToList("ICO_COC_APPLICATION", ref list);
			AddImageToList("ICO_ANALYSIS_STU", ref list);
			AddImageToList("ICO_ANALYSIS_STU_REF", ref list);
			AddImageToList("ICO_ANALYSIS_STU_ERROR", ref list);
			AddImageToList("ICO_DOC_QUERY_STU", ref list);
			AddImageToList("ICO_DOC_QUERY_STU_REF", ref list);
			AddImageToList("ICO_DOC_QUERY_STU_ERROR", ref list);
			AddImageToList("ICO_DOC_REPORT_STU", ref list);
			AddImageToList("ICO_DOC_REPORT_STU_REF", ref list);
			AddImageToList("ICO_DOC_REPORT_STU_ERROR", ref list);
			AddImageToList("ICO_EXCEL_REF", ref list);
			AddImageToList("ICO_MY_FOLDER", ref list);
			AddImageToList("ICO_PACKAGE", ref list);
			AddImageToList("ICO_PACKAGE_METRICS", ref list);
			AddImageToList("ICO_PACKAGE_PLANNING", ref list);
			AddImageToList("ICO_PPT", ref list);
			AddImageToList("ICO_PPT_REF", ref list);
			AddImageToList("ICO_PUBLIC_FOLDER", ref list);
			AddImageToList("ICO_QUERY_STU", ref list);
			AddImageToList("ICO_WORD", ref list);
			AddImageToList("ICO_WORD_REF", ref list);
			AddImageToList("ICO_REMOVE_ALL_DATA", ref list);
			AddImageToList("ICO_SEARCH", ref list);
			AddImageToList("ICON_LOADING", ref list);
			AddImageToList("ICO_SEARCH1", ref list);;

			AddImageToList("ICO_REPEATER", ref list);
			AddImageToList("ICO_REPEATER_DISABLED", ref list);
			AddImageToList("ICO_REPEATER_DISABLED_ERROR", ref list);
			AddImageToList("ICO_REPEATER_ERROR", ref list);
			AddImageToList("ICO_HYPERLINK", ref list);
			AddImageToList("ICO_HYPERLINK_ERROR", ref list);
			AddImageToList("ICO_HYPERLINK_DISABLED", ref list);
			AddImageToList("ICO_HYPERLINK_DISABLED_ERROR", ref list);
			AddImageToList("ICO_REPEATTBL", ref list);
			AddImageToList("ICO_REPEATTBL_DISABLED", ref list);
			AddImageToList("ICO_REPEATTBL_DISABLED_ERROR", ref list);
			AddImageToList("ICO_REPEATTBL_ERROR", ref list);
			AddImageToList("ICO_RICHTEXT", ref list);
			AddImageToList("ICO_RICHTEXT_ERROR", ref list);
			AddImageToList("ICO_RICHTEXT_DISABLED", ref list);
			AddImageToList("ICO_RICHTEXT_DISABLED_ERROR", ref list);

			AddImageToList("PT_DASHBOARD", ref list);
			AddImageToList("action_import_content", ref list);
			AddImageToList("action_view_report", ref list);

			AddImageToList("BMP_CELL_DISABLED_NEW", ref list);
			AddImageToList("BMP_CHART_DISABLED_NEW", ref list);
			AddImageToList("BMP_CROSSTAB_DISABLED_NEW", ref list);
			AddImageToList("BMP_FOLDER_DISABLED_NEW", ref list);
			AddImageToList("BMP_HYPERLINK_DISABLED_NEW", ref list);
			AddImageToList("BMP_IMAGE_DISABLED_NEW", ref list);
			AddImageToList("BMP_LIST_REPORT_DISABLED_NEW", ref list);
			AddImageToList("BMP_URL_DELIVERY_DISABLED_NEW", ref list);
			AddImageToList("ICO_REPEATER_DISABLED_NEW", ref list);
			AddImageToList("ICO_REPEATTBL_DISABLED_NEW", ref list);
			AddImageToList("ICO_RICHTEXT_DISABLED_NEW", ref list);
			AddImageToList("BMP_BLOCK_DISABLED_NEW", ref list);
			AddImageToList("BMP_REPORT_DISABLED_NEW", ref list);
			
			pfc.Exit();
			return list;
		}

		private static void AddImageToList(string imageID, ref ImageList list)
		{
			// The new image's index is the count after adding minus one: the third image added
			// gets 2. Color.Transparent is passed as the mask colour.
			Image image = Resource.getImage(imageID);
			if (image != null)
			{
				list.Images.Add(image, Color.Transparent);
				m_imageNameIDMap.Add(imageID, list.Images.Count - 1);
			}
		}

		/// <summary>
		/// Returns null both when the lookup throws, after logging, and when the resource is not an
		/// Image.
		/// </summary>
		public static Image getImage(string id)
		{
			try
			{
				return m_ImageResource.GetObject(id) as Image;
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
				return null;
			}
		}

		/// <summary>
		/// Unlike getImage, exceptions from the lookup propagate; a resource that is not an Icon
		/// gives null.
		/// </summary>
		public static Icon getIcon(string id)
		{
			return m_ImageResource.GetObject(id) as Icon;
		}

		public static Cursor getCursor(string id)
		{
			return new Cursor((m_ImageResource.GetObject(id) as Bitmap).GetHicon());
		}
		
		/// <summary>
		/// Gives -1 for any id not in the map.
		/// </summary>
		public static int getImageIndex(string id)
		{
			int iIndex = INVALID_IMAGE_INDEX;
			if (m_imageNameIDMap.ContainsKey(id))
				iIndex = (int)m_imageNameIDMap[id];
			return iIndex;
		}
	
		/// <summary>
		/// Uses the culture chosen by the static constructor.
		/// </summary>
		public static string getMessage(string msgid, params object[] parms)
		{
			return getMessage(m_CurrentCultureInfo, msgid, parms);
		}
		
		/// <summary>
		/// The message id doubles as the fallback text. A found string "Saved {0} items" with
		/// argument 3 gives "Saved 3 items"; a missing id is logged and returned as is, and a
		/// format error, such as fewer arguments than placeholders, is logged and also returns the
		/// id.
		/// </summary>
		public static string getMessage(CultureInfo culture, string msgid, params object[] parms)
		{
			string retVal = msgid;
			try
			{
				string msg = m_MessageResource.GetString(msgid, culture);
				if (msg != null)
					retVal = string.Format(msg, parms);
				else
					Log.LogParam("msgid", msgid);
			}
			catch (Exception ex)
			{
				Log.LogParam("msgid", msgid);
				Log.LogException(ex);
			}
			return retVal;
		}
	}
}
