/*
 * Wraps an Excel Protection object behind the framework interface. Each Allow flag is read-only
 * here and read straight from Excel on every access. Create looks up a wrapper in the static
 * s_Instances registry by a WeakKey built from the interop object and constructs one only when the
 * lookup yields null. The private constructor registers each new wrapper under that key, and the
 * finalizer removes the entry when the wrapper is collected.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class Protection : IWrapperObject, Framework.Excel.Protection
{
	public static Protection Create(Microsoft.Office.Interop.Excel.Protection obj)
	{
		Protection wrapper = null;
		// Null input returns null and adds nothing to the registry.
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new Protection(obj, key);
            }
		}
		return wrapper;
	}

	/// <summary>
	/// An interop Protection is routed to the typed overload, and an existing wrapper is returned
	/// unchanged. Anything else, null included, gives null.
	/// </summary>
	public static Protection Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.Protection)
					? Create(obj as Microsoft.Office.Interop.Excel.Protection)
					: obj as Protection;
	}

	private Protection(Microsoft.Office.Interop.Excel.Protection obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<Protection>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~Protection()
	{
		// Removes the entry this wrapper added, so a later Create for that key builds a fresh
		// wrapper.
		s_Instances.Remove(m_WeakWrapper);
	}

	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}
	
	public bool AllowDeletingColumns
	{
	get { return m_obj.AllowDeletingColumns; }

	}
	
	
	public bool AllowDeletingRows
	{
	get { return m_obj.AllowDeletingRows; }

	}
	
	
	public Framework.Excel.AllowEditRanges AllowEditRanges
	{
	// The edit ranges are not cached; each read asks Excel and goes through
	// AllowEditRanges.Create, which reuses a registered wrapper when one matches.
	get { return Excel.AllowEditRanges.Create(m_obj.AllowEditRanges); }

	}
	
	
	public bool AllowFiltering
	{
	get { return m_obj.AllowFiltering; }

	}
	
	
	public bool AllowFormattingCells
	{
	get { return m_obj.AllowFormattingCells; }

	}
	
	
	public bool AllowFormattingColumns
	{
	get { return m_obj.AllowFormattingColumns; }

	}
	
	
	public bool AllowFormattingRows
	{
	get { return m_obj.AllowFormattingRows; }

	}
	
	
	public bool AllowInsertingColumns
	{
	get { return m_obj.AllowInsertingColumns; }

	}
	
	
	public bool AllowInsertingHyperlinks
	{
	get { return m_obj.AllowInsertingHyperlinks; }

	}
	
	
	public bool AllowInsertingRows
	{
	get { return m_obj.AllowInsertingRows; }

	}
	
	
	public bool AllowSorting
	{
	get { return m_obj.AllowSorting; }

	}
	
	
	public bool AllowUsingPivotTables
	{
	get { return m_obj.AllowUsingPivotTables; }

	}
	
	
	private Microsoft.Office.Interop.Excel.Protection m_obj;
	/// <summary>
	/// Static, so all Protection wrappers share one registry; that registry is what lets two Create
	/// calls with the same key return one wrapper.
	/// </summary>
	private static WrapperDictionary<Protection> s_Instances = new WrapperDictionary<Protection>();
	private WeakWrapper<Protection> m_WeakWrapper;
} // Protection
} // Namespace
