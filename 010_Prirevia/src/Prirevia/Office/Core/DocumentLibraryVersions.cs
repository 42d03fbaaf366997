/*
 * Wraps an interop collection of document library versions. It forwards count, the versioning flag
 * and the parent links to the interop object, and it hands back wrapped items. It follows the same
 * Create, registry and finalizer pattern as the single-version wrapper. Indexed access and
 * enumeration both pass each interop element through DocumentLibraryVersion.Create. An element
 * whose wrapper is already registered therefore comes back as that wrapper instead of a new one.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class DocumentLibraryVersions : IWrapperObject, Prirevia.Office.Framework.Core.DocumentLibraryVersions
    {
        private Microsoft.Office.Core.DocumentLibraryVersions m_obj;
        private WeakWrapper<DocumentLibraryVersions> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call; every call replaces it.
        /// </summary>
        private System.Collections.Generic.List<Prirevia.Office.Framework.Core.DocumentLibraryVersion> m_Enumerable; // used to construct an enumerable list

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentLibraryVersions
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentLibraryVersions</param>
        public static DocumentLibraryVersions Create(Microsoft.Office.Core.DocumentLibraryVersions obj)
        {
            DocumentLibraryVersions _wrapper = null;
            
            // A null collection gives a null wrapper.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // Only reached when s_Instances.Find has no entry for the key; the new wrapper
                // registers itself.
                if (_wrapper == null)
                {
                    _wrapper = new DocumentLibraryVersions(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentLibraryVersions
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentLibraryVersions</param>
        public static DocumentLibraryVersions Create(object obj)
        {
            // A non-interop argument returns through an as-cast: an existing wrapper unchanged,
            // anything else as null.
            if (!(obj is Microsoft.Office.Core.DocumentLibraryVersions))
            {
            return obj as DocumentLibraryVersions;
        }
            return Create((Microsoft.Office.Core.DocumentLibraryVersions)obj);
        }

        /// <summary>
        /// the DocumentLibraryVersions view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentLibraryVersions</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.DocumentLibraryVersions.)</param>
        private DocumentLibraryVersions(Microsoft.Office.Core.DocumentLibraryVersions obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<DocumentLibraryVersions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DocumentLibraryVersions()
        {
            // Drops this wrapper's registry entry when it is finalized.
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
        private static WrapperDictionary<DocumentLibraryVersions> s_Instances = new WrapperDictionary<DocumentLibraryVersions>();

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
			// Enumeration takes a snapshot. The whole interop collection is walked and wrapped up
			// front, so versions added or removed afterwards are not seen by the returned
			// enumerator. An enumerator from an earlier call keeps iterating its own list even
			// after this field is replaced.
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.DocumentLibraryVersion>();
			
			// The foreach casts each element to the interop version type, so an element of another
			// type would throw InvalidCastException.
			foreach (Microsoft.Office.Core.DocumentLibraryVersion m in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.DocumentLibraryVersion.Create(m));
			}
			
			return m_Enumerable.GetEnumerator();
		}

		public bool IsVersioningEnabled
		{
			get
			{
				return(m_obj.IsVersioningEnabled);
			}
		}

		public object Parent
		{
			get
			{
				return(m_obj.Parent);
			}
		}

		/// <summary>
		/// Index goes unchanged to the interop indexer, which applies its own base and range
		/// checks. The result is wrapped, and null stays null.
		/// </summary>
		public Prirevia.Office.Framework.Core.DocumentLibraryVersion this[int Index]
		{
			get
			{
				return(Prirevia.Office.Core.DocumentLibraryVersion.Create(m_obj[Index]));
			}
		}
    }
}
