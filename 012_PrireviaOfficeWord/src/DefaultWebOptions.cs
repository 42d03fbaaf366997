/*
 * Exposes the Word interop DefaultWebOptions through Framework.Word.DefaultWebOptions. Create
 * returns an existing wrapper from the static s_Instances registry when one is found for the COM
 * object, or builds a new one that adds itself there; the finalizer removes it. Boolean, integer
 * and string members forward to m_obj on every access, with no caching. BrowserLevel, Encoding,
 * ScreenSize and TargetBrowser cross between interop and Framework enums by numeric casts, and
 * Fonts is wrapped through the Core WebPageFonts type. Setting a value changes the COM object
 * immediately.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class DefaultWebOptions : IWrapperObject, Framework.Word.DefaultWebOptions
    {
        #region private
        
        /// <summary>
        /// The only link to Word; every member reads or writes it directly.
        /// </summary>
        private Microsoft.Office.Interop.Word.DefaultWebOptions m_obj;
    	
        
        private WeakWrapper<DefaultWebOptions> m_WeakWrapper;
        /// <summary>
        /// Static and shared by all DefaultWebOptions wrappers; Create, the constructor and the
        /// finalizer are its only users.
        /// </summary>
        static WrapperDictionary<DefaultWebOptions> s_Instances = new WrapperDictionary<DefaultWebOptions>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Returns null for null. If Find gives a registered wrapper, that wrapper is returned;
        /// otherwise the constructor builds and registers a new one.
        /// </summary>
        public static DefaultWebOptions Create(Microsoft.Office.Interop.Word.DefaultWebOptions obj)
        {
            DefaultWebOptions instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new DefaultWebOptions(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// An interop DefaultWebOptions goes to the typed Create, and a DefaultWebOptions wrapper
        /// is returned unchanged. Any other value, and null, gives null.
        /// </summary>
        public static DefaultWebOptions Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.DefaultWebOptions)
                return Create(obj as Microsoft.Office.Interop.Word.DefaultWebOptions);

            return obj as DefaultWebOptions;
        }

        #endregion

		#region Constructor

        /// <summary>
        /// Private, so Create is the sole path. The Add here makes the wrapper findable under the
        /// key that Create built.
        /// </summary>
        private DefaultWebOptions(Microsoft.Office.Interop.Word.DefaultWebOptions obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<DefaultWebOptions>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// When the garbage collector finalizes this wrapper, its registry entry is removed.
        /// </summary>
        ~DefaultWebOptions()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
                
        #endregion


        /// <summary>
        /// Other wrappers unwrap their arguments through this property, as the Borders and Font
        /// setters in ConditionalStyle do.
        /// </summary>
        public object UnderlyingCOMObject
        {

            get
            {
                return m_obj;
            }
        }

        

        /// <summary>
        /// The boolean options are plain pass-throughs: each get and set is one COM call, and
        /// nothing is stored here.
        /// </summary>
        public bool AllowPNG
        {
            get
            {
                bool ret = m_obj.AllowPNG;
                return ret;
            }
            
            set
            {
                m_obj.AllowPNG = value;
            }
        }
        
        
        public bool AlwaysSaveInDefaultEncoding
        {
            get
            {
                bool ret = m_obj.AlwaysSaveInDefaultEncoding;
                return ret;
            }
            
            set
            {
                m_obj.AlwaysSaveInDefaultEncoding = value;
            }
        }
        
        
        public Framework.Word.Application Application
        {
            get
            {

                Microsoft.Office.Interop.Word.Application ret = m_obj.Application;

            	return (Prirevia.Office.Word.Application.Create(ret));
            }
            
        }
        
        
        /// <summary>
        /// A Word enum cast by numeric value both ways, so the Framework WdBrowserLevel must match
        /// the interop numbering.
        /// </summary>
        public Framework.Word.WdBrowserLevel BrowserLevel
        {
            get
            {
                Microsoft.Office.Interop.Word.WdBrowserLevel ret = m_obj.BrowserLevel;
                return (Framework.Word.WdBrowserLevel)ret;
            }
            
            set
            {
                m_obj.BrowserLevel = (Microsoft.Office.Interop.Word.WdBrowserLevel)value;
            }
        }
        
        
        public bool CheckIfOfficeIsHTMLEditor
        {
            get
            {
                bool ret = m_obj.CheckIfOfficeIsHTMLEditor;
                return ret;
            }
            
            set
            {
                m_obj.CheckIfOfficeIsHTMLEditor = value;
            }
        }
        
        
        public bool CheckIfWordIsDefaultHTMLEditor
        {
            get
            {
                bool ret = m_obj.CheckIfWordIsDefaultHTMLEditor;
                return ret;
            }
            
            set
            {
                m_obj.CheckIfWordIsDefaultHTMLEditor = value;
            }
        }
        
        
        public int Creator
        {
            get
            {
                int ret = m_obj.Creator;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// An Office Core enum cast by number, so Framework.Core.MsoEncoding values must line up
        /// with Office Core.
        /// </summary>
        public Framework.Core.MsoEncoding Encoding
        {
            get
            {
                Microsoft.Office.Core.MsoEncoding ret = m_obj.Encoding;
                return (Framework.Core.MsoEncoding)ret;
            }
            
            set
            {
                m_obj.Encoding = (Microsoft.Office.Core.MsoEncoding)value;
            }
        }
        
        
        /// <summary>
        /// Only a getter is offered here.
        /// </summary>
        public string FolderSuffix
        {
            get
            {
                string ret = m_obj.FolderSuffix;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Wrapped through Prirevia.Office.Core.WebPageFonts.Create, a Core wrapper rather than a
        /// Word one, and no setter is offered.
        /// </summary>
        public Framework.Core.WebPageFonts Fonts
        {
            get
            {

                Microsoft.Office.Core.WebPageFonts ret = m_obj.Fonts;

            	return (Prirevia.Office.Core.WebPageFonts.Create(ret));
            }
            
        }
        
        
        public bool OptimizeForBrowser
        {
            get
            {
                bool ret = m_obj.OptimizeForBrowser;
                return ret;
            }
            
            set
            {
                m_obj.OptimizeForBrowser = value;
            }
        }
        
        
        public bool OrganizeInFolder
        {
            get
            {
                bool ret = m_obj.OrganizeInFolder;
                return ret;
            }
            
            set
            {
                m_obj.OrganizeInFolder = value;
            }
        }
        
        
        /// <summary>
        /// Returned raw, without any Create call.
        /// </summary>
        public object Parent
        {
            get
            {
                object ret = m_obj.Parent;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// The int goes to COM unchanged; zero or negative values are not rejected in this class.
        /// </summary>
        public int PixelsPerInch
        {
            get
            {
                int ret = m_obj.PixelsPerInch;
                return ret;
            }
            
            set
            {
                m_obj.PixelsPerInch = value;
            }
        }
        
        
        public bool RelyOnCSS
        {
            get
            {
                bool ret = m_obj.RelyOnCSS;
                return ret;
            }
            
            set
            {
                m_obj.RelyOnCSS = value;
            }
        }
        
        
        public bool RelyOnVML
        {
            get
            {
                bool ret = m_obj.RelyOnVML;
                return ret;
            }
            
            set
            {
                m_obj.RelyOnVML = value;
            }
        }
        
        
        public bool SaveNewWebPagesAsWebArchives
        {
            get
            {
                bool ret = m_obj.SaveNewWebPagesAsWebArchives;
                return ret;
            }
            
            set
            {
                m_obj.SaveNewWebPagesAsWebArchives = value;
            }
        }
        
        
        /// <summary>
        /// Cast by number between the Framework and Office Core enums, in both directions.
        /// </summary>
        public Framework.Core.MsoScreenSize ScreenSize
        {
            get
            {
                Microsoft.Office.Core.MsoScreenSize ret = m_obj.ScreenSize;
                return (Framework.Core.MsoScreenSize)ret;
            }
            
            set
            {
                m_obj.ScreenSize = (Microsoft.Office.Core.MsoScreenSize)value;
            }
        }
        
        
        /// <summary>
        /// Same numeric cast as ScreenSize; undefined values pass through unchecked.
        /// </summary>
        public Framework.Core.MsoTargetBrowser TargetBrowser
        {
            get
            {
                Microsoft.Office.Core.MsoTargetBrowser ret = m_obj.TargetBrowser;
                return (Framework.Core.MsoTargetBrowser)ret;
            }
            
            set
            {
                m_obj.TargetBrowser = (Microsoft.Office.Core.MsoTargetBrowser)value;
            }
        }
        
        
        public bool UpdateLinksOnSave
        {
            get
            {
                bool ret = m_obj.UpdateLinksOnSave;
                return ret;
            }
            
            set
            {
                m_obj.UpdateLinksOnSave = value;
            }
        }
        
        
        public bool UseLongFileNames
        {
            get
            {
                bool ret = m_obj.UseLongFileNames;
                return ret;
            }
            
            set
            {
                m_obj.UseLongFileNames = value;
            }
        }
        
        

		#region Enumerators





		#endregion
        
        
     }
} 
