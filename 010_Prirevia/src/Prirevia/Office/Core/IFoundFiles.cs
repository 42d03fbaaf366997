/*
 * Lets callers use an Office COM IFoundFiles collection of file names, with wrappers created and
 * reused through the same s_Instances registry pattern as the sibling wrappers. Count and the
 * indexer read the COM object live. Enumeration instead walks a copy of the names taken at the
 * moment GetEnumerator is called.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Core
{
    public class IFoundFiles:
        IWrapperObject,
        Prirevia.Office.Framework.Core.IFoundFiles1
    {
        private Microsoft.Office.Core.IFoundFiles m_obj;
        private WeakWrapper<IFoundFiles> m_WeakWrapper;
        static WrapperDictionary<IFoundFiles> s_Instances = new WrapperDictionary<IFoundFiles>();
        /// <summary>
        /// Holds the most recent snapshot built by GetEnumerator; each call replaces it with a
        /// fresh list.
        /// </summary>
        private List<string> m_Enumerable;

        /// <summary>
        /// Null in gives null out. Otherwise it returns the wrapper the registry finds for the key,
        /// or a newly constructed and registered one.
        /// </summary>
        public static IFoundFiles Create(Microsoft.Office.Core.IFoundFiles obj)
        {
            IFoundFiles instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new IFoundFiles(obj, key);
                }
            }
            return instance;
        }

        public static IFoundFiles Create(object obj)
        {
            return obj is Microsoft.Office.Core.IFoundFiles ? Create(obj as Microsoft.Office.Core.IFoundFiles) : obj as IFoundFiles;
        }

        private IFoundFiles(Microsoft.Office.Core.IFoundFiles obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<IFoundFiles>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~IFoundFiles()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        public int Count
        {
            get
            {
                return (m_obj.Count);
            }
        }

        /// <summary>
        /// Copies every element into a new list and returns that list's enumerator, so the returned
        /// enumerator does not see later changes to the COM collection. foreach casts each element
        /// to string, which throws InvalidCastException for a non-string item.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<string>();
            foreach (string fileName in m_obj)
            {
                m_Enumerable.Add(fileName);
            }
            return (m_Enumerable.GetEnumerator());
        }

        /// <summary>
        /// Index is passed unchanged to the COM collection; the wrapper leaves the index base and
        /// range checks to it.
        /// </summary>
        public string this[int Index]
        {
            get
            {
                return (m_obj[Index]);
            }
        }

    }
}
