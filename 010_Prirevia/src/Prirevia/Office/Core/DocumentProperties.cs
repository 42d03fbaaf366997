/*
 * Wraps an interop collection of document properties. It forwards Add, Count and the parent links,
 * and it returns each property wrapped through DocumentProperty.Create. Wrappers are made only by
 * Create, which reuses the wrapper registered in s_Instances under the object's WeakKey or else
 * builds and registers a new one. The finalizer removes the entry again. Enumeration copies the
 * collection into a list of wrappers at the moment GetEnumerator is called.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class DocumentProperties : IWrapperObject, Prirevia.Office.Framework.Core.DocumentProperties
    {
        private Microsoft.Office.Core.DocumentProperties m_obj;
        private WeakWrapper<DocumentProperties> m_WeakWrapper;
        /// <summary>
        /// Holds the wrapper list from the most recent GetEnumerator call; each call overwrites it.
        /// </summary>
        private System.Collections.Generic.List<Prirevia.Office.Framework.Core.DocumentProperty> m_Enumerable; // used to construct an enumerable list

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentProperties
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentProperties</param>
        public static DocumentProperties Create(Microsoft.Office.Core.DocumentProperties obj)
        {
            DocumentProperties _wrapper = null;
            
            // A null interop collection returns null without consulting the registry.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // No match was found in s_Instances, so a wrapper is built and registered by its
                // constructor.
                if (_wrapper == null)
                {
                    _wrapper = new DocumentProperties(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentProperties
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentProperties</param>
        public static DocumentProperties Create(object obj)
        {
            // Non-interop input returns via an as-cast: an existing wrapper as-is, everything else
            // as null.
            if (!(obj is Microsoft.Office.Core.DocumentProperties))
            {
            return obj as DocumentProperties;
        }
            return Create((Microsoft.Office.Core.DocumentProperties)obj);
        }

        /// <summary>
        /// the DocumentProperties view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentProperties</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.DocumentProperties.)</param>
        private DocumentProperties(Microsoft.Office.Core.DocumentProperties obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<DocumentProperties>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DocumentProperties()
        {
            // Removes the entry the constructor added once this wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        private static WrapperDictionary<DocumentProperties> s_Instances = new WrapperDictionary<DocumentProperties>();

		/// <summary>
		/// All five arguments go unchanged to the interop Add, and the new property is wrapped; a
		/// null result gives a null wrapper.
		/// </summary>
		public Prirevia.Office.Framework.Core.DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value, object LinkSource)
		{
			return(Prirevia.Office.Core.DocumentProperty.Create(m_obj.Add(Name, LinkToContent, Type, Value, LinkSource)));
		}

		public object Application
		{
			get
			{
				return(m_obj.Application);
			}
		}

		public int Count
		{
			get
			{
				return(m_obj.Count);
			}
		}

		public int Creator
		{
			get
			{
				return(m_obj.Creator);
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Builds a fresh snapshot list on each call, so properties added later are missed by
			// an enumerator obtained earlier.
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.DocumentProperty>();
			
			// Each element is cast to the interop property type, and a mismatched element would
			// throw InvalidCastException.
			foreach (Microsoft.Office.Core.DocumentProperty m in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.DocumentProperty.Create(m));
			}
			
			return m_Enumerable.GetEnumerator();
		}

		public object Parent
		{
			get
			{
				return(m_obj.Parent);
			}
		}

		/// <summary>
		/// Index is typed object and passes unconverted to the interop indexer, which decides what
		/// kinds of key it accepts. The property it returns is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Core.DocumentProperty this[object Index]
		{
			get
			{
				return(Prirevia.Office.Core.DocumentProperty.Create(m_obj[Index]));
			}
		}
    }
}
