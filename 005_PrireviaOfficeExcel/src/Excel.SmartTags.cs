/*
 * Wraps the Excel interop smart tag collection behind the framework interface. Create looks up the
 * static cache under the COM object's key and builds and registers a new wrapper only on a miss,
 * and the finalizer unregisters it. Add, the indexer and enumeration all return elements through
 * SmartTag.Create, so callers never see raw interop smart tags. Count forwards directly, and
 * Creator is converted by numeric enum cast.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class SmartTags : IWrapperObject, Prirevia.Office.Framework.Excel.SmartTags
	{
		#region Static factory methods
		/// <summary>
		/// Null input returns null. Otherwise a cached wrapper for the key is reused, or a new one
		/// is constructed and registered by the constructor.
		/// </summary>
		public static SmartTags Create(Microsoft.Office.Interop.Excel.SmartTags obj)                                  
		{
			SmartTags result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new SmartTags(obj, k);
				}
			}

			return result;
		}

		public static SmartTags Create(object obj)
		{
			// A non-interop argument, null included, is returned via `as`, so only an existing
			// SmartTags wrapper survives this branch.
			if (!(obj is Microsoft.Office.Interop.Excel.SmartTags))
			{
				return obj as SmartTags;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.SmartTags);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private SmartTags(Microsoft.Office.Interop.Excel.SmartTags obj, WeakKey key)
		{
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<SmartTags>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~SmartTags()
		{
			// Remove the wrapper from the cache
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion
		#region Private data members
		private static WrapperDictionary<SmartTags> s_Instances = new WrapperDictionary<SmartTags>();
		private Microsoft.Office.Interop.Excel.SmartTags m_obj;
		private WeakWrapper<SmartTags> m_WeakWrapper;
		#endregion

		#region ISmartTags Members

		public Prirevia.Office.Framework.Excel.SmartTag Add(string SmartTagType)
		{
			// The type string is forwarded unchanged, and the newly created interop smart tag is
			// wrapped before it is returned.
			return SmartTag.Create(m_obj.Add(SmartTagType));
		}
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public int Count
		{
			get { return m_obj.Count; }
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator) (m_obj.Creator); }
		}
		private List<SmartTag> m_Enumerable;
		public IEnumerator GetEnumerator()
		{
			// Rebuilt on each call: every interop element is wrapped into a new list, so the
			// enumerator reflects the collection as it was when GetEnumerator ran.
			m_Enumerable = new List<SmartTag>();
			foreach(Microsoft.Office.Interop.Excel.SmartTag element in m_obj)
			{
				m_Enumerable.Add(SmartTag.Create(element));
			}
			return m_Enumerable.GetEnumerator();
		}
		public Prirevia.Office.Framework.Excel.SmartTag this[object Index]
		{
			// Index goes to the interop indexer as-is, and the element is wrapped through
			// SmartTag.Create.
			get { return SmartTag.Create(m_obj[Index]); }
		}
		#endregion
	}
}
