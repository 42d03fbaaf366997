/*
 * Wraps a COM web component behind the framework's WebComponent interface. The static Create
 * methods search the shared s_Instances table with a key built from the COM object, and build a
 * wrapper only when nothing is found. The constructor registers the wrapper and the finalizer
 * removes it. Properties and methods forward directly, and Shape comes back as a raw object
 * without wrapping.
 */
using Prirevia.Office.Framework;
namespace Prirevia.Office.Core
{
    public class WebComponent : IWrapperObject, Prirevia.Office.Framework.Core.WebComponent
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.WebComponent> s_Instances = 
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.WebComponent>();
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Returns null for a null COM object. Otherwise it reuses the wrapper Find returns or,
        /// when that is null, builds a new one.
        /// </summary>
        public static Prirevia.Office.Core.WebComponent Create(Microsoft.Office.Core.WebComponent obj)
        {
            Prirevia.Office.Core.WebComponent wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.WebComponent(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Values that are not a COM web component go through an as-cast, so a wrapper passes
        /// through and null or an unrelated type yields null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponent Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.WebComponent))
                return obj as Prirevia.Office.Core.WebComponent;
            return Create(obj as Microsoft.Office.Core.WebComponent);
        }

        private Microsoft.Office.Core.WebComponent m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponent> m_WeakWrapper;




        /// <summary>
        /// Adding to s_Instances here makes the wrapper findable by later Create calls with an
        /// equal key.
        /// </summary>
        private WebComponent(Microsoft.Office.Core.WebComponent obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponent>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's entry from s_Instances during finalization.
        /// </summary>
        ~WebComponent()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        /// <summary>
        /// Commit and Revert forward without arguments. The wrapper holds no copy of HTML, Name,
        /// URL or size, so every read after either call reflects the COM object.
        /// </summary>
        public void Commit()
        {
            m_obj.Commit();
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

        /// <summary>
        /// Height and Width are int values passed through unchanged.
        /// </summary>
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

        public void Revert()
        {
            m_obj.Revert();
        }

        /// <summary>
        /// The graphic string is handed to the COM object unchanged; no check on it is made here.
        /// </summary>
        public void SetPlaceHolderGraphic(string PlaceHolderGraphic)
        {
            m_obj.SetPlaceHolderGraphic(PlaceHolderGraphic);
        }

        public object Shape
        {
            get { return m_obj.Shape; }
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
