using System.Runtime.InteropServices.Expando;

using Core = Microsoft.Office.Core;
using PPT = Microsoft.Office.Interop.PowerPoint;

using Office = Prirevia.Office;
using PowerPoint = Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.PowerPoint {
	public class WebOptions : Office::Framework.IWrapperObject, Office::Framework.PowerPoint.WebOptions {
		private PPT.WebOptions m_obj;

		private WeakWrapper<WebOptions> m_WeakWrapper;

		private static WrapperDictionary<WebOptions> s_Instances = new WrapperDictionary<WebOptions>();

		public static WebOptions Create(PPT.WebOptions obj) {
			WebOptions instance = null;
			if (obj != null) {
				WeakKey _key = new WeakKey(obj);
				instance = s_Instances.Find(_key);
				if (instance == null) {
					instance = new WebOptions(obj, _key);
				}
			}
			return instance;
		}

		public static WebOptions Create(object obj) {
			if (obj is PPT.WebOptions)
				return Create(obj as PPT.WebOptions);
			else
				return obj as WebOptions;
		}

		private WebOptions(PPT.WebOptions obj, WeakKey key) {
			m_obj = obj;
			this.m_WeakWrapper = new WeakWrapper<WebOptions>(key, this);
			s_Instances.Add(this.m_WeakWrapper);
		}

		~WebOptions() {
			s_Instances.Remove(this.m_WeakWrapper);
		}

		#region Office.IWrapperObject Members

		public object UnderlyingCOMObject { get { return m_obj; } }

		#endregion

		#region Framework.PowerPoint.WebOptions Members

        #region AllowPNG
        public Office::Framework.Core.MsoTriState AllowPNG { get { return (Office::Framework.Core.MsoTriState)m_obj.AllowPNG; } set { m_obj.AllowPNG = (Core::MsoTriState)value; } }
        #endregion

        #region Encoding
        public Office::Framework.Core.MsoEncoding Encoding { get { return (Office::Framework.Core.MsoEncoding)m_obj.Encoding; } set { m_obj.Encoding = (Core::MsoEncoding)value; } }
        #endregion

        #region FolderSuffix
        public string FolderSuffix { get { return m_obj.FolderSuffix; } }
        #endregion

        #region FrameColors
        public Office::Framework.PowerPoint.PpFrameColors FrameColors { get { return (Office::Framework.PowerPoint.PpFrameColors)m_obj.FrameColors; } set { m_obj.FrameColors = (PPT.PpFrameColors)value; } }
        #endregion

        #region HTMLVersion
        public Office::Framework.PowerPoint.PpHTMLVersion HTMLVersion { get { return (Office::Framework.PowerPoint.PpHTMLVersion)m_obj.HTMLVersion; } set { m_obj.HTMLVersion = (PPT.PpHTMLVersion)value; } }
        #endregion

        #region IncludeNavigation
        public Office::Framework.Core.MsoTriState IncludeNavigation { get { return (Office::Framework.Core.MsoTriState)m_obj.IncludeNavigation; } set { m_obj.IncludeNavigation = (Core::MsoTriState)value; } }
        #endregion

        #region OrganizeInFolder
        public Office::Framework.Core.MsoTriState OrganizeInFolder { get { return (Office::Framework.Core.MsoTriState)m_obj.OrganizeInFolder; } set { m_obj.OrganizeInFolder = (Core::MsoTriState)value; } }
        #endregion

        #region RelyOnVML
        public Office::Framework.Core.MsoTriState RelyOnVML { get { return (Office::Framework.Core.MsoTriState)m_obj.RelyOnVML; } set { m_obj.RelyOnVML = (Core::MsoTriState)value; } }
        #endregion

        #region ResizeGraphics
        public Office::Framework.Core.MsoTriState ResizeGraphics { get { return (Office::Framework.Core.MsoTriState)m_obj.ResizeGraphics; } set { m_obj.ResizeGraphics = (Core::MsoTriState)value; } }
        #endregion

        #region ScreenSize
        public Office::Framework.Core.MsoScreenSize ScreenSize { get { return (Office::Framework.Core.MsoScreenSize)m_obj.ScreenSize; } set { m_obj.ScreenSize = (Core::MsoScreenSize)value; } }
        #endregion

        #region ShowSlideAnimation
        public Office::Framework.Core.MsoTriState ShowSlideAnimation { get { return (Office::Framework.Core.MsoTriState)m_obj.ShowSlideAnimation; } set { m_obj.ShowSlideAnimation = (Core::MsoTriState)value; } }
        #endregion

        #region TargetBrowser
        public Office::Framework.Core.MsoTargetBrowser TargetBrowser { get { return (Office::Framework.Core.MsoTargetBrowser)m_obj.TargetBrowser; } set { m_obj.TargetBrowser = (Core::MsoTargetBrowser)value; } }
        #endregion

        #region UseDefaultFolderSuffix
        public void UseDefaultFolderSuffix() { m_obj.UseDefaultFolderSuffix(); }
        #endregion

        #region UseLongFileNames
        public Office::Framework.Core.MsoTriState UseLongFileNames { get { return (Office::Framework.Core.MsoTriState)m_obj.UseLongFileNames; } set { m_obj.UseLongFileNames = (Core::MsoTriState)value; } }
        #endregion

        #endregion
    }
}
