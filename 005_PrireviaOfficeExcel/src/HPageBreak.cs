/*
 * Wraps one Excel horizontal page break as FWE.HPageBreak. Create returns the wrapper that
 * s_Instances holds for the same COM object, or builds and registers a new one. Members forward to
 * the COM object, converting enums by numeric cast and Excel objects through the matching
 * wrapper's Create.
 */
using System;
using System.Collections.Generic;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class HPageBreak : FW.IWrapperObject, FWE.HPageBreak
	{
		private Microsoft.Office.Interop.Excel.HPageBreak m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<HPageBreak> m_WeakWrapper;

		public static HPageBreak Create(Microsoft.Office.Interop.Excel.HPageBreak obj)
		{
			HPageBreak wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new HPageBreak(obj, weakKey);
				}
			}

			return wrapper;
		}

		public static HPageBreak Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Excel.HPageBreak) ? Create(obj as Microsoft.Office.Interop.Excel.HPageBreak) : obj as HPageBreak;
		}

		private HPageBreak(Microsoft.Office.Interop.Excel.HPageBreak obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<HPageBreak>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~HPageBreak()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<HPageBreak> s_Instances = new Wrappers.WrapperDictionary<HPageBreak>();

		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}



public FWE.Application Application
{
	get
	{
	return  Prirevia.Office.Excel.Application.Create(m_obj.Application);
	}
}

public FWE.XlCreator Creator
{
	get 
	{
	return (FWE.XlCreator)m_obj.Creator;
	}
}

public  void Delete()
{
	m_obj.Delete();
}

/// <summary>
/// Direction is cast to the interop XlDirection by number, so both enums must share values.
/// RegionIndex is passed through unchanged.
/// </summary>
public  void DragOff(FWE.XlDirection Direction, int RegionIndex)
{
	m_obj.DragOff((Microsoft.Office.Interop.Excel.XlDirection)Direction, RegionIndex);
}

public FWE.XlPageBreakExtent Extent
{
	get 
	{
	return (FWE.XlPageBreakExtent)m_obj.Extent;
	}
}

public FWE.Range Location
{
	get
	{
	return  Prirevia.Office.Excel.Range.Create(m_obj.Location);
	}
	// The setter unwraps value through UnderlyingCOMObject and gives Excel that object as an
	// interop Range, so value must wrap a Range.
	set
	{
	m_obj.Location = value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range;
	}
}

public FWE.Worksheet Parent
{
	get
	{
	// Excel returns Parent as an untyped object, which is wrapped through Worksheet.Create.
	return  Prirevia.Office.Excel.Worksheet.Create(m_obj.Parent);
	}
}

public FWE.XlPageBreak Type
{
	get 
	{
	return (FWE.XlPageBreak)m_obj.Type;
	}
	set
	{
	m_obj.Type = (Microsoft.Office.Interop.Excel.XlPageBreak)value;
	}
}



	}
}
