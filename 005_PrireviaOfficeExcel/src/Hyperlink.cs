/*
 * Wraps a single Excel hyperlink as FWE.Hyperlink and forwards each property and method to the
 * held COM object. Instances come from Create, which reuses a wrapper already registered in
 * s_Instances for the same COM object. Range and Shape come back wrapped through their own Create
 * methods. Strings, the int Type and Follow's untyped arguments pass through unchanged.
 */
using System;
using System.Collections.Generic;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class Hyperlink : FW.IWrapperObject, FWE.Hyperlink
	{
		private Microsoft.Office.Interop.Excel.Hyperlink m_obj = null;
		private Prirevia.Office.Wrappers.WeakWrapper<Hyperlink> m_WeakWrapper;

		public static Hyperlink Create(Microsoft.Office.Interop.Excel.Hyperlink obj)
		{
			Hyperlink wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new Hyperlink(obj, weakKey);
				}
			}

			return wrapper;
		}

		public static Hyperlink Create(object obj)
		{
			// An existing Hyperlink wrapper comes back unchanged. Any value that is neither that
			// nor an interop Hyperlink, null included, gives null.
			return (obj is Microsoft.Office.Interop.Excel.Hyperlink) ? Create(obj as Microsoft.Office.Interop.Excel.Hyperlink) : obj as Hyperlink;
		}

		/// <summary>
		/// Registers in s_Instances before Create returns, so a later Create for the same COM
		/// object can find this wrapper.
		/// </summary>
		private Hyperlink(Microsoft.Office.Interop.Excel.Hyperlink obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<Hyperlink>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		~Hyperlink()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<Hyperlink> s_Instances = new Wrappers.WrapperDictionary<Hyperlink>();

		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}



public  void AddToFavorites()
{
	m_obj.AddToFavorites();
}

public string Address
{
	get 
	{
	return m_obj.Address;
	}
	set
	{
	m_obj.Address = value;
	}
}

public FWE.Application Application
{
	get
	{
	return  Prirevia.Office.Excel.Application.Create(m_obj.Application);
	}
}

public  void CreateNewDocument(string Filename, bool EditNow, bool Overwrite)
{
	m_obj.CreateNewDocument(Filename, EditNow, Overwrite);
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

public string EmailSubject
{
	get 
	{
	return m_obj.EmailSubject;
	}
	set
	{
	m_obj.EmailSubject = value;
	}
}

/// <summary>
/// All five arguments go to Excel unconverted and in the same order.
/// </summary>
public  void Follow(Object NewWindow, Object AddHistory, Object ExtraInfo, Object Method, Object HeaderInfo)
{
	m_obj.Follow(NewWindow, AddHistory, ExtraInfo, Method, HeaderInfo);
}

public string Name
{
	get 
	{
	return m_obj.Name;
	}
}

public FWE.Range Range
{
	get
	{
	return  Prirevia.Office.Excel.Range.Create(m_obj.Range);
	}
}

public string ScreenTip
{
	get 
	{
	return m_obj.ScreenTip;
	}
	set
	{
	m_obj.ScreenTip = value;
	}
}

/// <summary>
/// Wrapped through Shape.Create, in the same way that Range above uses Range.Create.
/// </summary>
public FWE.Shape Shape
{
	get
	{
	return  Prirevia.Office.Excel.Shape.Create(m_obj.Shape);
	}
}

public string SubAddress
{
	get 
	{
	return m_obj.SubAddress;
	}
	set
	{
	m_obj.SubAddress = value;
	}
}

public string TextToDisplay
{
	get 
	{
	return m_obj.TextToDisplay;
	}
	set
	{
	m_obj.TextToDisplay = value;
	}
}

public int Type
{
	get 
	{
	return m_obj.Type;
	}
}



	}
}
