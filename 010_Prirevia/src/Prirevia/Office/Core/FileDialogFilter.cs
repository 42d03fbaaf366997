/*
 * Wraps one interop file dialog filter as a read-only view. Description, extensions, application,
 * creator and parent are each read from the interop object on every access, and nothing is cached.
 * Instances come only from Create, which returns the wrapper registered in s_Instances for the
 * interop object's WeakKey or else builds and registers a new one. The finalizer removes the
 * entry.
 */
namespace Prirevia.Office.Core
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class FileDialogFilter : IWrapperObject, Prirevia.Office.Framework.Core.FileDialogFilter
    {
        /// <summary>
        /// The interop filter that every getter reads from.
        /// </summary>
        private Microsoft.Office.Core.FileDialogFilter m_obj;
        /// <summary>
        /// The registry entry for this wrapper, removed by the finalizer.
        /// </summary>
        private WeakWrapper<FileDialogFilter> m_WeakWrapper;

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialogFilter
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogFilter</param>
        public static FileDialogFilter Create(Microsoft.Office.Core.FileDialogFilter obj)
        {
            FileDialogFilter _wrapper = null;
            
            // Null input gives a null wrapper without a registry lookup.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // Only a miss in s_Instances leads to a new wrapper.
                if (_wrapper == null)
                {
                    _wrapper = new FileDialogFilter(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialogFilter
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogFilter</param>
        public static FileDialogFilter Create(object obj)
        {
            // An existing wrapper comes back unchanged, and any other non-interop value comes back
            // as null.
            if (!(obj is Microsoft.Office.Core.FileDialogFilter))
            {
            return obj as FileDialogFilter;
        }
            return Create((Microsoft.Office.Core.FileDialogFilter)obj);
        }

        /// <summary>
        /// the FileDialogFilter view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogFilter</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.FileDialogFilter.)</param>
        private FileDialogFilter(Microsoft.Office.Core.FileDialogFilter obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FileDialogFilter>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FileDialogFilter()
        {
            // Drops the registry entry when this wrapper is finalized.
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
        private static WrapperDictionary<FileDialogFilter> s_Instances = new WrapperDictionary<FileDialogFilter>();

		public object Application
		{
			get
			{
				return(m_obj.Application);
			}
		}

		public int Creator
		{
			get
			{
				return(m_obj.Creator);
			}
		}

		public string Description
		{
			get
			{
				return(m_obj.Description);
			}
		}

		public string Extensions
		{
			get
			{
				return(m_obj.Extensions);
			}
		}

		public object Parent
		{
			get
			{
				return(m_obj.Parent);
			}
		}
    }
}
