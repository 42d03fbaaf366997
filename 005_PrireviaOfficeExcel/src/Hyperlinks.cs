/*
 * Wraps Excel's Hyperlinks collection as FWE.Hyperlinks and reuses registered wrappers through
 * s_Instances in Create. Add unwraps its anchor before calling Excel. The indexer and enumeration
 * wrap each Excel hyperlink through Hyperlink.Create.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class Hyperlinks : FW.IWrapperObject, FWE.Hyperlinks
	{
		private Microsoft.Office.Interop.Excel.Hyperlinks m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<Hyperlinks> m_WeakWrapper;
		private List<Hyperlink> m_Enumerable;

		public static Hyperlinks Create(Microsoft.Office.Interop.Excel.Hyperlinks obj)
		{
			Hyperlinks wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new Hyperlinks(obj, weakKey);
				}
			}

			return wrapper;
		}

		public static Hyperlinks Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Excel.Hyperlinks) ? Create(obj as Microsoft.Office.Interop.Excel.Hyperlinks) : obj as Hyperlinks;
		}

		private Hyperlinks(Microsoft.Office.Interop.Excel.Hyperlinks obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<Hyperlinks>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~Hyperlinks()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<Hyperlinks> s_Instances = new Wrappers.WrapperDictionary<Hyperlinks>();

		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}



/// <summary>
/// The anchor must be one of this library's Range or Shape wrappers, and Excel receives its
/// UnderlyingCOMObject. Any other type, null included, throws InvalidCastException. The new
/// hyperlink is returned as Excel's raw object, not as a Hyperlink wrapper.
/// </summary>
public  Object Add(Object Anchor, string Address, Object SubAddress, Object ScreenTip, Object TextToDisplay)
{
	if (Anchor is Range)
	{
	Range range = Anchor as Range;
	return m_obj.Add(range.UnderlyingCOMObject, Address, SubAddress, ScreenTip, TextToDisplay);
	}
	else if(Anchor is Shape)
	{
	Shape shape = Anchor as Shape;
	return m_obj.Add(shape.UnderlyingCOMObject, Address, SubAddress, ScreenTip, TextToDisplay);
	}
	else
	throw new InvalidCastException();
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

public  void Delete()
{
	m_obj.Delete();
}

/// <summary>
/// Each call rebuilds m_Enumerable from the current COM collection, wrapping every member, and
/// returns an enumerator over that snapshot.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
    m_Enumerable = new List<Hyperlink>();
    foreach(Microsoft.Office.Interop.Excel.Hyperlink o in m_obj)
    {
      m_Enumerable.Add(Hyperlink.Create(o));
    }
    return m_Enumerable.GetEnumerator();
}

/// <summary>
/// Index is untyped and goes straight to the interop indexer, and the result is wrapped as a
/// Hyperlink.
/// </summary>
public FWE.Hyperlink this[Object Index]
{
	get
	{
	return  Prirevia.Office.Excel.Hyperlink.Create(m_obj[Index]);
	}
}



	}
}
