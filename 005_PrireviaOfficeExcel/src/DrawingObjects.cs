/*
 * Wraps an Excel drawing-objects collection interop object. It exposes collection members such as
 * Count, Item, enumeration and Group next to a long list of shape, control and text properties,
 * and each of them goes straight to the COM object. Border, Font, Interior, ShapeRange and grouped
 * objects are wrapped through their own Create factories, while Item, List, Selected, Vertices and
 * the action methods return raw COM values. Enumeration copies the current collection into a list
 * of GroupObject wrappers. Instances are cached per COM object in a static weak dictionary, filled
 * by the constructor and emptied by the finalizer.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
public class DrawingObjects : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DrawingObjects
{
	private Microsoft.Office.Interop.Excel.DrawingObjects m_obj = null;

	private WeakWrapper<DrawingObjects> m_WeakWrapper = null;

	/// <summary>
	/// Holds the snapshot from the most recent GetEnumerator call. It is replaced on each call, so
	/// an enumerator handed out earlier keeps iterating its own older list.
	/// </summary>
	private System.Collections.Generic.List<GroupObject> m_Enumerable;

	public static DrawingObjects Create(Microsoft.Office.Interop.Excel.DrawingObjects obj)
	{
		DrawingObjects wrapperObj = null;
		// A null COM object gives null and creates no dictionary entry.
		if (obj != null)
		{
			WeakKey key = new WeakKey(obj);
			wrapperObj = s_Instances.Find(key);
			if (wrapperObj == null)
			{
				wrapperObj = new DrawingObjects(obj, key);
			}
		}
		return wrapperObj;
	}

	public static DrawingObjects Create(object obj)
	{
		// An interop DrawingObjects goes to the typed factory; a wrapper of this type is returned
		// as is, and anything else yields null.
		if (!(obj is Microsoft.Office.Interop.Excel.DrawingObjects wrappedObject))
		{
			return obj as DrawingObjects;
		}
		return Create(wrappedObject);
	}

	/// <summary>
	/// Private, so instances come only from Create, and each one is registered under its key before
	/// it is returned.
	/// </summary>
	private DrawingObjects(Microsoft.Office.Interop.Excel.DrawingObjects obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<DrawingObjects>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>
	/// Removes this wrapper's own dictionary entry when it is collected.
	/// </summary>
	~DrawingObjects()
	{
		s_Instances.Remove(m_WeakWrapper);
	}

	public object UnderlyingCOMObject
	{
		get
		{
			return m_obj;
		}
	}

	public object Accelerator
	{
		get
		{
			return m_obj.Accelerator;
		}
		set
		{
			m_obj.Accelerator = value;
		}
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

	public object AddItem(object Text, object Index)
	{
		// Text and Index are forwarded as object with no conversion, and the raw COM result is
		// returned.
		return m_obj.AddItem(Text, Index);
	}

	public Prirevia.Office.Framework.Excel.Application Application
	{
		get
		{
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}
	}

	public object ArrowHeadLength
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

	public object ArrowHeadStyle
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

	public object ArrowHeadWidth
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

	public Prirevia.Office.Framework.Excel.Border Border
	{
		get
		{
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
		}
	}

	public object BringToFront()
	{
		return m_obj.BringToFront();
	}

	public bool CancelButton
	{
		get
		{
			return m_obj.CancelButton;
		}
		set
		{
			m_obj.CancelButton = value;
		}
	}

	public string Caption
	{
		get
		{
			return m_obj.Caption;
		}
		set
		{
			m_obj.Caption = value;
		}
	}

	public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
	{
		return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
	}

	public object Copy()
	{
		return m_obj.Copy();
	}

	public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
	{
		// Plain enum casts, which rely on the framework and interop enums sharing their numeric
		// values.
		return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
	}

	public int Count
	{
		get
		{
			// Read from the COM object on each access, so it can differ from the size of a list
			// built earlier by GetEnumerator.
			return m_obj.Count;
		}
	}

	public Prirevia.Office.Framework.Excel.XlCreator Creator
	{
		get
		{
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}
	}

	public object Cut()
	{
		return m_obj.Cut();
	}

	public bool DefaultButton
	{
		get
		{
			return m_obj.DefaultButton;
		}
		set
		{
			m_obj.DefaultButton = value;
		}
	}

	public object Delete()
	{
		return m_obj.Delete();
	}

	public bool DismissButton
	{
		get
		{
			return m_obj.DismissButton;
		}
		set
		{
			m_obj.DismissButton = value;
		}
	}

	public bool Display3DShading
	{
		get
		{
			return m_obj.Display3DShading;
		}
		set
		{
			m_obj.Display3DShading = value;
		}
	}

	public bool DisplayVerticalScrollBar
	{
		get
		{
			return m_obj.DisplayVerticalScrollBar;
		}
		set
		{
			m_obj.DisplayVerticalScrollBar = value;
		}
	}

	public int DropDownLines
	{
		get
		{
			return m_obj.DropDownLines;
		}
		set
		{
			m_obj.DropDownLines = value;
		}
	}

	public object Duplicate()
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

	public Prirevia.Office.Framework.Excel.Font Font
	{
		get
		{
			return Prirevia.Office.Excel.Font.Create(m_obj.Font);
		}
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		// Builds the whole list before returning, so every COM item is read and wrapped before the
		// first MoveNext. Changes to the collection made later are not seen by this enumerator.
		// For example, with three items the loop runs three times and the returned enumerator
		// yields three GroupObject wrappers; an empty collection gives an empty list.
		m_Enumerable = new System.Collections.Generic.List<GroupObject>();
		// The typed loop variable casts each COM element to an interop GroupObject, so an element
		// of another type throws InvalidCastException.
		foreach (Microsoft.Office.Interop.Excel.GroupObject value in (m_obj as IEnumerable))
		{
			m_Enumerable.Add(Prirevia.Office.Excel.GroupObject.Create(value));
		}
		return m_Enumerable.GetEnumerator();
	}

	public Prirevia.Office.Framework.Excel.GroupObject Group()
	{
		// The result is wrapped through GroupObject.Create, so it shares the GroupObject cache
		// used by enumeration.
		return Prirevia.Office.Excel.GroupObject.Create(m_obj.Group());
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

	public bool HelpButton
	{
		get
		{
			return m_obj.HelpButton;
		}
		set
		{
			m_obj.HelpButton = value;
		}
	}

	public object HorizontalAlignment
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

	public int InputType
	{
		get
		{
			return m_obj.InputType;
		}
		set
		{
			m_obj.InputType = value;
		}
	}

	public Prirevia.Office.Framework.Excel.Interior Interior
	{
		get
		{
			return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
		}
	}

	public object Item(object Index)
	{
		// Returns the raw COM item without wrapping, unlike GetEnumerator, which wraps each
		// element.
		return m_obj.Item(Index);
	}

	public int LargeChange
	{
		get
		{
			return m_obj.LargeChange;
		}
		set
		{
			m_obj.LargeChange = value;
		}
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

	public object LinkCombo(object Link)
	{
		// Link is forwarded as object unchanged.
		return m_obj.LinkCombo(Link);
	}

	public string LinkedCell
	{
		get
		{
			return m_obj.LinkedCell;
		}
		set
		{
			m_obj.LinkedCell = value;
		}
	}

	public object List(object Index)
	{
		return m_obj.List(Index);
	}

	public string ListFillRange
	{
		get
		{
			return m_obj.ListFillRange;
		}
		set
		{
			m_obj.ListFillRange = value;
		}
	}

	public int ListIndex
	{
		get
		{
			return m_obj.ListIndex;
		}
		set
		{
			m_obj.ListIndex = value;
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

	public bool LockedText
	{
		get
		{
			return m_obj.LockedText;
		}
		set
		{
			m_obj.LockedText = value;
		}
	}

	public int Max
	{
		get
		{
			return m_obj.Max;
		}
		set
		{
			m_obj.Max = value;
		}
	}

	public int Min
	{
		get
		{
			return m_obj.Min;
		}
		set
		{
			m_obj.Min = value;
		}
	}

	public bool MultiLine
	{
		get
		{
			return m_obj.MultiLine;
		}
		set
		{
			m_obj.MultiLine = value;
		}
	}

	public bool MultiSelect
	{
		get
		{
			return m_obj.MultiSelect;
		}
		set
		{
			m_obj.MultiSelect = value;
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

	public object Orientation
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

	public object PhoneticAccelerator
	{
		get
		{
			return m_obj.PhoneticAccelerator;
		}
		set
		{
			m_obj.PhoneticAccelerator = value;
		}
	}

	public object Placement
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

	public object RemoveAllItems()
	{
		return m_obj.RemoveAllItems();
	}

	public object RemoveItem(int Index, object Count)
	{
		// Index is typed int while Count stays object; both are forwarded unchanged.
		return m_obj.RemoveItem(Index, Count);
	}

	public object Reshape(int Vertex, object Insert, object Left, object Top)
	{
		// Here Insert is typed object, unlike the bool taken by the Drawing wrapper; all arguments
		// pass through unchanged.
		return m_obj.Reshape(Vertex, Insert, Left, Top);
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

	public object Select(object Replace)
	{
		return m_obj.Select(Replace);
	}

	public object Selected(object Index)
	{
		// Index is forwarded as object, and the raw COM result is returned.
		return m_obj.Selected(Index);
	}

	public object SendToBack()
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

	public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
	{
		get
		{
			// Wrapped through ShapeRange.Create on each read, so no shape range is held between
			// calls.
			return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
		}
	}

	public int SmallChange
	{
		get
		{
			return m_obj.SmallChange;
		}
		set
		{
			m_obj.SmallChange = value;
		}
	}

	public string Text
	{
		get
		{
			return m_obj.Text;
		}
		set
		{
			m_obj.Text = value;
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

	public object Ungroup()
	{
		return m_obj.Ungroup();
	}

	public int Value
	{
		get
		{
			return m_obj.Value;
		}
		set
		{
			m_obj.Value = value;
		}
	}

	public object VerticalAlignment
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

	public object Vertices(object Index1, object Index2)
	{
		// Both indexes are forwarded as object, and the raw COM value is returned unwrapped.
		return m_obj.Vertices(Index1, Index2);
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
			// Reads and writes the interop member of the same name directly.
			return m_obj._Default;
		}
		set
		{
			m_obj._Default = value;
		}
	}

	public void _Dummy12()
	{
		// This and the following underscore methods each call the interop member of the same name,
		// taking no arguments and returning nothing.
		m_obj._Dummy12();
	}

	public void _Dummy15()
	{
		m_obj._Dummy15();
	}

	public void _Dummy22()
	{
		m_obj._Dummy22();
	}

	public void _Dummy28()
	{
		m_obj._Dummy28();
	}

	public void _Dummy3()
	{
		m_obj._Dummy3();
	}

	public void _Dummy47()
	{
		m_obj._Dummy47();
	}

	public void _Dummy54()
	{
		m_obj._Dummy54();
	}

	public void _Dummy56()
	{
		m_obj._Dummy56();
	}

	/// <summary>
	/// Maps onto the COM Characters accessor with two arguments, Start and Length, and wraps the result
	/// as Characters.
	/// </summary>
	public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
	{
		return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
	}

	/// <summary>
	/// Static cache shared by all DrawingObjects wrappers.
	/// </summary>
	private static WrapperDictionary<DrawingObjects> s_Instances = new WrapperDictionary<DrawingObjects>();
}
}
