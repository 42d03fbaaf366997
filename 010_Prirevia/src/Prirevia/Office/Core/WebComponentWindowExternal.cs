/*
 * Wraps a COM web component window-external object behind the framework's
 * WebComponentWindowExternal interface. Create reuses a wrapper from the shared s_Instances table
 * under a key built from the COM object, or builds one that the constructor registers and the
 * finalizer removes. Most members are read-only pass-throughs. WebComponent is the exception: it
 * passes its COM result to WebComponent.Create, so it shares that class's own wrapper table.
 */
using Prirevia.Office.Framework;
namespace Prirevia.Office.Core
{
    public class WebComponentWindowExternal : IWrapperObject, Prirevia.Office.Framework.Core.WebComponentWindowExternal
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<
                Prirevia.Office.Core.WebComponentWindowExternal> s_Instances =
                    new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.WebComponentWindowExternal>();
        
        
        
        
        /// <summary>
        /// A null COM object gives null. Otherwise the wrapper Find returns is reused, and one is
        /// built only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponentWindowExternal Create(
                        Microsoft.Office.Core.WebComponentWindowExternal obj)
        {
            Prirevia.Office.Core.WebComponentWindowExternal wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.WebComponentWindowExternal(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Values that are not the COM type go through an as-cast, so an existing wrapper passes
        /// through and anything else yields null.
        /// </summary>
        public static Prirevia.Office.Core.WebComponentWindowExternal Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.WebComponentWindowExternal))
                return obj as Prirevia.Office.Core.WebComponentWindowExternal;
            return Create(obj as Microsoft.Office.Core.WebComponentWindowExternal);
        }

        private Microsoft.Office.Core.WebComponentWindowExternal m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponentWindowExternal> m_WeakWrapper;




        /// <summary>
        /// Registers the wrapper so that later Create calls with an equal key reuse it.
        /// </summary>
        private WebComponentWindowExternal(Microsoft.Office.Core.WebComponentWindowExternal obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.WebComponentWindowExternal>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Takes this wrapper's entry out of s_Instances when it is finalized.
        /// </summary>
        ~WebComponentWindowExternal()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        /// <summary>
        /// Returned as a raw object, not wrapped.
        /// </summary>
        public object Application
        {
            get { return m_obj.Application; }
        }

        public string ApplicationName
        {
            get { return m_obj.ApplicationName; }
        }

        public int ApplicationVersion
        {
            get { return m_obj.ApplicationVersion; }
        }

        /// <summary>
        /// Forwards with no arguments; this wrapper stays registered until finalized regardless of
        /// the window closing.
        /// </summary>
        public void CloseWindow()
        {
            m_obj.CloseWindow();
        }

        public int InterfaceVersion
        {
            get { return m_obj.InterfaceVersion; }
        }

        /// <summary>
        /// WebComponent.Create returns null for a null COM value and otherwise reuses a wrapper
        /// registered in WebComponent's table under an equal key, so repeated reads need not build
        /// new wrappers.
        /// </summary>
        public Prirevia.Office.Framework.Core.WebComponent WebComponent
        {
            get { return Prirevia.Office.Core.WebComponent.Create(m_obj.WebComponent); }
        }
    }
}
