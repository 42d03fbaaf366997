/*
 * Wraps a COM SearchScope object behind the framework's SearchScope interface as a read-only view
 * forwarding to the held COM reference. Create returns the wrapper registered for the object's
 * weak key, or constructs one that registers itself, and the finalizer removes the entry. The
 * ScopeFolder property wraps its result through ScopeFolder.Create, while Type is cast from the
 * interop enum.
 */
using System;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class SearchScope : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SearchScope
    {
        /// <summary>
        /// This is the COM object all getters read through, assigned only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.SearchScope m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<SearchScope> m_WeakWrapper;

        /// <summary />
        public static SearchScope Create(Microsoft.Office.Core.SearchScope obj)
        {
            SearchScope result = null;
            // A null argument returns null without a lookup.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A registered wrapper for this key is returned instead of a new one.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new SearchScope(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static SearchScope Create(object obj)
        {
            // A non-COM argument, null included, is cast: a SearchScope wrapper comes back
            // unchanged and anything else gives null.
            if (!(obj is Microsoft.Office.Core.SearchScope))
            {
                return obj as SearchScope;
            }
            return Create(obj as Microsoft.Office.Core.SearchScope);
        }

        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private SearchScope(Microsoft.Office.Core.SearchScope obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SearchScope>(key, this);
            // The wrapper registers itself after m_obj is set.
            s_Instances.Add(m_WeakWrapper);
        }

        ~SearchScope()
        {
            // This removes the entry added by the constructor.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary />
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Application
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        /// <summary>
        /// Creator
        /// </summary>
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// SearchScope.ScopeFolder
        /// </summary>
        public Prirevia.Office.Framework.Core.ScopeFolder ScopeFolder
        {
            get
            {
                // Each read asks COM for the folder again and wraps it through ScopeFolder.Create,
                // which reuses an already registered wrapper when one exists.
                return Prirevia.Office.Core.ScopeFolder.Create(m_obj.ScopeFolder);
            }
        }

        /// <summary>
        /// SearchScope.Type
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoSearchIn Type
        {
            get
            {
                // The cast is by numeric value, so the two search-location enums must agree on
                // each member's number.
                return (Prirevia.Office.Framework.Core.MsoSearchIn)m_obj.Type;
            }
        }

        /// <summary>
        /// This static registry is shared by every SearchScope wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<SearchScope> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SearchScope>();
    }
}
