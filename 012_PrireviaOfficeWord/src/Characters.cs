/*
 * Wraps a Word interop Characters collection and reuses one wrapper per COM object through the
 * s_Instances registry. Each character is exposed as a Range wrapper, whether it is reached
 * through First, Last, the indexer or enumeration.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class Characters : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Characters
	{
		private Microsoft.Office.Interop.Word.Characters m_obj;
		private WeakWrapper<Characters> m_WeakWrapper;
		private static WrapperDictionary<Characters> s_Instances = new WrapperDictionary<Characters>();
		/// <summary>
		/// Keeps the Range wrappers from the most recent enumeration reachable until the next
		/// GetEnumerator call replaces the list.
		/// </summary>
		private global::System.Collections.Generic.List<Range> m_Enumerable;

		public static Characters Create(Microsoft.Office.Interop.Word.Characters obj)
		{
			Characters inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new Characters(obj, key);
				}
			}

			return inst;
		}

		public static Characters Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.Characters))
			{
				return obj as Characters;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Characters);
		}

		private Characters(Microsoft.Office.Interop.Word.Characters obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Characters>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		~Characters()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region ICharacters Members

		public Prirevia.Office.Framework.Word.Application Application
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

		public Prirevia.Office.Framework.Word.Range First
		{
			get { return Range.Create(m_obj.First); }
		}

		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A fresh snapshot list is built on every call, and each element is cast to an interop
			// Range and wrapped with Range.Create. Text edits made afterwards are therefore not
			// reflected in an enumerator already handed out.
			m_Enumerable = new global::System.Collections.Generic.List<Range>();
			foreach (Microsoft.Office.Interop.Word.Range obj in m_obj)
			{
				m_Enumerable.Add(Range.Create(obj));
			}

			return m_Enumerable.GetEnumerator();
		}

		public Prirevia.Office.Framework.Word.Range Last
		{
			get { return Range.Create(m_obj.Last); }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public Prirevia.Office.Framework.Word.Range this[int Index]
		{
			// Index is forwarded as is, and the result is wrapped through Range.Create like First
			// and Last.
			get { return Range.Create(m_obj[Index]); }
		}

		#endregion
	}

}
