/*
 * Wraps a Word interop Variable behind the framework interface. Create returns the wrapper already
 * cached in s_Instances for the same COM object, or builds and registers a new one. Value is the
 * only writable member, and the rest, Delete included, forward straight to m_obj.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class Variable : Prirevia.Office.Framework.IWrapperObject, fw.Variable
	{
		/// <summary>
		/// Null input returns null rather than a wrapper. A repeat call for the same COM object
		/// returns the wrapper found under its WeakKey.
		/// </summary>
		public static Variable Create(COM.Variable obj)
		{
			Variable oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new Variable(obj, key);
				}
			}
			return oRet;
		}

		/// <summary>
		/// Interop variables are wrapped through the cache, and an existing wrapper passes through.
		/// Anything else gives null.
		/// </summary>
		public static Variable Create(Object obj)
		{
			return (obj is COM.Variable) ? Create(obj as COM.Variable) : obj as Variable;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<Variable> s_Instances = new Wrappers.WrapperDictionary<Variable>();
		private Variable(COM.Variable obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Variable>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Variable()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.Variable m_obj;
		private Wrappers.WeakWrapper<Variable> m_WeakWrapper;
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

		public String Value { get { return m_obj.Value; } set { m_obj.Value = value; } }
	}
}
