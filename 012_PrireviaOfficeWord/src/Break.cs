/*
 * Wraps a single interop Word Break and forwards its page index, parent, creator and range to the
 * COM object in m_obj. Wrappers come only from Create, which reuses the wrapper Find returns from
 * the shared s_Instances registry. When Find returns null, Create builds a new wrapper; the
 * constructor registers it and the finalizer unregisters it.
 */
using System;

using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	
	public class Break : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Break
	{
		private Microsoft.Office.Interop.Word.Break m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Break> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Break> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Break>();
		public static Break Create(Microsoft.Office.Interop.Word.Break obj)
		{
			Break retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new Break(obj, search);
			}
			return retVal;
		}
		/// <summary>
		/// Non-interop input passes through only if it is already a Break wrapper; null or any
		/// other type yields null.
		/// </summary>
		public static Break Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.Break))
				return obj as Break;
			else
				return Break.Create(obj as Microsoft.Office.Interop.Word.Break);
		
		}	
		private Break(Microsoft.Office.Interop.Word.Break obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Break>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~Break()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region Break Members
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
	
		public int Creator
		{
			get{return m_obj.Creator;}
		}
		
	
		public int PageIndex
		{
			get{return m_obj.PageIndex;}
		}
		
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
	
		public Prirevia.Office.Framework.Word.Range Range
		{
			get
			{
				// The COM Range is wrapped through Range.Create on each read.
				return Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}
		
		#endregion
	}
}
