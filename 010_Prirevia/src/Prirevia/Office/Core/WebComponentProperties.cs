/*
 * Wraps a COM web component properties object behind the framework's WebComponentProperties
 * interface. The static Create methods reuse a wrapper from the shared s_Instances table when one
 * exists under a key built from the COM object, and otherwise construct one. The constructor
 * registers the wrapper and the finalizer unregisters it. Each property forwards straight to the
 * COM object with no conversion, and Shape is returned as a raw object.
 */
using Prirevia.Office.Framework;
namespace Prirevia.Office.Core
{
    public class WebComponentProperties : IWrapperObject, Prirevia.Office.Framework.Core.WebComponentProperties
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<
                Prirevia.Office.Core.WebComponentProperties> s_Instances =
                    new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.WebComponentProperties>();
        
        
        
        /// <summary>
        /// Null COM input returns null. Otherwise a wrapper found by Find is reused, and a new one
        /// is built only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponentProperties Create(
                        Microsoft.Office.Core.WebComponentProperties obj)
        {
            Prirevia.Office.Core.WebComponentProperties wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.WebComponentProperties(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Input that is not a COM web component properties object goes through an as-cast, so an
        /// existing wrapper comes back unchanged and null or an unrelated value gives null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponentProperties Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.WebComponentProperties))
                return obj as Prirevia.Office.Core.WebComponentProperties;
            return Create(obj as Microsoft.Office.Core.WebComponentProperties);
        }

        private Microsoft.Office.Core.WebComponentProperties m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponentProperties> m_WeakWrapper;

        /// <summary>
        /// Adds the new wrapper to s_Instances before Create returns it, so the next Create with an
        /// equal key finds it.
        /// </summary>
        private WebComponentProperties(Microsoft.Office.Core.WebComponentProperties obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponentProperties>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's entry from s_Instances during finalization.
        /// </summary>
        ~WebComponentProperties()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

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

        /// <summary>
        /// PreviewHTML is separate from HTML; each string is forwarded to its own COM property, and
        /// writing one does nothing here to the other.
        /// </summary>
        public string PreviewHTML
        {
            get
            {
                return m_obj.PreviewHTML;
            }
            set
            {
                m_obj.PreviewHTML = value;
            }
        }

        /// <summary>
        /// Returned unwrapped as an object, unlike the wrappers produced by Create elsewhere in
        /// this namespace.
        /// </summary>
        public object Shape
        {
            get { return m_obj.Shape; }
        }

        /// <summary>
        /// Tag is a string stored on the COM object; the wrapper keeps no copy.
        /// </summary>
        public string Tag
        {
            get
            {
                return m_obj.Tag;
            }
            set
            {
                m_obj.Tag = value;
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
        /// Width and Height are ints forwarded unchanged.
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
