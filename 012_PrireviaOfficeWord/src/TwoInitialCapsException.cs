/*
 * Wraps a single Word interop TwoInitialCapsException entry behind the framework interface,
 * reusing any wrapper already cached in s_Instances for the same COM object. Its members forward
 * straight to m_obj. After Delete the wrapper still holds the COM reference in m_obj, so any
 * further use depends on how Word treats a deleted entry.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TwoInitialCapsException : Prirevia.Office.Framework.IWrapperObject, fw.TwoInitialCapsException
	{
		/// <summary>
		/// Null gives null. A WeakKey hit returns the cached wrapper, and a miss constructs and
		/// registers a new one.
		/// </summary>
		public static TwoInitialCapsException Create(COM.TwoInitialCapsException obj)
		{
			TwoInitialCapsException oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TwoInitialCapsException(obj, key);
				}
			}
			return oRet;
		}

		/// <summary>
		/// Only an interop entry is wrapped. An existing wrapper passes through, and any other
		/// object or null gives null.
		/// </summary>
		public static TwoInitialCapsException Create(Object obj)
		{
			return (obj is COM.TwoInitialCapsException) ? Create(obj as COM.TwoInitialCapsException) : obj as TwoInitialCapsException;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TwoInitialCapsException> s_Instances = new Wrappers.WrapperDictionary<TwoInitialCapsException>();
		private TwoInitialCapsException(COM.TwoInitialCapsException obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TwoInitialCapsException>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~TwoInitialCapsException()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TwoInitialCapsException m_obj;
		private Wrappers.WeakWrapper<TwoInitialCapsException> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public Int32 Creator
			=> m_obj.Creator;

		public void Delete()
			=> m_obj.Delete();

		public Int32 Index
			=> m_obj.Index;

		public String Name
			=> m_obj.Name;

		public object Parent
			=> m_obj.Parent;
	}
}
