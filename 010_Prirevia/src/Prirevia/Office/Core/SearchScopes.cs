/*
 * Wraps a COM SearchScopes collection behind the framework SearchScopes interface. Create looks
 * for a wrapper registered in the static registry under the object's WeakKey, and builds a new one
 * only when none is found. The private constructor registers each new wrapper and the finalizer
 * unregisters it. Members forward to the COM collection, and each item is wrapped through
 * SearchScope.Create as it is read.
 */
using System;

namespace Prirevia.Office.Core
{
	public class SearchScopes : Prirevia.Office.Framework.IWrapperObject, global::Prirevia.Office.Framework.Core.SearchScopes
	{
		#region Static members
		/// <summary>
		/// Registry shared by every SearchScopes wrapper. Entries are added only by the constructor
		/// and removed only by the finalizer.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<SearchScopes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SearchScopes>();

		public static SearchScopes Create(Microsoft.Office.Core.SearchScopes obj)
		{
			SearchScopes result = null;

			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new SearchScopes(obj, key);
				}
			}

			return result;
		}
		
		/// <summary>
		/// Accepts an untyped value. A COM SearchScopes is wrapped through the typed overload, an
		/// existing wrapper is returned as is, and anything else, null included, yields null.
		/// </summary>
		public static SearchScopes Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SearchScopes))
			{
				return obj as SearchScopes;
			}
			return Create(obj as Microsoft.Office.Core.SearchScopes);
		}
		#endregion

		private Microsoft.Office.Core.SearchScopes m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SearchScopes> m_WeakWrapper;

		private SearchScopes(
			Microsoft.Office.Core.SearchScopes obj, 
			Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SearchScopes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~SearchScopes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		#region SearchScopes Members
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		private System.Collections.Generic.List<global::Prirevia.Office.Framework.Core.SearchScope> m_Enumerable;
		/// <summary>
		/// Builds a new list on every call and wraps each COM item, so the enumeration is a
		/// snapshot taken at call time. Items added to the COM collection later are not seen by an
		/// enumerator already handed out.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<global::Prirevia.Office.Framework.Core.SearchScope>();

			foreach (Microsoft.Office.Core.SearchScope item in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.SearchScope.Create(item));
			}

			return m_Enumerable.GetEnumerator();
		}

		public global::Prirevia.Office.Framework.Core.SearchScope this[int Index]
		{
			get
			{
				return Prirevia.Office.Core.SearchScope.Create(m_obj[Index]);
			}
		}


		#endregion

	}
}
