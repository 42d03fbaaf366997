/*
 * Wraps a COM web page font object behind the framework's WebPageFont interface. The static Create
 * methods look up the shared s_Instances table by a key built from the COM object and construct a
 * wrapper only when none is found. The constructor adds it to the table and the finalizer removes
 * it. Font names and sizes are forwarded to the COM object unchanged.
 */
using Prirevia.Office.Framework;
namespace Prirevia.Office.Core
{
    public class WebPageFont : IWrapperObject, Prirevia.Office.Framework.Core.WebPageFont
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.WebPageFont> s_Instances =
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.WebPageFont>();
       
        /// <summary>
        /// Null in gives null out. Otherwise the wrapper Find returns is reused, and one is built
        /// only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.WebPageFont Create(Microsoft.Office.Core.WebPageFont obj)
        {
            Prirevia.Office.Core.WebPageFont wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.WebPageFont(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Non-COM input goes through an as-cast, so an existing wrapper passes through and null or
        /// an unrelated value yields null.
        /// </summary>
        public static Prirevia.Office.Core.WebPageFont Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.WebPageFont))
                return obj as Prirevia.Office.Core.WebPageFont;
            return Create(obj as Microsoft.Office.Core.WebPageFont);
        }

        private Microsoft.Office.Core.WebPageFont m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.WebPageFont> m_WeakWrapper;

        /// <summary>
        /// Registration here lets WebPageFonts and other callers get the same instance back from
        /// Create for an equal key.
        /// </summary>
        private WebPageFont(Microsoft.Office.Core.WebPageFont obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.WebPageFont>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's entry from s_Instances when the garbage collector finalizes it.
        /// </summary>
        ~WebPageFont()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Font names are strings passed through in both directions; nothing here checks that the
        /// font exists.
        /// </summary>
        public string FixedWidthFont
        {
            get
            {
                return m_obj.FixedWidthFont;
            }
            set
            {
                m_obj.FixedWidthFont = value;
            }
        }

        /// <summary>
        /// Sizes are floats forwarded unchanged, with no unit conversion or range check in the
        /// wrapper.
        /// </summary>
        public float FixedWidthFontSize
        {
            get
            {
                return m_obj.FixedWidthFontSize;
            }
            set
            {
                m_obj.FixedWidthFontSize = value;
            }
        }

        public string ProportionalFont
        {
            get
            {
                return m_obj.ProportionalFont;
            }
            set
            {
                m_obj.ProportionalFont = value;
            }
        }

        public float ProportionalFontSize
        {
            get
            {
                return m_obj.ProportionalFontSize;
            }
            set
            {
                m_obj.ProportionalFontSize = value;
            }
        }
    }
}
