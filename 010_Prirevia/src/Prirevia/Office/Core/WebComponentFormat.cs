/*
 * Wraps a COM web component format object behind the framework's WebComponentFormat interface.
 * Create looks in the shared s_Instances table under a key built from the COM object and
 * constructs a wrapper only when none is found. The constructor adds the entry and the finalizer
 * removes it. Every property and method forwards directly to the COM object, and Application and
 * Parent are returned as raw objects.
 */
using Prirevia.Office.Framework;
namespace Prirevia.Office.Core
{
    public class WebComponentFormat : IWrapperObject, Prirevia.Office.Framework.Core.WebComponentFormat
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.WebComponentFormat> s_Instances =
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.WebComponentFormat>();
        /// <summary>
        /// A null COM object yields null. Otherwise the wrapper Find returns is reused, and a new
        /// one is created only when Find gives null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponentFormat Create(
                                        Microsoft.Office.Core.WebComponentFormat obj)
        {
            Prirevia.Office.Core.WebComponentFormat wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.WebComponentFormat(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Non-COM input goes through an as-cast, so an existing wrapper is returned as is and
        /// anything else, null included, yields null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponentFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.WebComponentFormat))
                return obj as Prirevia.Office.Core.WebComponentFormat;
            return Create(obj as Microsoft.Office.Core.WebComponentFormat);
        }

        private Microsoft.Office.Core.WebComponentFormat m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponentFormat> m_WeakWrapper;

        /// <summary>
        /// Registration in s_Instances here lets later Create calls with an equal key get this
        /// instance back.
        /// </summary>
        private WebComponentFormat(Microsoft.Office.Core.WebComponentFormat obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponentFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's entry from s_Instances when the garbage collector finalizes it.
        /// </summary>
        ~WebComponentFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        /// <summary>
        /// Application and Parent are returned as plain objects; neither is passed through a Create
        /// call.
        /// </summary>
        public object Application
        {
            get { return m_obj.Application; }
        }

        public string HTML
        {
            get
            {
                return m_obj.HTML;
            }
            set
            {
                m_obj.HTML = value;
            }
        }

        public int Height
        {
            get
            {
                return m_obj.Height;
            }
            set
            {
                m_obj.Height = value;
            }
        }

        /// <summary>
        /// Forwards with no arguments; the wrapper does nothing before or after the call.
        /// </summary>
        public void LaunchPropertiesWindow()
        {
            m_obj.LaunchPropertiesWindow();
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        /// <summary>
        /// PreviewGraphic, like HTML, Name and URL, is a string passed through unchanged in both
        /// directions.
        /// </summary>
        public string PreviewGraphic
        {
            get
            {
                return m_obj.PreviewGraphic;
            }
            set
            {
                m_obj.PreviewGraphic = value;
            }
        }

        public string URL
        {
            get
            {
                return m_obj.URL;
            }
            set
            {
                m_obj.URL = value;
            }
        }

        /// <summary>
        /// Width and Height are int values forwarded without conversion or range check.
        /// </summary>
        public int Width
        {
            get
            {
                return m_obj.Width;
            }
            set
            {
                m_obj.Width = value;
            }
        }
    }
}
