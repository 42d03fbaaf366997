namespace Prirevia.Office.Excel
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Framework.Core;
	using Prirevia.Office.Framework.Excel;
	using Prirevia.Office.Wrappers;
	using Microsoft.Office.Interop.Excel;

	/// <summary>Represents a MSForms list box on a worksheet. </summary>
public class ListBox : IWrapperObject, Framework.Excel.ListBox
{
	#region CreateCachedListBox
	/// <summary>Perform actual work of create</summary>
	public static ListBox Create(Microsoft.Office.Interop.Excel.ListBox obj)
	{
		// Null input is never cached and always yields null.
		ListBox rtnObj = null;
		// The weak-key lookup keeps one ListBox wrapper per native list box while that wrapper is
		// alive.
		if (obj != null)
		{
			// Define the key
			WeakKey key = new WeakKey(obj);

			// Find existing instance
			rtnObj = s_Instances.Find(key);

			// Not Found in Cache, Create new instance
			if (rtnObj == null)
			{
				// The constructor adds the instance to the cache, so later lookups return it.
				rtnObj = new ListBox(obj, key);
			}
		}
		return rtnObj;
	}

	///	<summary>CreateObject used by generated code</summary>
	public static ListBox Create(object obj)
	{
		// Native list boxes use the caching overload. A ListBox wrapper passes through unchanged,
		// and other types or null give null.
		return(obj!=null && obj is Microsoft.Office.Interop.Excel.ListBox)?Create(obj as Microsoft.Office.Interop.Excel.ListBox):obj as ListBox;
	}
	#endregion

