/*
 * Wraps Excel's collection of Protected View windows behind the framework interface. Create reuses
 * a wrapper from the static s_Instances registry for the object's WeakKey, or builds and registers
 * one; the finalizer removes it. The indexer and GetEnumerator convert each interop window through
 * ProtectedViewWindow.Create, so the items share that class's reuse rule.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class ProtectedViewWindows : IWrapperObject, Framework.Excel.ProtectedViewWindows
{
	public static ProtectedViewWindows Create(Microsoft.Office.Interop.Excel.ProtectedViewWindows obj)
	{
		ProtectedViewWindows wrapper = null;
		// Null input returns null, so a missing collection surfaces as null.
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new ProtectedViewWindows(obj, key);
            }
		}
		return wrapper;
	}

	public static ProtectedViewWindows Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.ProtectedViewWindows)
					? Create(obj as Microsoft.Office.Interop.Excel.ProtectedViewWindows)
					: obj as ProtectedViewWindows;
	}

	private ProtectedViewWindows(Microsoft.Office.Interop.Excel.ProtectedViewWindows obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<ProtectedViewWindows>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~ProtectedViewWindows()
	{
		s_Instances.Remove(m_WeakWrapper);
	}

	

	
	/// <summary>
	/// Index is an object and goes to the COM indexer unchanged, so Excel decides which index forms
	/// it accepts.
	/// </summary>
	public Framework.Excel.ProtectedViewWindow this[Object Index]
	{
		get
		{
			// The element is wrapped on each access; ProtectedViewWindow.Create returns an
			// existing wrapper when its registry has one for the key.
			return ProtectedViewWindow.Create(m_obj[Index]);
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
	
	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}
	
	
	private List<Framework.Excel.ProtectedViewWindow> m_Enumerable;
	/// <summary>
	/// Each call walks the COM collection into a new list and overwrites m_Enumerable. The returned
	/// enumerator works on that snapshot, so windows opened or closed later are not included.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		m_Enumerable = new List<Framework.Excel.ProtectedViewWindow>();
		foreach (Microsoft.Office.Interop.Excel.ProtectedViewWindow tmp in m_obj)
		{
				m_Enumerable.Add(Excel.ProtectedViewWindow.Create(tmp));
		}
		return m_Enumerable.GetEnumerator();
	}
	
	private Microsoft.Office.Interop.Excel.ProtectedViewWindows m_obj;
	private static WrapperDictionary<ProtectedViewWindows> s_Instances = new WrapperDictionary<ProtectedViewWindows>();
	private WeakWrapper<ProtectedViewWindows> m_WeakWrapper;
} // ProtectedViewWindows
} // Namespace
