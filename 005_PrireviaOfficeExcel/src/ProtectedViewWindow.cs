/*
 * Wraps one Excel Protected View window behind the framework interface; the class is internal.
 * Create returns the wrapper registered in s_Instances for the object's WeakKey, or builds and
 * registers one when the lookup gives null. The finalizer removes that registration. Every member
 * forwards to the held interop window: WindowState casts between the two enums by number, and
 * Workbook returns its result through Workbook.Create.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
internal class ProtectedViewWindow : IWrapperObject, Framework.Excel.ProtectedViewWindow
{
	public static ProtectedViewWindow Create(Microsoft.Office.Interop.Excel.ProtectedViewWindow obj)
	{
		ProtectedViewWindow wrapper = null;
		// Null input returns null without touching the registry.
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new ProtectedViewWindow(obj, key);
            }
		}
		return wrapper;
	}

	/// <summary>
	/// An interop window goes to the typed overload, and an existing wrapper is returned as is. Any
	/// other value, null included, yields null.
	/// </summary>
	public static ProtectedViewWindow Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.ProtectedViewWindow)
					? Create(obj as Microsoft.Office.Interop.Excel.ProtectedViewWindow)
					: obj as ProtectedViewWindow;
	}

	private ProtectedViewWindow(Microsoft.Office.Interop.Excel.ProtectedViewWindow obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<ProtectedViewWindow>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~ProtectedViewWindow()
	{
		// Lets a collected wrapper leave the registry, so the next Create for that key constructs
		// a new one.
		s_Instances.Remove(m_WeakWrapper);
	}

	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}

	
	public string Caption
	{
	get { return m_obj.Caption; }
	set { m_obj.Caption = value; }

	}
	
	
	public bool EnableResize
	{
	get { return m_obj.EnableResize; }
	set { m_obj.EnableResize = value; }

	}
	
	
	public string SourceName
	{
	get { return m_obj.SourceName; }

	}
	
	
	public string SourcePath
	{
	get { return m_obj.SourcePath; }

	}
	
	
	public bool Visible
	{
	get { return m_obj.Visible; }
	set { m_obj.Visible = value; }

	}
	
	
	public Framework.Excel.XlProtectedViewWindowState WindowState
	{
	get { return (Framework.Excel.XlProtectedViewWindowState)m_obj.WindowState; }
	// The framework state is cast by number to the interop enum, so both enums must keep the same
	// numbering.
	set { m_obj.WindowState = (Microsoft.Office.Interop.Excel.XlProtectedViewWindowState)value; }

	}
	
	
	public Framework.Excel.Workbook Workbook
	{
	// The workbook is not cached; each read asks Excel again, and Workbook.Create decides whether
	// an existing wrapper is reused.
	get { return Excel.Workbook.Create(m_obj.Workbook); }

	}

	
	public void Activate()
	{
		m_obj.Activate();
	}
	
	
	
	public void Close()
	{
		m_obj.Close();
	}
	
	
	
	public void Edit(Object WriteResPassword, Object UpdateLinks)
	{
		 // Both arguments pass through as objects unchanged, and nothing is returned to the
		 // caller.
		 m_obj.Edit(WriteResPassword, UpdateLinks);
	}
	
	
	private Microsoft.Office.Interop.Excel.ProtectedViewWindow m_obj;
	private static WrapperDictionary<ProtectedViewWindow> s_Instances = new WrapperDictionary<ProtectedViewWindow>();
	private WeakWrapper<ProtectedViewWindow> m_WeakWrapper;
} // ProtectedViewWindow
} // Namespace