	/// <summary>Constructor ListBox</summary>
	private ListBox (Microsoft.Office.Interop.Excel.ListBox obj, WeakKey key)
	{
		// Held strongly; all members forward to it.
		m_obj = obj;

		// Create an instance wrapper with the key
		m_WeakWrapper = new WeakWrapper<ListBox>(key, this );

		// Add to the cache
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>Destructor for ListBox</summary>
	~ListBox()
	{
		// Remove the wrapper from the cache
		s_Instances.Remove(m_WeakWrapper);
	}

	#region UnderlyingCOMObject	/// <summary>Used to get the underlying COM object</summary>
	public object UnderlyingCOMObject
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj;
		}
	}
	#endregion

	/// <summary>Private instance of the underlying object</summary>
	private Microsoft.Office.Interop.Excel.ListBox m_obj;

	/// <summary>Cache entry of this instance</summary>
	private WeakWrapper<ListBox> m_WeakWrapper;


	/// <summary>
	///	AddItem
	/// </summary>
	public object AddItem(object Text
					,object Index
					)
	{
		// Text and Index pass through as objects. A caller-supplied missing value leaves the
		// position to the native object.
		return m_obj.AddItem(Text
					,Index
					);
	}

	/// <summary>
	///	Application.Application
	/// </summary>
	public Framework.Excel.Application Application
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
					}
	}

	/// <summary>
	///	BottomRightCell.Range
	/// </summary>
	public Framework.Excel.Range BottomRightCell
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Wrapped through Range.Create, so the caller gets the framework Range.
			return Range.Create(m_obj.BottomRightCell);
					}
	}

	/// <summary>
	///	BringToFront
	/// </summary>
	public object BringToFront()
	{
		return m_obj.BringToFront();
	}

	/// <summary>
	///	Copy
	/// </summary>
	public object Copy()
	{
		return m_obj.Copy();
	}

	/// <summary>
	///	CopyPicture
	/// </summary>
	public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance
					,Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format
					)
	{
		// Both enums are converted by numeric cast, which relies on matching values in the
		// framework and interop enums.
		return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance
					,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format
					);
	}

	/// <summary>
	///	Creator
	/// </summary>
	public Framework.Excel.XlCreator Creator
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Excel.XlCreator)m_obj.Creator;
					}
	}

	/// <summary>
	///	Cut
	/// </summary>
	public object Cut()
	{
		return m_obj.Cut();
	}

	/// <summary>
	///	Delete
	/// </summary>
	public object Delete()
	{
		return m_obj.Delete();
	}

	/// <summary>
	///	Display3DShading
	/// </summary>
	public bool Display3DShading
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Display3DShading;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Display3DShading=value;
					}
	}

	/// <summary>
	///	Duplicate
	/// </summary>
	public object Duplicate()
	{
		return m_obj.Duplicate();
	}

	/// <summary>
	///	Enabled
	/// </summary>
	public bool Enabled
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Enabled;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Enabled=value;
					}
	}

	/// <summary>
	///	Height
	/// </summary>
	public double Height
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Height;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Height=value;
					}
	}

	/// <summary>
	///	Index
	/// </summary>
	public int Index
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Index;
					}
	}

	/// <summary>
	///	Left
	/// </summary>
	public double Left
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Left;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Left=value;
					}
	}

	/// <summary>
	///	LinkedCell
	/// </summary>
	public string LinkedCell
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.LinkedCell;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.LinkedCell=value;
					}
	}

	/// <summary>
	///	LinkedObject
	/// </summary>
	public object LinkedObject
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Returned as the raw native object, without wrapping.
			return m_obj.LinkedObject;
					}
	}

	/// <summary>
	///	List
	///		
	/// </summary>
	public object get_List(object Index)
	{
		// The list is reached through the native object's get accessor; Index is passed as given.
		return m_obj.get_List(Index
					);
	}

	/// <summary>
	///	List
	///		
	/// </summary>
	public void set_List(object Index
					,object RHS
					)
	{
				// The setter writes through the native set accessor: RHS is stored at Index.
				m_obj.set_List(Index
					,RHS);
			}

	/// <summary>
	///	ListCount
	/// </summary>
	public int ListCount
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Read live from the native control, so it reflects items added by AddItem or removed
			// by RemoveItem immediately.
			return m_obj.ListCount;
					}
	}

	/// <summary>
	///	ListFillRange
	/// </summary>
	public string ListFillRange
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.ListFillRange;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.ListFillRange=value;
					}
	}

	/// <summary>
	///	ListIndex.Int
	///			
	///			
	/// </summary>
	public int ListIndex
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Read and written as a plain int. No bounds check against ListCount is made here.
			return m_obj.ListIndex;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.ListIndex=value;
					}
	}

	/// <summary>
	///	Locked
	/// </summary>
	public bool Locked
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Locked;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Locked=value;
					}
	}

	/// <summary>
	///	MultiSelect.FmMultiSelect
	///			
	///			
	/// </summary>
	public int MultiSelect
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Kept as an int rather than a typed enum, so any numeric value reaches the native
			// control unchecked.
			return m_obj.MultiSelect;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.MultiSelect=value;
					}
	}

	/// <summary>
	///	Name
	/// </summary>
	public string Name
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Name;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Name=value;
					}
	}

	/// <summary>
	///	OnAction
	/// </summary>
	public string OnAction
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.OnAction;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.OnAction=value;
					}
	}

	/// <summary>
	///	Placement
	/// </summary>
	public object Placement
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Placement;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Placement=value;
					}
	}

	/// <summary>
	///	PrintObject
	/// </summary>
	public bool PrintObject
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.PrintObject;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.PrintObject=value;
					}
	}

	/// <summary>
	///	RemoveAllItems
	/// </summary>
	public object RemoveAllItems()
	{
		// Clears the native item list; ListCount reads the new state on its next call.
		return m_obj.RemoveAllItems();
	}

	/// <summary>
	///	RemoveItem
	/// </summary>
	public object RemoveItem(int Index
					,object Count
					)
	{
		// Index is a typed int while Count stays an object, so an omitted Count can be passed as a
		// missing value.
		return m_obj.RemoveItem(Index
					,Count
					);
	}

	/// <summary>
	///	Select
	/// </summary>
	public object Select(object Replace)
	{
		return m_obj.Select(Replace);
	}

	/// <summary>
	///	Selected
	///		
	/// </summary>
	public object get_Selected(object Index)
	{
		// Selection state is read per item through the native accessor, with Index passed
		// unchanged.
		return m_obj.get_Selected(Index
					);
	}

	/// <summary>
	///	Selected
	///		
	/// </summary>
	public void set_Selected(object Index
					,object RHS
					)
	{
				// Writes the selection flag RHS for the item at Index.
				m_obj.set_Selected(Index
					,RHS);
			}

	/// <summary>
	///	SendToBack
	/// </summary>
	public object SendToBack()
	{
		return m_obj.SendToBack();
	}

	/// <summary>
	///	ShapeRange.ShapeRange
	/// </summary>
	public Framework.Excel.ShapeRange ShapeRange
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
					}
	}

	/// <summary>
	///	Top
	/// </summary>
	public double Top
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Top;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Top=value;
					}
	}

	/// <summary>
	///	TopLeftCell.Range
	/// </summary>
	public Framework.Excel.Range TopLeftCell
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return Range.Create(m_obj.TopLeftCell);
					}
	}

	/// <summary>
	///	Value
	/// </summary>
	public int Value
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// A plain int passed both ways, with no conversion to or from ListIndex here.
			return m_obj.Value;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Value=value;
					}
	}

	/// <summary>
	///	Visible
	/// </summary>
	public bool Visible
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Visible;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Visible=value;
					}
	}

	/// <summary>
	///	Width
	/// </summary>
	public double Width
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Width;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Width=value;
					}
	}

	/// <summary>
	///	ZOrder
	/// </summary>
	public int ZOrder
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.ZOrder;
					}
	}

	/// <summary>
	///	_Default.Int
	///			
	///			
	/// </summary>
	public int _Default
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Forwarded like Value; the wrapper does not relate the two properties.
			return m_obj._Default;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj._Default=value;
					}
	}


	/// <summary>Stores all the instances of all the objects</summary>
	private static WrapperDictionary<ListBox> s_Instances = new WrapperDictionary<ListBox>();
}
}
