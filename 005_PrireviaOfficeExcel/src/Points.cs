/*
 * Wraps Excel's chart Points collection behind the framework's Points interface. Create reuses a
 * wrapper from the static s_Instances registry when one exists for the WeakKey, and otherwise
 * builds and registers one; the finalizer removes it. Enumeration and Item both turn interop
 * points into wrappers through Point.Create, so they share that class's reuse rule.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class Points : IWrapperObject, Framework.Excel.Points
{
	public static Points Create(Microsoft.Office.Interop.Excel.Points obj)
	{
		Points wrapper = null;
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new Points(obj, key);
            }
		}
		return wrapper;
	}

	public static Points Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.Points)
					? Create(obj as Microsoft.Office.Interop.Excel.Points)
					: obj as Points;
	}

	private Points(Microsoft.Office.Interop.Excel.Points obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<Points>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~Points()
	{
		s_Instances.Remove(m_WeakWrapper);
	}

	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}
	
	public Framework.Excel.Application Application
	{
	get { return Excel.Application.Create(m_obj.Application); }

	}
	
	
	public Int32 Count
	{
	get { return m_obj.Count; }

	}
	
	
	public Framework.Excel.XlCreator Creator
	{
	get { return (Framework.Excel.XlCreator)m_obj.Creator; }

	}
	
	
	private List<Framework.Excel.Point> m_Enumerable;
	/// <summary>
	/// Each call walks the COM collection and builds a new list, replacing m_Enumerable. The
	/// returned enumerator iterates that snapshot, so points added or removed afterwards are not
	/// seen by it.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		m_Enumerable = new List<Framework.Excel.Point>();
		foreach (Microsoft.Office.Interop.Excel.Point tmp in m_obj)
		{
				// Each element goes through Point.Create, so a point already wrapped elsewhere
				// yields that same wrapper object.
				m_Enumerable.Add(Excel.Point.Create(tmp));
		}
		return m_Enumerable.GetEnumerator();
	}
	
	public Framework.Excel.Point Item(Int32 Index)
	{
		// The index is passed straight to Excel's Item, so Excel's indexing and range checks
		// apply.
		return Point.Create(m_obj.Item(Index));
	}
	
	private Microsoft.Office.Interop.Excel.Points m_obj;
	private static WrapperDictionary<Points> s_Instances = new WrapperDictionary<Points>();
	private WeakWrapper<Points> m_WeakWrapper;
} // Points
} // Namespace
