/*
 * Wraps the interop list of items selected in a file dialog. Its elements are plain strings, so
 * they pass through without wrappers. Count, Item and the parent links forward to the interop
 * object. GetEnumerator copies the strings into a list at call time. Instances are created, reused
 * and unregistered through Create, the static s_Instances registry and the finalizer, as in the
 * other wrappers.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class FileDialogSelectedItems : IWrapperObject, Prirevia.Office.Framework.Core.FileDialogSelectedItems
    {
        private Microsoft.Office.Core.FileDialogSelectedItems m_obj;
        private WeakWrapper<FileDialogSelectedItems> m_WeakWrapper;
        /// <summary>
        /// Holds strings copied straight from the interop collection, not wrapper objects.
        /// </summary>
        private System.Collections.Generic.List<string> m_Enumerable; // used to construct an enumerable list

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialogSelectedItems
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogSelectedItems</param>
        public static FileDialogSelectedItems Create(Microsoft.Office.Core.FileDialogSelectedItems obj)
        {
            FileDialogSelectedItems _wrapper = null;
            
            // A null interop collection returns null.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // Builds and registers a wrapper only when the registry lookup misses.
                if (_wrapper == null)
                {
                    _wrapper = new FileDialogSelectedItems(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialogSelectedItems
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogSelectedItems</param>
        public static FileDialogSelectedItems Create(object obj)
        {
            // An existing wrapper passes through unchanged, and other non-interop input becomes
            // null.
            if (!(obj is Microsoft.Office.Core.FileDialogSelectedItems))
            {
            return obj as FileDialogSelectedItems;
        }
            return Create((Microsoft.Office.Core.FileDialogSelectedItems)obj);
        }

        /// <summary>
        /// the FileDialogSelectedItems view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialogSelectedItems</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.FileDialogSelectedItems.)</param>
        private FileDialogSelectedItems(Microsoft.Office.Core.FileDialogSelectedItems obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FileDialogSelectedItems>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FileDialogSelectedItems()
        {
            // Removes this wrapper from the registry on finalization.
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
        private static WrapperDictionary<FileDialogSelectedItems> s_Instances = new WrapperDictionary<FileDialogSelectedItems>();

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
			// Copies the current selection into a fresh list, so a selection made later does not
			// affect an enumerator already obtained.
			m_Enumerable = new System.Collections.Generic.List<string>();
			
			// The foreach casts each element to string, and a non-string element would throw
			// InvalidCastException.
			foreach (string m in m_obj)
			{
				m_Enumerable.Add(m);
			}
			
			return m_Enumerable.GetEnumerator();
		}

		public string Item(int Index)
		{
			// Returns the interop string directly, with the index checked only by the interop
			// Item.
			return(m_obj.Item(Index));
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
