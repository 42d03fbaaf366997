/*
 * Wraps Word's collection of languages behind C.Languages, using the same find-or-construct
 * factory, self-registration and finalizer cleanup as Language. Callers reach single items through
 * get_Item and the whole set through GetEnumerator. Both pass each COM element through
 * Language.Create, so callers only ever see Language wrappers and never raw interop objects.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class Languages : IWrapperObject, C.Languages
    {
        private Microsoft.Office.Interop.Word.Languages m_obj;
        private WeakWrapper<Languages> m_WeakWrapper;
        /// <summary>
        /// One table shared by all Languages wrappers, separate from the table Language keeps for
        /// its items.
        /// </summary>
        private static WrapperDictionary<Languages> s_Instances = new WrapperDictionary<Languages>();

        public static Languages Create(Microsoft.Office.Interop.Word.Languages obj)
        {
            Languages wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new Languages(obj, key);
            }

            return wrapper;
        }

        public static Languages Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Languages))
                return obj as Languages;

            return Create(obj as Microsoft.Office.Interop.Word.Languages);
        }

        private Languages(Microsoft.Office.Interop.Word.Languages obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Languages>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Languages()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Application Application
        {
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public int Count
        {
			get { return m_obj.Count; }
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, so only
        /// the most recent snapshot stays referenced by this wrapper.
        /// </summary>
        List<Language> m_Enumerable;
		public Prirevia.Office.Framework.Word.Language get_Item(ref object Index)
		{
			// Index is forwarded by reference to the COM Item call, so any change that call makes
			// to it is visible to the caller afterwards.
			return Language.Create(m_obj.Item(ref Index));
		}

		public global::System.Collections.IEnumerator GetEnumerator()
        {
            // A fresh list on every call gives a snapshot. Languages added or removed later do not
            // appear in an enumerator already returned, and calling again rebuilds the list from
            // COM.
            m_Enumerable = new List<Language>();
			// The foreach casts each element to the interop Language. An element of another type
			// would throw InvalidCastException here, before any enumerator is returned.
			foreach (Microsoft.Office.Interop.Word.Language i in m_obj)
            {
				m_Enumerable.Add(Language.Create(i));
			}
            return m_Enumerable.GetEnumerator();
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

	}
}
