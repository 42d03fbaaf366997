/*
 * Wraps an Excel interop GroupShapes collection as FWE.GroupShapes. It uses the same
 * registry-backed Create, self-registering constructor and finalizer cleanup as the other wrappers
 * here. Item, _Default and get_Range pass their index to Excel and wrap the result through
 * Shape.Create or ShapeRange.Create, and enumeration builds a list of Shape wrappers.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class GroupShapes : FW.IWrapperObject, FWE.GroupShapes
	{
		private Microsoft.Office.Interop.Excel.GroupShapes m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<GroupShapes> m_WeakWrapper;
		private List<Shape> m_Enumerable;

		public static GroupShapes Create(Microsoft.Office.Interop.Excel.GroupShapes obj)
		{
			GroupShapes wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new GroupShapes(obj, weakKey);
				}
			}

			return wrapper;
		}

		/// <summary>
		/// An existing GroupShapes wrapper comes back unchanged. Null or any other non-interop
		/// value yields null.
		/// </summary>
		public static GroupShapes Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Excel.GroupShapes) ? Create(obj as Microsoft.Office.Interop.Excel.GroupShapes) : obj as GroupShapes;
		}

		private GroupShapes(Microsoft.Office.Interop.Excel.GroupShapes obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<GroupShapes>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~GroupShapes()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<GroupShapes> s_Instances = new Wrappers.WrapperDictionary<GroupShapes>();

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
/// Takes a snapshot on each call, wrapping every member as it is read. The list is rebuilt and
/// stored in m_Enumerable each time, so later changes in Excel are not reflected in an enumerator
/// already returned.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
    m_Enumerable = new List<Shape>();
    foreach(Microsoft.Office.Interop.Excel.Shape o in m_obj)
    {
      m_Enumerable.Add(Shape.Create(o));
    }
    return m_Enumerable.GetEnumerator();
}

public  FWE.Shape Item(Object Index)
{
	return  Prirevia.Office.Excel.Shape.Create(m_obj.Item(Index));
}

public FWE.ShapeRange get_Range(Object Index)
{
	return  Prirevia.Office.Excel.ShapeRange.Create(m_obj.get_Range(Index));
}

/// <summary>
/// Forwards Index to the interop default member and, like Item, wraps the result as a Shape.
/// </summary>
public FWE.Shape _Default(Object Index)
{
	return  Prirevia.Office.Excel.Shape.Create(m_obj._Default(Index));
}



	}
}
