/*
 * Wraps an Excel interop GroupObjects collection behind the FWE.GroupObjects interface and
 * forwards each property and method to the held COM object. Instances come only from the static
 * Create methods. These search the static s_Instances registry by a key built from the COM object
 * and reuse a registered wrapper before building a new one. The constructor registers each new
 * wrapper and the finalizer removes it. Results that are Excel objects are wrapped through the
 * matching type's Create, enums are cast by number, and enumeration wraps each member as a
 * GroupObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using FW = Prirevia.Office.Framework;
using FWE = Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
	public class GroupObjects : FW.IWrapperObject, FWE.GroupObjects
	{
		/// <summary>
		/// The wrapped COM object. Only the constructor assigns it, and Create calls the
		/// constructor only for a non-null argument, so it is never null once a wrapper exists.
		/// </summary>
		private Microsoft.Office.Interop.Excel.GroupObjects m_obj = null;
		/// <summary>
		/// This wrapper's own registry entry, kept so the finalizer can remove exactly that entry
		/// from s_Instances.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<GroupObjects> m_WeakWrapper;
		private List<GroupObject> m_Enumerable;

		/// <summary>
		/// Null input gives null. Otherwise s_Instances is searched with a WeakKey made from obj,
		/// so asking twice for the same Excel object can return the same wrapper. A new wrapper is
		/// constructed only on a miss, and it registers itself.
		/// </summary>
		public static GroupObjects Create(Microsoft.Office.Interop.Excel.GroupObjects obj)
		{
			GroupObjects wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey weakKey = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(weakKey);
				if (wrapper == null)
				{
					wrapper = new GroupObjects(obj, weakKey);
				}
			}

			return wrapper;
		}

		/// <summary>
		/// Accepts an untyped value. An interop GroupObjects goes through the typed Create and an
		/// existing GroupObjects wrapper comes back unchanged. Anything else, null included, yields
		/// null because of the as cast.
		/// </summary>
		public static GroupObjects Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Excel.GroupObjects) ? Create(obj as Microsoft.Office.Interop.Excel.GroupObjects) : obj as GroupObjects;
		}

		/// <summary>
		/// Private so that Create is the only way in. Adding the entry here is what lets the next
		/// Create for the same key find this instance.
		/// </summary>
		private GroupObjects(Microsoft.Office.Interop.Excel.GroupObjects obj, Wrappers.WeakKey key)
		{
		  m_obj = obj;
		  m_WeakWrapper = new Wrappers.WeakWrapper<GroupObjects>(key, this);
		  s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes this wrapper and takes its entry out of the
		/// shared s_Instances registry.
		/// </summary>
		~GroupObjects()
		{
		  s_Instances.Remove(m_WeakWrapper);
		}

		private static Wrappers.WrapperDictionary<GroupObjects> s_Instances = new Wrappers.WrapperDictionary<GroupObjects>();

		/// <summary>
		/// Exposes the raw interop object so that other wrappers can unwrap it, as HPageBreaks.Add
		/// and Hyperlinks.Add do, before handing it to Excel.
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}



public bool AddIndent
{
	get 
	{
	return m_obj.AddIndent;
	}
	set
	{
	m_obj.AddIndent = value;
	}
}

public FWE.Application Application
{
	get
	{
	// Returned as a wrapper from Application.Create, not as the raw COM object. Border, Font,
	// Interior, ShapeRange and Group follow the same pattern with their own types.
	return  Prirevia.Office.Excel.Application.Create(m_obj.Application);
	}
}

public Object ArrowHeadLength
{
	get 
	{
	return m_obj.ArrowHeadLength;
	}
	set
	{
	m_obj.ArrowHeadLength = value;
	}
}

public Object ArrowHeadStyle
{
	get 
	{
	return m_obj.ArrowHeadStyle;
	}
	set
	{
	m_obj.ArrowHeadStyle = value;
	}
}

public Object ArrowHeadWidth
{
	get 
	{
	return m_obj.ArrowHeadWidth;
	}
	set
	{
	m_obj.ArrowHeadWidth = value;
	}
}

public bool AutoSize
{
	get 
	{
	return m_obj.AutoSize;
	}
	set
	{
	m_obj.AutoSize = value;
	}
}

public FWE.Border Border
{
	get
	{
	return  Prirevia.Office.Excel.Border.Create(m_obj.Border);
	}
}

public  Object BringToFront()
{
	return m_obj.BringToFront();
}

public  Object CheckSpelling(Object CustomDictionary, Object IgnoreUppercase, Object AlwaysSuggest, Object SpellLang)
{
	return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
}

public  Object Copy()
{
	return m_obj.Copy();
}

public  Object CopyPicture(FWE.XlPictureAppearance Appearance, FWE.XlCopyPictureFormat Format)
{
	// Both framework enums are cast straight to the interop enums, so their underlying numbers
	// must match member for member.
	return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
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
	// The numeric cast keeps Excel's integer as it is, so a value that FWE.XlCreator does not name
	// still comes through as an unnamed enum value.
	return (FWE.XlCreator)m_obj.Creator;
	}
}

public  Object Cut()
{
	return m_obj.Cut();
}

public  Object Delete()
{
	return m_obj.Delete();
}

public  Object Duplicate()
{
	return m_obj.Duplicate();
}

public bool Enabled
{
	get 
	{
	return m_obj.Enabled;
	}
	set
	{
	m_obj.Enabled = value;
	}
}

public FWE.Font Font
{
	get
	{
	return  Prirevia.Office.Excel.Font.Create(m_obj.Font);
	}
}

/// <summary>
/// Builds a fresh snapshot on every call. Each COM member is read as an interop GroupObject,
/// wrapped with GroupObject.Create and added to a new list stored in m_Enumerable, and that list's
/// enumerator is returned. Changes made in Excel after the call are not seen by it.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
    m_Enumerable = new List<GroupObject>();
    foreach(Microsoft.Office.Interop.Excel.GroupObject o in m_obj)
    {
      m_Enumerable.Add(GroupObject.Create(o));
    }
    return m_Enumerable.GetEnumerator();
}

public  FWE.GroupObject Group()
{
	return  Prirevia.Office.Excel.GroupObject.Create(m_obj.Group());
}

public double Height
{
	get 
	{
	return m_obj.Height;
	}
	set
	{
	m_obj.Height = value;
	}
}

public Object HorizontalAlignment
{
	get 
	{
	return m_obj.HorizontalAlignment;
	}
	set
	{
	m_obj.HorizontalAlignment = value;
	}
}

public FWE.Interior Interior
{
	get
	{
	return  Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
	}
}

/// <summary>
/// Unlike the wrapped properties, this returns Excel's raw object, not a GroupObject wrapper.
/// </summary>
public  Object Item(Object Index)
{
	return m_obj.Item(Index);
}

public double Left
{
	get 
	{
	return m_obj.Left;
	}
	set
	{
	m_obj.Left = value;
	}
}

public bool Locked
{
	get 
	{
	return m_obj.Locked;
	}
	set
	{
	m_obj.Locked = value;
	}
}

public string OnAction
{
	get 
	{
	return m_obj.OnAction;
	}
	set
	{
	m_obj.OnAction = value;
	}
}

public Object Orientation
{
	get 
	{
	return m_obj.Orientation;
	}
	set
	{
	m_obj.Orientation = value;
	}
}

public Object Placement
{
	get 
	{
	return m_obj.Placement;
	}
	set
	{
	m_obj.Placement = value;
	}
}

public bool PrintObject
{
	get 
	{
	return m_obj.PrintObject;
	}
	set
	{
	m_obj.PrintObject = value;
	}
}

public int ReadingOrder
{
	get 
	{
	return m_obj.ReadingOrder;
	}
	set
	{
	m_obj.ReadingOrder = value;
	}
}

public bool RoundedCorners
{
	get 
	{
	return m_obj.RoundedCorners;
	}
	set
	{
	m_obj.RoundedCorners = value;
	}
}

public Object Select(Object Replace)
{
	return m_obj.Select(Replace);
}

public  Object SendToBack()
{
	return m_obj.SendToBack();
}

public bool Shadow
{
	get 
	{
	return m_obj.Shadow;
	}
	set
	{
	m_obj.Shadow = value;
	}
}

public FWE.ShapeRange ShapeRange
{
	get
	{
	return  Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
	}
}

public double Top
{
	get 
	{
	return m_obj.Top;
	}
	set
	{
	m_obj.Top = value;
	}
}

public  Object Ungroup()
{
	return m_obj.Ungroup();
}

public Object VerticalAlignment
{
	get 
	{
	return m_obj.VerticalAlignment;
	}
	set
	{
	m_obj.VerticalAlignment = value;
	}
}

public bool Visible
{
	get 
	{
	return m_obj.Visible;
	}
	set
	{
	m_obj.Visible = value;
	}
}

public double Width
{
	get 
	{
	return m_obj.Width;
	}
	set
	{
	m_obj.Width = value;
	}
}

public int ZOrder
{
	get 
	{
	return m_obj.ZOrder;
	}
}

public int _Default
{
	get 
	{
	return m_obj._Default;
	}
	set
	{
	m_obj._Default = value;
	}
}

/// <summary>
/// The _DummyNN methods forward to the interop members of the same name, with no arguments and no
/// result.
/// </summary>
public  void _Dummy12()
{
	m_obj._Dummy12();
}

public  void _Dummy15()
{
	m_obj._Dummy15();
}

public  void _Dummy22()
{
	m_obj._Dummy22();
}

public  void _Dummy27()
{
	m_obj._Dummy27();
}

public  void _Dummy28()
{
	m_obj._Dummy28();
}

public  void _Dummy3()
{
	m_obj._Dummy3();
}

public  void _Dummy30()
{
	m_obj._Dummy30();
}

public  void _Dummy36()
{
	m_obj._Dummy36();
}

public  void _Dummy37()
{
	m_obj._Dummy37();
}

public  void _Dummy38()
{
	m_obj._Dummy38();
}

public  void _Dummy41()
{
	m_obj._Dummy41();
}

public  void _Dummy42()
{
	m_obj._Dummy42();
}

public  void _Dummy43()
{
	m_obj._Dummy43();
}

public  void _Dummy44()
{
	m_obj._Dummy44();
}

public  void _Dummy45()
{
	m_obj._Dummy45();
}

public  void _Dummy47()
{
	m_obj._Dummy47();
}

public  void _Dummy48()
{
	m_obj._Dummy48();
}

public  void _Dummy50()
{
	m_obj._Dummy50();
}

public  void _Dummy52()
{
	m_obj._Dummy52();
}

public  void _Dummy53()
{
	m_obj._Dummy53();
}

public  void _Dummy54()
{
	m_obj._Dummy54();
}

public  void _Dummy55()
{
	m_obj._Dummy55();
}

public  void _Dummy56()
{
	m_obj._Dummy56();
}

public  void _Dummy57()
{
	m_obj._Dummy57();
}

public  void _Dummy58()
{
	m_obj._Dummy58();
}

public  void _Dummy59()
{
	m_obj._Dummy59();
}

public  void _Dummy60()
{
	m_obj._Dummy60();
}

public  void _Dummy61()
{
	m_obj._Dummy61();
}

public  void _Dummy62()
{
	m_obj._Dummy62();
}

public  void _Dummy63()
{
	m_obj._Dummy63();
}

public  void _Dummy65()
{
	m_obj._Dummy65();
}

public  void _Dummy66()
{
	m_obj._Dummy66();
}

public  void _Dummy67()
{
	m_obj._Dummy67();
}

public  void _Dummy68()
{
	m_obj._Dummy68();
}

public  void _Dummy70()
{
	m_obj._Dummy70();
}

public  void _Dummy72()
{
	m_obj._Dummy72();
}

public  void _Dummy73()
{
	m_obj._Dummy73();
}

public  void _Dummy75()
{
	m_obj._Dummy75();
}

public  void _Dummy77()
{
	m_obj._Dummy77();
}



	}
}
