/*
 * Wraps the Word interop TwoInitialCapsExceptions collection behind the framework interface,
 * caching wrappers per COM object through s_Instances. Add, get_Item and enumeration all return
 * entries wrapped through TwoInitialCapsException.Create. An entry reached by different paths
 * therefore maps to the cached wrapper for its COM object whenever one exists.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TwoInitialCapsExceptions : Prirevia.Office.Framework.IWrapperObject, fw.TwoInitialCapsExceptions
	{
		/// <summary>
		/// Null gives null. A cache hit returns the existing wrapper, and a miss builds and
		/// registers a new one.
		/// </summary>
		public static TwoInitialCapsExceptions Create(COM.TwoInitialCapsExceptions obj)
		{
			TwoInitialCapsExceptions oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TwoInitialCapsExceptions(obj, key);
				}
			}
			return oRet;
		}

		public static TwoInitialCapsExceptions Create(Object obj)
		{
			return (obj is COM.TwoInitialCapsExceptions) ? Create(obj as COM.TwoInitialCapsExceptions) : obj as TwoInitialCapsExceptions;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TwoInitialCapsExceptions> s_Instances = new Wrappers.WrapperDictionary<TwoInitialCapsExceptions>();
		private TwoInitialCapsExceptions(COM.TwoInitialCapsExceptions obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TwoInitialCapsExceptions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~TwoInitialCapsExceptions()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TwoInitialCapsExceptions m_obj;
		private Wrappers.WeakWrapper<TwoInitialCapsExceptions> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.TwoInitialCapsException Add(String Name)
			=> TwoInitialCapsException.Create(m_obj.Add(Name));

		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public Int32 Count
			=> m_obj.Count;

		public Int32 Creator
			=> m_obj.Creator;

		/// <summary>
		/// Index goes to the COM Item call by reference. The returned entry is wrapped, and a null
		/// result stays null.
		/// </summary>
		public Prirevia.Office.Framework.Word.TwoInitialCapsException get_Item(ref object Index)
		{
			return TwoInitialCapsException.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Builds a fresh list on every call by wrapping each COM entry, so the enumerator walks a
		/// snapshot. Entries added or deleted afterwards do not appear, and the list replaces any
		/// earlier one held in m_Enumerable.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<TwoInitialCapsException>();
			foreach( COM.TwoInitialCapsException item in m_obj )
				m_Enumerable.Add(TwoInitialCapsException.Create(item));
			return m_Enumerable.GetEnumerator();
		}

		public object Parent
			=> m_obj.Parent;

		private List<TwoInitialCapsException> m_Enumerable = null;
	}
}
