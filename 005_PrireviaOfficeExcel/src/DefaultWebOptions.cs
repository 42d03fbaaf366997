/*
 * Wraps Excel's interop DefaultWebOptions behind the framework interface. Almost every member
 * reads or writes the matching property on the held COM object. Create is the only way to obtain
 * an instance: it returns a wrapper already found in the static s_Instances registry or builds and
 * registers a new one, and the finalizer later unregisters it. Office-wide enum settings such as
 * Encoding, ScreenSize and TargetBrowser are cast both ways between the framework Core enums and
 * the interop Core enums. The Fonts collection comes back wrapped by the Core WebPageFonts
 * factory.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class DefaultWebOptions:Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DefaultWebOptions
    {
        /// <summary>
        /// The interop options object that all members forward to; it is set only in the
        /// constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.DefaultWebOptions
            m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<DefaultWebOptions> m_WeakWrapper;

        /// <summary>
        /// A static registry shared by all DefaultWebOptions wrappers, used by Create, the
        /// constructor and the finalizer.
        /// </summary>
        private static WrapperDictionary<DefaultWebOptions> s_Instances =
            new WrapperDictionary<DefaultWebOptions>();

        /// <summary>
        /// Returns null for null. Otherwise the key is looked up in s_Instances, and a new wrapper,
        /// which registers itself, is built only when Find returns nothing.
        /// </summary>
        public static DefaultWebOptions Create(Microsoft.Office.Interop.Excel.DefaultWebOptions obj)
        {
            DefaultWebOptions ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new DefaultWebOptions(obj, key);
                }
            }
            return ret;
        }
        /// <summary>
        /// Input that is not the interop type is cast with as, so a DefaultWebOptions wrapper comes
        /// back unchanged and anything else, including null, yields null.
        /// </summary>
        public static DefaultWebOptions Create(object obj)
        {
            if(!(obj is Microsoft.Office.Interop.Excel.DefaultWebOptions))
                return obj as DefaultWebOptions;
            return Create(obj as Microsoft.Office.Interop.Excel.DefaultWebOptions);
        }
            
        private DefaultWebOptions(Microsoft.Office.Interop.Excel.DefaultWebOptions obj, WeakKey key)
        {
            this.m_obj = obj;
            // The wrapper created here is kept in m_WeakWrapper so the finalizer removes the same
            // entry that is added below.
            this.m_WeakWrapper = new WeakWrapper<DefaultWebOptions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DefaultWebOptions()
        {
			// object may be disposed already...
            s_Instances.Remove(m_WeakWrapper);
        }

        public object
                        UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    
        public
            bool
            AllowPNG
        {
            get
            {
                return m_obj.AllowPNG;
            }
            set
            {
                m_obj.AllowPNG = value;
            }
        }

        public
            bool
            AlwaysSaveInDefaultEncoding
        {
            get
            {
                return m_obj.AlwaysSaveInDefaultEncoding;
            }
            set
            {
                m_obj.AlwaysSaveInDefaultEncoding = value;
            }
        }

        public
            Prirevia.Office.Framework.Excel.Application
            Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public
            bool
            CheckIfOfficeIsHTMLEditor
        {
            get
            {
                return m_obj.CheckIfOfficeIsHTMLEditor;
            }
            set
            {
                m_obj.CheckIfOfficeIsHTMLEditor = value;
            }
        }

        public
            Prirevia.Office.Framework.Excel.XlCreator
            Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public
            bool
            DownloadComponents
        {
            get
            {
                return m_obj.DownloadComponents;
            }
            set
            {
                m_obj.DownloadComponents = value;
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoEncoding
            Encoding
        {
            get
            {
                // The value crosses between the framework and Microsoft.Office.Core MsoEncoding
                // enums by underlying number in both the getter and the setter, so the two enums
                // must agree value for value.
                return (Prirevia.Office.Framework.Core.MsoEncoding)m_obj.Encoding;
            }
            set
            {
                m_obj.Encoding = (Microsoft.Office.Core.MsoEncoding)value;
            }
        }

        public
            string
            FolderSuffix
        {
            get
            {
                // Read-only here: no setter is exposed.
                return m_obj.FolderSuffix;
            }
        }

        public
            Prirevia.Office.Framework.Core.WebPageFonts
            Fonts
        {
            get
            {
                // Wrapped by the factory in the Prirevia.Office.Core namespace rather than an
                // Excel one, matching the Core interface type of this property.
                return Prirevia.Office.Core.WebPageFonts.Create(m_obj.Fonts);
            }
        }

        public
            bool
            LoadPictures
        {
            get
            {
                return m_obj.LoadPictures;
            }
            set
            {
                m_obj.LoadPictures = value;
            }
        }

        public
            string
            LocationOfComponents
        {
            get
            {
                return m_obj.LocationOfComponents;
            }
            set
            {
                // The string goes to COM as given; no check is made here for null or empty values.
                m_obj.LocationOfComponents = value;
            }
        }

        public
            bool
            OrganizeInFolder
        {
            get
            {
                return m_obj.OrganizeInFolder;
            }
            set
            {
                m_obj.OrganizeInFolder = value;
            }
        }

        public
            int
            PixelsPerInch
        {
            get
            {
                return m_obj.PixelsPerInch;
            }
            set
            {
                // No range check is made here, so any int reaches COM, and it is COM that accepts
                // or rejects the value.
                m_obj.PixelsPerInch = value;
            }
        }

        public
            bool
            RelyOnCSS
        {
            get
            {
                return m_obj.RelyOnCSS;
            }
            set
            {
                m_obj.RelyOnCSS = value;
            }
        }

        public
            bool
            RelyOnVML
        {
            get
            {
                return m_obj.RelyOnVML;
            }
            set
            {
                m_obj.RelyOnVML = value;
            }
        }

        public
            bool
            SaveHiddenData
        {
            get
            {
                return m_obj.SaveHiddenData;
            }
            set
            {
                m_obj.SaveHiddenData = value;
            }
        }

        public
            bool
            SaveNewWebPagesAsWebArchives
        {
            get
            {
                return m_obj.SaveNewWebPagesAsWebArchives;
            }
            set
            {
                m_obj.SaveNewWebPagesAsWebArchives = value;
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoScreenSize
            ScreenSize
        {
            get
            {
                // Cast by underlying number in both directions between the framework and interop
                // MsoScreenSize.
                return (Prirevia.Office.Framework.Core.MsoScreenSize)m_obj.ScreenSize;
            }
            set
            {
                m_obj.ScreenSize = (Microsoft.Office.Core.MsoScreenSize)value;
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoTargetBrowser
            TargetBrowser
        {
            get
            {
                // Cast by underlying number in both directions, the same way as ScreenSize.
                return (Prirevia.Office.Framework.Core.MsoTargetBrowser)m_obj.TargetBrowser;
            }
            set
            {
                m_obj.TargetBrowser = (Microsoft.Office.Core.MsoTargetBrowser)value;
            }
        }

        public
            bool
            UpdateLinksOnSave
        {
            get
            {
                return m_obj.UpdateLinksOnSave;
            }
            set
            {
                m_obj.UpdateLinksOnSave = value;
            }
        }

        public
            bool
            UseLongFileNames
        {
            get
            {
                return m_obj.UseLongFileNames;
            }
            set
            {
                m_obj.UseLongFileNames = value;
            }
        }

    }
}
