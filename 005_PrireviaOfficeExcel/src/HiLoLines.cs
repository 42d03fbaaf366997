/*
 * Wraps an Excel HiLoLines object as FWE.HiLoLines and forwards to the held COM object. Create
 * reuses the wrapper that s_Instances finds for the same COM object. Each new wrapper registers
 * itself on construction and removes its entry in its finalizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class HiLoLines : FW.IWrapperObject, FWE.HiLoLines
	{
		private Microsoft.Office.Interop.Excel.HiLoLines m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<HiLoLines> m_WeakWrapper;

		public static HiLoLines Create(Microsoft.Office.Interop.Excel.HiLoLines obj)
		{
			HiLoLines wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new HiLoLines(obj, weakKey);
				}
			}

			return wrapper;
		}

		public static HiLoLines Create(object obj)
		{
			// An existing HiLoLines wrapper comes back unchanged. Null or any other type yields
			// null.
			return (obj is Microsoft.Office.Interop.Excel.HiLoLines) ? Create(obj as Microsoft.Office.Interop.Excel.HiLoLines) : obj as HiLoLines;
		}

		private HiLoLines(Microsoft.Office.Interop.Excel.HiLoLines obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<HiLoLines>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~HiLoLines()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<HiLoLines> s_Instances = new Wrappers.WrapperDictionary<HiLoLines>();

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

public FWE.Border Border
{
	get
	{
	// Returned as a wrapper from Border.Create rather than as the raw interop object.
	return  Prirevia.Office.Excel.Border.Create(m_obj.Border);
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
/// Delete and Select return Excel's untyped result without wrapping it.
/// </summary>
public  Object Delete()
{
	return m_obj.Delete();
}

public string Name
{
	get 
	{
	return m_obj.Name;
	}
}

public  Object Select()
{
	return m_obj.Select();
}



	}
}
