/*
 * Exposes a smart document through the framework interface. Property reads and writes,
 * PickSolution and RefreshPane all forward directly to the wrapped COM object. SolutionID and
 * SolutionURL are the only settable values, and they are written straight through. Create hands
 * back the registered wrapper for a COM object when the registry finds one, and otherwise builds a
 * new one that registers itself until it is finalized.
 */
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SmartDocument : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SmartDocument
	{
		private Microsoft.Office.Core.SmartDocument m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SmartDocument> m_WeakWrapper;
		/// <summary>
		/// Returns null for null input. Otherwise a registry lookup by key runs first, and a new
		/// wrapper is created only when nothing is found.
		/// </summary>
		public static SmartDocument Create(Microsoft.Office.Core.SmartDocument obj)
		{
			SmartDocument newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SmartDocument(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Non-COM input goes through an "as" cast, so an existing wrapper is returned and anything
		/// else gives null.
		/// </summary>
		public static SmartDocument Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SmartDocument))
				return (obj as SmartDocument);
			return Create(obj as Microsoft.Office.Core.SmartDocument);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SmartDocument> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SmartDocument>();
		private SmartDocument(Microsoft.Office.Core.SmartDocument obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SmartDocument>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// Takes this wrapper's entry out of the registry when it is collected.
		/// </summary>
		~SmartDocument()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// The flag is passed to COM unchanged, and no result is returned or stored here.
		/// </summary>
		public void PickSolution(bool ConsiderAllSchemas)
		{
			m_obj.PickSolution(ConsiderAllSchemas);
		}

		public void RefreshPane()
		{
			m_obj.RefreshPane();
		}

		public string SolutionID
		{
			get
			{
				return m_obj.SolutionID;
			}
			set
			{
				m_obj.SolutionID = value;
			}
		}

		public string SolutionURL
		{
			get
			{
				return m_obj.SolutionURL;
			}
			set
			{
				m_obj.SolutionURL = value;
			}
		}
	}
}
