/*
 * Wraps an Office interop document library version object behind the framework interface. Each
 * property and method forwards straight to the interop object held in m_obj. Wrappers come only
 * from the two Create methods. The object overload filters and casts its argument, and the typed
 * overload looks the interop object up in the static s_Instances registry by a WeakKey. It builds
 * a new wrapper only when no entry is found. The private constructor registers each new wrapper,
 * and the finalizer removes that entry again.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class DocumentLibraryVersion : IWrapperObject, Prirevia.Office.Framework.Core.DocumentLibraryVersion
    {
        /// <summary>
        /// The interop object that every member forwards to; it is set once in the constructor and
        /// is also handed out by UnderlyingCOMObject.
        /// </summary>
        private Microsoft.Office.Core.DocumentLibraryVersion m_obj;
        /// <summary>
        /// The registry entry pairing this wrapper with its key, kept so the finalizer can remove
        /// exactly the entry the constructor added.
        /// </summary>
        private WeakWrapper<DocumentLibraryVersion> m_WeakWrapper;

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentLibraryVersion
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentLibraryVersion</param>
        public static DocumentLibraryVersion Create(Microsoft.Office.Core.DocumentLibraryVersion obj)
        {
            DocumentLibraryVersion _wrapper = null;
            
            // A null interop object yields a null wrapper and never touches the registry.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // No wrapper is registered for this key, so a new one is built; its constructor
                // adds it to s_Instances before Create returns.
                if (_wrapper == null)
                {
                    _wrapper = new DocumentLibraryVersion(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.DocumentLibraryVersion
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentLibraryVersion</param>
        public static DocumentLibraryVersion Create(object obj)
        {
            // An argument that is not the interop type goes through an as-cast: an existing
            // wrapper comes back unchanged, and anything else, null included, comes back as null.
            if (!(obj is Microsoft.Office.Core.DocumentLibraryVersion))
            {
            return obj as DocumentLibraryVersion;
        }
            return Create((Microsoft.Office.Core.DocumentLibraryVersion)obj);
        }

        /// <summary>
        /// the DocumentLibraryVersion view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.DocumentLibraryVersion</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.DocumentLibraryVersion.)</param>
        private DocumentLibraryVersion(Microsoft.Office.Core.DocumentLibraryVersion obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<DocumentLibraryVersion>(key, this);
            // Registering inside the constructor lets a later Create with the same interop object
            // find this wrapper.
            s_Instances.Add(m_WeakWrapper);
        }

        ~DocumentLibraryVersion()
        {
            // Removes this wrapper's entry when the garbage collector finalizes it, so the
            // registry drops it.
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
        private static WrapperDictionary<DocumentLibraryVersion> s_Instances = new WrapperDictionary<DocumentLibraryVersion>();

		public object Application
		{
			get
			{
				return(m_obj.Application);
			}
		}

		public string Comments
		{
			get
			{
				return(m_obj.Comments);
			}
		}

		public int Creator
		{
			get
			{
				return(m_obj.Creator);
			}
		}

		public void Delete()
		{
// Deletion acts on the interop object only; this wrapper stays registered until it is finalized.
m_obj.Delete();
		}

		public int Index
		{
			get
			{
				return(m_obj.Index);
			}
		}

		public object Modified
		{
			get
			{
				return(m_obj.Modified);
			}
		}

		public string ModifiedBy
		{
			get
			{
				return(m_obj.ModifiedBy);
			}
		}

		public object Open()
		{
			return(m_obj.Open());
		}

		public object Parent
		{
			get
			{
				return(m_obj.Parent);
			}
		}

		public object Restore()
		{
			return(m_obj.Restore());
		}
    }
}
