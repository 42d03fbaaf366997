/*
 * Wraps the interop collection of file dialog filters. Add, Clear and Delete forward to it, and
 * the filters it returns are wrapped through FileDialogFilter.Create. Item fetches one wrapped
 * filter, and GetEnumerator wraps the whole collection into a list at call time. Instances follow
 * the shared Create, registry and finalizer pattern keyed by WeakKey.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class FileDialogFilters : IWrapperObject, Prirevia.Office.Framework.Core.FileDialogFilters
    {
        private Microsoft.Office.Core.FileDialogFilters m_obj;
        private WeakWrapper<FileDialogFilters> m_WeakWrapper;
        /// <summary>
        /// Holds the list from the most recent GetEnumerator call; each call replaces it.
        /// </summary>
        private System.Collections.Generic.List<Prirevia.Office.Framework.Core.FileDialogFilter> m_Enumerable; // used to construct an enumerable list

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialogFilters
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogFilters</param>
        public static FileDialogFilters Create(Microsoft.Office.Core.FileDialogFilters obj)
        {
            FileDialogFilters _wrapper = null;
            
            // A null collection produces a null wrapper.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // A new wrapper is built only when none is registered for the key.
                if (_wrapper == null)
                {
                    _wrapper = new FileDialogFilters(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialogFilters
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogFilters</param>
        public static FileDialogFilters Create(object obj)
        {
            // Returns an existing wrapper as-is, or null for other non-interop input.
            if (!(obj is Microsoft.Office.Core.FileDialogFilters))
            {
            return obj as FileDialogFilters;
        }
            return Create((Microsoft.Office.Core.FileDialogFilters)obj);
        }

        /// <summary>
        /// the FileDialogFilters view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogFilters</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.FileDialogFilters.)</param>
        private FileDialogFilters(Microsoft.Office.Core.FileDialogFilters obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FileDialogFilters>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FileDialogFilters()
        {
            // Removes the registry entry once this wrapper is finalized.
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
        private static WrapperDictionary<FileDialogFilters> s_Instances = new WrapperDictionary<FileDialogFilters>();

		public Prirevia.Office.Framework.Core.FileDialogFilter Add(string Description, string Extensions, object Position)
		{
			// Description, Extensions and Position are passed unchanged. The interop Add's result
			// is wrapped, so a filter already registered returns its existing wrapper.
			return(Prirevia.Office.Core.FileDialogFilter.Create(m_obj.Add(Description, Extensions, Position)));
		}

		public object Application
		{
			get
			{
				return(m_obj.Application);
			}
		}

		public void Clear()
		{
// Clear acts on the interop collection only. Filter wrappers made earlier stay registered until
// they are finalized.
m_obj.Clear();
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

		public void Delete(object filter)
		{
// The filter argument goes through as object unchanged; what it may be is decided by the interop
// Delete.
m_obj.Delete(filter);
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Takes a snapshot, so filters added, deleted or cleared afterwards do not change an
			// enumerator already handed out.
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.FileDialogFilter>();
			
			// Each element is cast to the interop filter type, and a mismatch would throw
			// InvalidCastException.
			foreach (Microsoft.Office.Core.FileDialogFilter m in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.FileDialogFilter.Create(m));
			}
			
			return m_Enumerable.GetEnumerator();
		}

		public Prirevia.Office.Framework.Core.FileDialogFilter Item(int Index)
		{
			// Index range checks are left to the interop Item; the returned filter is wrapped.
			return(Prirevia.Office.Core.FileDialogFilter.Create(m_obj.Item(Index)));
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
