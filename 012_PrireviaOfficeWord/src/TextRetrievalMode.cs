/*
 * Wraps a Word interop TextRetrievalMode behind the framework interface. Create reuses any wrapper
 * s_Instances holds for the same COM object, and the constructor and finalizer add and remove the
 * cache entries. Properties forward to m_obj, and the ViewType enum is cast by number in both
 * directions. Duplicate returns the COM copy wrapped through the same Create path.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TextRetrievalMode : Prirevia.Office.Framework.IWrapperObject, fw.TextRetrievalMode
	{
		/// <summary>
		/// Null gives null. A hit on the WeakKey returns the cached wrapper, and a miss builds one.
		/// </summary>
		public static TextRetrievalMode Create(COM.TextRetrievalMode obj)
		{
			TextRetrievalMode oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TextRetrievalMode(obj, key);
				}
			}
			return oRet;
		}

		public static TextRetrievalMode Create(Object obj)
		{
			return (obj is COM.TextRetrievalMode) ? Create(obj as COM.TextRetrievalMode) : obj as TextRetrievalMode;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TextRetrievalMode> s_Instances = new Wrappers.WrapperDictionary<TextRetrievalMode>();
		private TextRetrievalMode(COM.TextRetrievalMode obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TextRetrievalMode>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~TextRetrievalMode()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TextRetrievalMode m_obj;
		private Wrappers.WeakWrapper<TextRetrievalMode> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public Int32 Creator
			=> m_obj.Creator;

		/// <summary>
		/// Each read calls Duplicate on the COM object and wraps the result through the typed
		/// Create. Whether two reads share a wrapper therefore depends on whether Word returns the
		/// same object.
		/// </summary>
		public Prirevia.Office.Framework.Word.TextRetrievalMode Duplicate
			=> Create(m_obj.Duplicate);

		public Boolean IncludeFieldCodes { get { return m_obj.IncludeFieldCodes; } set { m_obj.IncludeFieldCodes = value; } }

		public Boolean IncludeHiddenText { get { return m_obj.IncludeHiddenText; } set { m_obj.IncludeHiddenText = value; } }

		public object Parent
			=> m_obj.Parent;

		public Prirevia.Office.Framework.Word.WdViewType ViewType { get { return (Prirevia.Office.Framework.Word.WdViewType)m_obj.ViewType; } set { m_obj.ViewType = (Microsoft.Office.Interop.Word.WdViewType)value; } }
	}
}
