/*
 * Wraps an Excel Interior object as FWE.Interior and forwards its properties to the held COM
 * object. Create reuses the wrapper registered in s_Instances for the same COM object, or else
 * builds one that registers itself. Color, ColorIndex and Pattern are the only members whose reads
 * and writes run inside a FW.Office.USCultureSwitcher scope.
 */
using System;
using System.Collections.Generic;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class Interior : FW.IWrapperObject, FWE.Interior
	{
		private Microsoft.Office.Interop.Excel.Interior m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<Interior> m_WeakWrapper;

		public static Interior Create(Microsoft.Office.Interop.Excel.Interior obj)
		{
			Interior wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new Interior(obj, weakKey);
				}
			}

			return wrapper;
		}

		public static Interior Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Excel.Interior) ? Create(obj as Microsoft.Office.Interop.Excel.Interior) : obj as Interior;
		}

		private Interior(Microsoft.Office.Interop.Excel.Interior obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<Interior>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~Interior()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<Interior> s_Instances = new Wrappers.WrapperDictionary<Interior>();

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

public Object Color
{
	get 
	{
		// The switcher is created before the COM call and disposed by using when the getter
		// returns or throws. The value is read from Excel inside that scope, while the switcher is
		// still live.
		using (new FW.Office.USCultureSwitcher())
		{
	return m_obj.Color;
		}
	}
	set
	{
		using (new FW.Office.USCultureSwitcher())
		{
	m_obj.Color = value;
		}
	}
}

public Object ColorIndex
{
	get 
	{
		using (new FW.Office.USCultureSwitcher())
		{
	return m_obj.ColorIndex;
		}
	}
	set
	{
		using (new FW.Office.USCultureSwitcher())
		{
	m_obj.ColorIndex = value;
		}
	}
}

public FWE.XlCreator Creator
{
	get 
	{
	// The numeric cast keeps Excel's integer even when FWE.XlCreator names no member for it.
	return (FWE.XlCreator)m_obj.Creator;
	}
}

public Object InvertIfNegative
{
	get 
	{
	// InvertIfNegative, PatternColor and PatternColorIndex reach Excel without the switcher scope.
	return m_obj.InvertIfNegative;
	}
	set
	{
	m_obj.InvertIfNegative = value;
	}
}

public Object Pattern
{
	get 
	{
		using (new FW.Office.USCultureSwitcher())
		{
	return m_obj.Pattern;
		}
	}
	set
	{
		using (new FW.Office.USCultureSwitcher())
		{
	m_obj.Pattern = value;
		}
	}
}

public Object PatternColor
{
	get 
	{
	return m_obj.PatternColor;
	}
	set
	{
	m_obj.PatternColor = value;
	}
}

public Object PatternColorIndex
{
	get 
	{
	return m_obj.PatternColorIndex;
	}
	set
	{
	m_obj.PatternColorIndex = value;
	}
}



	}
}
