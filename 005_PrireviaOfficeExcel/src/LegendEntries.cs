/*
 * Wraps an Excel LegendEntries collection behind IF::LegendEntries, using the shared
 * registry-backed Create pattern. Count and Creator forward to the COM object. Both Item and
 * enumeration return entries wrapped through LegendEntry.Create, so callers see only wrapper
 * types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class LegendEntries : Prirevia.Office.Framework.IWrapperObject, IF::LegendEntries 
	{ 
		#region Static
		private static Prirevia.Office.Wrappers.WrapperDictionary<LegendEntries> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<LegendEntries>();
		/// <summary>
		/// Returns null for null. Otherwise a new wrapper is constructed only when the registry
		/// lookup finds none for the key.
		/// </summary>
		public static LegendEntries Create(Microsoft.Office.Interop.Excel.LegendEntries obj)
		{
			LegendEntries rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new LegendEntries(obj, key);
			}
			return rtn;
		}
		public static LegendEntries Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.LegendEntries)
				return Create(obj as Microsoft.Office.Interop.Excel.LegendEntries);
			return obj as LegendEntries;
		}
		#endregion
		private Microsoft.Office.Interop.Excel.LegendEntries m_obj;
		/// <summary>
		/// Replaced by each GetEnumerator call, so earlier enumerators keep their own lists.
		/// </summary>
		private List<LegendEntry> m_Enumerable;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<LegendEntries> m_WeakWrapper;
		private LegendEntries(Microsoft.Office.Interop.Excel.LegendEntries obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<LegendEntries>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~LegendEntries ()
		{
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region LegendEntries Members
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
public int Count
{
get => m_obj.Count;}
public Prirevia.Office.Framework.Excel.XlCreator Creator
{
get => (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;}
/// <summary>
/// Builds a snapshot list of wrapped entries on each call. Entries removed from the legend later
/// still appear in an enumerator obtained before the removal.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{ 
			m_Enumerable = new List<LegendEntry>();
			foreach (Microsoft.Office.Interop.Excel.LegendEntry x in m_obj)
				m_Enumerable.Add(LegendEntry.Create(x));
			return m_Enumerable.GetEnumerator();
		}
/// <summary>
/// Index passes through unchanged to the COM Item, and the result is wrapped, so it matches the
/// elements that enumeration yields.
/// </summary>
public Prirevia.Office.Framework.Excel.LegendEntry Item(object Index)
{ 
			return LegendEntry.Create(m_obj.Item(Index));
		}
		#endregion
	}
}
