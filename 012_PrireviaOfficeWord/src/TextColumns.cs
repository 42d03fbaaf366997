/*
 * Wraps a Word interop TextColumns collection behind the framework TextColumns interface. Create
 * reuses the wrapper that the static s_Instances cache already holds for a COM object, and builds
 * one only on a miss. The constructor registers each new wrapper, and the finalizer removes it.
 * Members forward straight to m_obj. Results that are themselves COM objects go through
 * TextColumn.Create or Application.Create, so the indexer and enumeration wrap each column the
 * same way.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TextColumns : Prirevia.Office.Framework.IWrapperObject, fw.TextColumns
	{
		/// <summary>
		/// Null input returns null. Otherwise a repeat call for the same COM object gets the
		/// wrapper found under its WeakKey instead of a new one.
		/// </summary>
		public static TextColumns Create(COM.TextColumns obj)
		{
			TextColumns oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TextColumns(obj, key);
				}
			}
			return oRet;
		}

		/// <summary>
		/// An interop TextColumns goes through the cache. An existing TextColumns wrapper is
		/// returned as is, and anything else, null included, gives null from the as cast.
		/// </summary>
		public static TextColumns Create(Object obj)
		{
			return (obj is COM.TextColumns) ? Create(obj as COM.TextColumns) : obj as TextColumns;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TextColumns> s_Instances = new Wrappers.WrapperDictionary<TextColumns>();
		private TextColumns(COM.TextColumns obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TextColumns>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~TextColumns()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TextColumns m_obj;
		private Wrappers.WeakWrapper<TextColumns> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.TextColumn Add(ref Object Width, ref Object Spacing, ref Object EvenlySpaced)
			=> TextColumn.Create(m_obj.Add(ref Width, ref Spacing, ref EvenlySpaced));

		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public Int32 Count
			=> m_obj.Count;

		public Int32 Creator
			=> m_obj.Creator;

		public Int32 EvenlySpaced { get { return m_obj.EvenlySpaced; } set { m_obj.EvenlySpaced = value; } }

		public Prirevia.Office.Framework.Word.WdFlowDirection FlowDirection { get { return (Prirevia.Office.Framework.Word.WdFlowDirection)m_obj.FlowDirection; } set { m_obj.FlowDirection = (Microsoft.Office.Interop.Word.WdFlowDirection)value; } }

		/// <summary>
		/// Each call builds a fresh list by wrapping every COM column through TextColumn.Create, so
		/// an enumerator already handed out does not see columns added or removed later. The new
		/// list replaces the previous one in m_Enumerable.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<TextColumn>();
			foreach( COM.TextColumn item in m_obj )
				m_Enumerable.Add(TextColumn.Create(item));
			return m_Enumerable.GetEnumerator();
		}

		public Int32 LineBetween { get { return m_obj.LineBetween; } set { m_obj.LineBetween = value; } }

		public object Parent
			=> m_obj.Parent;

		private List<TextColumn> m_Enumerable = null;
		public void SetCount(Int32 NumColumns)
			=> m_obj.SetCount(NumColumns);

		public Single Spacing { get { return m_obj.Spacing; } set { m_obj.Spacing = value; } }

		public Single Width { get { return m_obj.Width; } set { m_obj.Width = value; } }

		public Prirevia.Office.Framework.Word.TextColumn this[Int32 Index]
			=> TextColumn.Create(m_obj[Index]);
	}
}
