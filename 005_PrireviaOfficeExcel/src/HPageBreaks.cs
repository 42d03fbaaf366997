/*
 * Wraps Excel's collection of horizontal page breaks as FWE.HPageBreaks. Create uses the same
 * registry lookup, and the constructor the same self-registration, as the other wrappers here.
 * Add, the int indexer and enumeration all return HPageBreak wrappers made through
 * HPageBreak.Create.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class HPageBreaks : FW.IWrapperObject, FWE.HPageBreaks
	{
		private Microsoft.Office.Interop.Excel.HPageBreaks m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<HPageBreaks> m_WeakWrapper;
		private List<HPageBreak> m_Enumerable;

		public static HPageBreaks Create(Microsoft.Office.Interop.Excel.HPageBreaks obj)
		{
			HPageBreaks wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new HPageBreaks(obj, weakKey);
				}
			}

			return wrapper;
		}

		public static HPageBreaks Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Excel.HPageBreaks) ? Create(obj as Microsoft.Office.Interop.Excel.HPageBreaks) : obj as HPageBreaks;
		}

		private HPageBreaks(Microsoft.Office.Interop.Excel.HPageBreaks obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<HPageBreaks>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~HPageBreaks()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<HPageBreaks> s_Instances = new Wrappers.WrapperDictionary<HPageBreaks>();

		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}



/// <summary>
/// Before must be this library's Range wrapper. It is cast with as, and Excel receives its
/// UnderlyingCOMObject, not the wrapper, as the position of the new break.
/// </summary>
public  FWE.HPageBreak Add(Object Before)
{
	Range range = Before as Range;
	return  Prirevia.Office.Excel.HPageBreak.Create(m_obj.Add(range.UnderlyingCOMObject));
}

public FWE.Application Application
{
	get
	{
	return  Prirevia.Office.Excel.Application.Create(m_obj.Application);
	}
}

public int Count
{
	get 
	{
	return m_obj.Count;
	}
}

public FWE.XlCreator Creator
{
	get 
	{
	return (FWE.XlCreator)m_obj.Creator;
	}
}

/// <summary>
/// Rebuilds m_Enumerable from the COM collection on each call, so the returned enumerator walks a
/// snapshot of HPageBreak wrappers.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
    m_Enumerable = new List<HPageBreak>();
    foreach(Microsoft.Office.Interop.Excel.HPageBreak o in m_obj)
    {
      m_Enumerable.Add(HPageBreak.Create(o));
    }
    return m_Enumerable.GetEnumerator();
}

/// <summary>
/// Index goes unchanged to the interop indexer, and the break that Excel returns is wrapped before
/// it reaches the caller.
/// </summary>
public FWE.HPageBreak this[int Index]
{
	get
	{
	return  Prirevia.Office.Excel.HPageBreak.Create(m_obj[Index]);
	}
}



	}
}
