/*
 * Wraps the interop collection of file types used by a search. The collection's elements are enum
 * values, so the wrapper converts them by numeric cast instead of creating element wrappers. Add
 * and Remove forward to the interop collection. The indexer and GetEnumerator return framework
 * MsoFileType values. Instances follow the shared Create, s_Instances and finalizer pattern.
 */
namespace Prirevia.Office.Core
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class FileTypes : IWrapperObject, Prirevia.Office.Framework.Core.FileTypes
    {
        private Microsoft.Office.Core.FileTypes m_obj;
        private WeakWrapper<FileTypes> m_WeakWrapper;
        /// <summary>
        /// Holds the enum values copied by the latest GetEnumerator call.
        /// </summary>
        private System.Collections.Generic.List<Prirevia.Office.Framework.Core.MsoFileType> m_Enumerable; // used to construct an enumerable list

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileTypes
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileTypes</param>
        public static FileTypes Create(Microsoft.Office.Core.FileTypes obj)
        {
            FileTypes _wrapper = null;
            
            // A null interop collection returns null.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // A new wrapper is made only when the registry has no entry for the key.
                if (_wrapper == null)
                {
                    _wrapper = new FileTypes(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileTypes
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileTypes</param>
        public static FileTypes Create(object obj)
        {
            // Passes an existing wrapper through unchanged, and returns null for other non-interop
            // input.
            if (!(obj is Microsoft.Office.Core.FileTypes))
            {
            return obj as FileTypes;
        }
            return Create((Microsoft.Office.Core.FileTypes)obj);
        }

        /// <summary>
        /// the FileTypes view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileTypes</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.FileTypes.)</param>
        private FileTypes(Microsoft.Office.Core.FileTypes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FileTypes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FileTypes()
        {
            // Removes the registry entry on finalization.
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
        private static WrapperDictionary<FileTypes> s_Instances = new WrapperDictionary<FileTypes>();

		public void Add(Prirevia.Office.Framework.Core.MsoFileType FileType)
		{
// The file type goes to the interop Add as given.
m_obj.Add(FileType);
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
			// Builds a snapshot, so types added or removed later do not appear in an enumerator
			// already returned.
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.MsoFileType>();
			
			// Each element is cast to the interop enum, then cast by number to the framework enum;
			// a non-matching element would throw InvalidCastException.
			foreach (Microsoft.Office.Core.MsoFileType m in m_obj)
			{
				m_Enumerable.Add((Prirevia.Office.Framework.Core.MsoFileType)m);
			}
			
			return m_Enumerable.GetEnumerator();
		}

		public void Remove(int Index)
		{
// Index goes unchanged to the interop Remove, which applies its own range checks.
m_obj.Remove(Index);
		}

		public Prirevia.Office.Framework.Core.MsoFileType this[int Index]
		{
			get
			{
				// The interop value is cast by number, so the framework enum must use the same
				// numeric values.
				return((Prirevia.Office.Framework.Core.MsoFileType)m_obj[Index]);
			}
		}
    }
}
