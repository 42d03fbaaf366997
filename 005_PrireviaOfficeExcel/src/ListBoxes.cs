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

	/// <summary>Represents a collection of all MSForms list box objects on a worksheet. </summary>
public class ListBoxes : IWrapperObject, Framework.Excel.ListBoxes
{
	#region CreateCachedListBoxes
	/// <summary>Perform actual work of create</summary>
	public static ListBoxes Create(Microsoft.Office.Interop.Excel.ListBoxes obj)
	{
		// Null input is never cached and always yields null.
		ListBoxes rtnObj = null;
		// The weak-key lookup keeps one ListBoxes wrapper per native collection while that wrapper
		// is alive.
		if (obj != null)
		{
			// Define the key
			WeakKey key = new WeakKey(obj);

			// Find existing instance
			rtnObj = s_Instances.Find(key);

			// Not Found in Cache, Create new instance
			if (rtnObj == null)
			{
				// The constructor registers the instance in the cache before it is returned.
				rtnObj = new ListBoxes(obj, key);
			}
		}
		return rtnObj;
	}

	///	<summary>CreateObject used by generated code</summary>
	public static ListBoxes Create(object obj)
	{
		// Native collections use the caching overload. A ListBoxes wrapper passes through
		// unchanged, and other types or null give null.
		return(obj!=null && obj is Microsoft.Office.Interop.Excel.ListBoxes)?Create(obj as Microsoft.Office.Interop.Excel.ListBoxes):obj as ListBoxes;
	}
	#endregion

	/// <summary>Constructor ListBoxes</summary>
	private ListBoxes (Microsoft.Office.Interop.Excel.ListBoxes obj, WeakKey key)
	{
		// Held strongly; every member forwards to this native collection.
		m_obj = obj;

		// Create an instance wrapper with the key
		m_WeakWrapper = new WeakWrapper<ListBoxes>(key, this );

		// Add to the cache
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>Destructor for ListBoxes</summary>
	~ListBoxes()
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
	private Microsoft.Office.Interop.Excel.ListBoxes m_obj;

	/// <summary>Cache entry of this instance</summary>
	private WeakWrapper<ListBoxes> m_WeakWrapper;

	/// <summary>Wrapped items of the last enumeration</summary>
	private List<ListBox> m_Enumerable;


	/// <summary>
	///	Add
	/// </summary>
	public Framework.Excel.ListBox Add(double Left
					,double Top
					,double Width
					,double Height
					)
	{
		// The new native list box is wrapped through ListBox.Create, so later lookups of the same
		// native box return this wrapper.
		return ListBox.Create(m_obj.Add(Left
					,Top
					,Width
					,Height
					));
	}

	/// <summary>
	///	AddItem
	/// </summary>
	public object AddItem(object Text
					,object Index
					)
	{
		// Acts on every list box in the collection at once, with Text and Index passed unchanged.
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
		return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance
					,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format
					);
	}

	/// <summary>
	///	Count
	/// </summary>
	public int Count
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Read live from the native collection, so it can differ from the size of the last
			// enumeration snapshot.
			return m_obj.Count;
					}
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
		// Deletes every list box in the collection, not a single item.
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
	///	__NewEnum.IUnknown
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		// Each call replaces the snapshot field with a new list. An enumerator handed out earlier
		// keeps its own list.
		m_Enumerable = new List<ListBox>();
		// Items are cast to interop ListBox, and enumeration yields ListBox wrappers. An item of
		// another type makes the foreach throw before any enumerator is returned.
		foreach (Microsoft.Office.Interop.Excel.ListBox aObject in m_obj)
		{
			// ListBox.Create reuses cached wrappers, so these match the wrappers Add returns for
			// the same boxes.
			m_Enumerable.Add(ListBox.Create(aObject));
		}
		// Enumerates the finished snapshot; later native changes are not reflected.
		return m_Enumerable.GetEnumerator();
	}

	/// <summary>
	///	Group.GroupObject
	/// </summary>
	public Framework.Excel.GroupObject Group()
	{
		// The grouped result is wrapped through GroupObject.Create.
		return GroupObject.Create(m_obj.Group());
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
	///	Item
	/// </summary>
	public object Item(object Index)
	{
		// Returned raw and unwrapped, unlike Add, which passes its result through ListBox.Create.
		return m_obj.Item(Index
					);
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
	///	List
	///		
	/// </summary>
	public object get_List(object Index)
	{
		// Forwards to the native get accessor with Index passed as given.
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
				// Writes RHS through the native set accessor at Index.
				m_obj.set_List(Index
					,RHS);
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
			return m_obj.ListIndex;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						// Applied to the collection as a whole, with no bounds check here.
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
			return m_obj.MultiSelect;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.MultiSelect=value;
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
		return m_obj.RemoveAllItems();
	}

	/// <summary>
	///	RemoveItem
	/// </summary>
	public object RemoveItem(int Index
					,object Count
					)
	{
		// Index is a typed int and Count stays an object, so an omitted Count can be passed as a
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
		// Selection state is read through the native accessor, with Index passed unchanged.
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
	///	Value
	/// </summary>
	public int Value
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// A plain int passed both ways, with no conversion here.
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
			return m_obj._Default;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj._Default=value;
					}
	}

	/// <summary>
	///	_Dummy12
	/// </summary>
	public void _Dummy12()
	{
				// Forwarded as is, like the other interface members.
				m_obj._Dummy12();
			}

	/// <summary>
	///	_Dummy15
	/// </summary>
	public void _Dummy15()
	{
				m_obj._Dummy15();
			}

	/// <summary>
	///	_Dummy22
	/// </summary>
	public void _Dummy22()
	{
				m_obj._Dummy22();
			}

	/// <summary>
	///	_Dummy3
	/// </summary>
	public void _Dummy3()
	{
				m_obj._Dummy3();
			}

	/// <summary>
	///	_Dummy31
	/// </summary>
	public void _Dummy31()
	{
				m_obj._Dummy31();
			}

	/// <summary>
	///	_Dummy33
	/// </summary>
	public void _Dummy33()
	{
				m_obj._Dummy33();
			}


	/// <summary>Stores all the instances of all the objects</summary>
	private static WrapperDictionary<ListBoxes> s_Instances = new WrapperDictionary<ListBoxes>();
}
}
