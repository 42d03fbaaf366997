/*
 * Wraps an interop Word Breaks collection and exposes its count, an integer indexer and
 * enumeration. Every element handed out is wrapped through Break.Create. The collection wrapper
 * itself is created in the same way as the others: Create looks up s_Instances by a WeakKey of the
 * COM object, the constructor registers a new wrapper, and the finalizer removes it.
 */
using System;

using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	
	public class Breaks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Breaks
	{
		private Microsoft.Office.Interop.Word.Breaks m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Breaks> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Breaks> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Breaks>();
		public static Breaks Create(Microsoft.Office.Interop.Word.Breaks obj)
		{
			Breaks retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new Breaks(obj, search);
			}
			return retVal;
		}
		public static Breaks Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.Breaks))
				return obj as Breaks;
			else
				return Breaks.Create(obj as Microsoft.Office.Interop.Word.Breaks);
		
		}	
		private Breaks(Microsoft.Office.Interop.Word.Breaks obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Breaks>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~Breaks()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region Breaks Members
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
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
			get{return m_obj.Creator;}
		}
		
	
		/// <summary>
		/// Copies every element, wrapped, into a fresh list stored in m_Enumerable and returns that
		/// list's enumerator, so enumeration walks a snapshot taken at the time of the call.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			
			m_Enumerable = new  global::System.Collections.Generic.List<Break>();
			foreach (Microsoft.Office.Interop.Word.Break obj in  m_obj ) 
			{
				m_Enumerable.Add(Break.Create(obj));
			}
			return m_Enumerable.GetEnumerator();	
		}
		
		private  global::System.Collections.Generic.List<Break> m_Enumerable;
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
	
		/// <summary>
		/// Index reaches the COM collection unchanged; no offset or range check is applied here.
		/// </summary>
		public Prirevia.Office.Framework.Word.Break this[int Index]
		{
			get
			{
				return Break.Create(m_obj[Index]);
			}
		}
		
		#endregion
	}
}
