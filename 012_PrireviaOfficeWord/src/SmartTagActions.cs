/*
 * Wraps Word's interop SmartTagActions collection, giving indexed and enumerated access that
 * returns SmartTagAction wrappers instead of interop objects. GetEnumerator copies the whole
 * collection into wrapped items before it hands out an enumerator. Create first looks for an
 * existing wrapper in the static s_Instances table. The constructor and finalizer add and remove
 * that table's entries.
 */
#pragma warning disable 1591

using System.Collections;
using System.Collections.Generic;
using TW = Prirevia.Office.Core;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using T = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class SmartTagActions : IWrapperObject, Prirevia.Office.Framework.Word.SmartTagActions
	{
		private Microsoft.Office.Interop.Word.SmartTagActions m_obj;
		private Wrappers.WeakWrapper<SmartTagActions> m_WeakWrapper;
		static Wrappers.WrapperDictionary<SmartTagActions> s_Instances = new Wrappers.WrapperDictionary<SmartTagActions>();
		/// <summary>
		/// Receives the wrapped actions each time GetEnumerator runs.
		/// </summary>
		List<SmartTagAction> m_Enumerable;

		#region Constructor
		
		/// <summary>
		/// Null yields null; a new wrapper is built only when no entry for the WeakKey is found.
		/// </summary>
		public static SmartTagActions Create(  Microsoft.Office.Interop.Word.SmartTagActions obj)
		{
			SmartTagActions wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (wrapper == null)
				{
					wrapper = new SmartTagActions( obj, key);
				}
			}
			return wrapper;
		}
			
		public static SmartTagActions Create( object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.SmartTagActions )
			{
				return Create(obj as Microsoft.Office.Interop.Word.SmartTagActions );
			}
			return obj as SmartTagActions;
		}
		
		private SmartTagActions ( Microsoft.Office.Interop.Word.SmartTagActions obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<SmartTagActions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~SmartTagActions ()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

        public T.Application Application
        {
            get { return Word.Application.Create(m_obj.Application); }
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
		/// Index goes to Word by reference unchanged. The returned action is wrapped through
		/// SmartTagAction.Create, which may hand back a wrapper already in use.
		/// </summary>
		public Prirevia.Office.Framework.Word.SmartTagAction get_Item(ref object Index)
		{
			return SmartTagAction.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Each call builds a new list of wrapped actions, replaces the previous list and
		/// enumerates it. Later changes to the Word collection do not show in that enumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<SmartTagAction>();
			foreach (Microsoft.Office.Interop.Word.SmartTagAction i in m_obj)
			{
                m_Enumerable.Add(Prirevia.Office.Word.SmartTagAction.Create(i));
			}

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returned as the raw interop parent, not wrapped.
		/// </summary>
		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public void ReloadActions()
		{
			m_obj.ReloadActions();
		}
	}
}
