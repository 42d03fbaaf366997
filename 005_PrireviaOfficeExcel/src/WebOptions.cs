/*
 * Wraps an Excel interop WebOptions object behind the framework WebOptions interface. Each member
 * reads, writes or calls the COM object directly, casting enums between the interop and framework
 * types and wrapping Application. The constructor is private, so instances come only from the
 * static Create overloads. Create reuses a wrapper found in the shared s_Instances dictionary
 * under a WeakKey of the COM object and builds one only when the lookup misses. The constructor
 * registers each new wrapper and the finalizer removes it.
 */
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Excel {
    public class WebOptions : IWrapperObject, Prirevia.Office.Framework.Excel.WebOptions {
        /// <summary>
        /// Null input gives null. Otherwise a WeakKey built from obj is looked up in s_Instances,
        /// and a non-null hit is returned as is. A miss constructs a wrapper whose constructor
        /// registers it under that same key, so a later lookup with a matching key can reuse it.
        /// </summary>
        public static WebOptions Create(Microsoft.Office.Interop.Excel.WebOptions obj) {
            WebOptions rc = null;
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                rc = s_Instances.Find(key);
                if (rc == null) {
                    rc = new WebOptions(obj, key);
                }
            }
            return rc;
        }
        public static WebOptions Create(Object obj) {
            // An existing wrapper comes back unchanged through the as cast and a COM WebOptions
            // goes to the typed overload. Anything else, null included, yields null.
            if (!(obj is Microsoft.Office.Interop.Excel.WebOptions)) return obj as WebOptions;
            return Create(obj as Microsoft.Office.Interop.Excel.WebOptions);
        } // end Create
        private WebOptions(Microsoft.Office.Interop.Excel.WebOptions obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<WebOptions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Runs when the garbage collector finalizes this wrapper, so the registry entry lasts from
        /// construction until then.
        /// </summary>
        ~WebOptions() {
            s_Instances.Remove(m_WeakWrapper);
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<WebOptions> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<WebOptions>();
        private Microsoft.Office.Interop.Excel.WebOptions m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<WebOptions> m_WeakWrapper;
        public Object UnderlyingCOMObject { get { return m_obj; } }
        // Accessors for WebOptions
        public bool AllowPNG {
            get { return m_obj.AllowPNG; }
            set { m_obj.AllowPNG = value; }
        }
        public Prirevia.Office.Framework.Excel.Application Application {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator {
            // A plain cast between enum types keeps the numeric value, so the interop and
            // framework enums must agree value for value.
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }
        public bool DownloadComponents {
            get { return m_obj.DownloadComponents; }
            set { m_obj.DownloadComponents = value; }
        }
        public Prirevia.Office.Framework.Core.MsoEncoding Encoding {
            get { return (Prirevia.Office.Framework.Core.MsoEncoding)m_obj.Encoding; }
            set { m_obj.Encoding = (Microsoft.Office.Core.MsoEncoding)value; }
        }
        public string FolderSuffix {
            get { return m_obj.FolderSuffix; }
        }
        public string LocationOfComponents {
            get { return m_obj.LocationOfComponents; }
            set { m_obj.LocationOfComponents = value; }
        }
        public bool OrganizeInFolder {
            get { return m_obj.OrganizeInFolder; }
            set { m_obj.OrganizeInFolder = value; }
        }
        public int PixelsPerInch {
            get { return m_obj.PixelsPerInch; }
            set { m_obj.PixelsPerInch = value; }
        }
        public bool RelyOnCSS {
            get { return m_obj.RelyOnCSS; }
            set { m_obj.RelyOnCSS = value; }
        }
        public bool RelyOnVML {
            get { return m_obj.RelyOnVML; }
            set { m_obj.RelyOnVML = value; }
        }
        public Prirevia.Office.Framework.Core.MsoScreenSize ScreenSize {
            get { return (Prirevia.Office.Framework.Core.MsoScreenSize)m_obj.ScreenSize; }
            set { m_obj.ScreenSize = (Microsoft.Office.Core.MsoScreenSize)value; }
        }
        public Prirevia.Office.Framework.Core.MsoTargetBrowser TargetBrowser {
            get { return (Prirevia.Office.Framework.Core.MsoTargetBrowser)m_obj.TargetBrowser; }
            set { m_obj.TargetBrowser = (Microsoft.Office.Core.MsoTargetBrowser)value; }
        }
        // Methods of WebOptions
        public void UseDefaultFolderSuffix() {
            m_obj.UseDefaultFolderSuffix();
        }
        public bool UseLongFileNames {
            get { return m_obj.UseLongFileNames; }
            set { m_obj.UseLongFileNames = value; }
        }
    }
}
