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

	/// <summary>Represents all Line objects on a chart or worksheet. </summary>
public class Lines : IWrapperObject, Framework.Excel.Lines
{
	#region CreateCachedLines
	/// <summary>Perform actual work of create</summary>
	public static Lines Create(Microsoft.Office.Interop.Excel.Lines obj)
	{
		// Null input is never cached and always yields null.
		Lines rtnObj = null;
		// The weak-key lookup keeps one Lines wrapper per native collection while the wrapper is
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
				// The constructor adds the instance to the cache before it is returned.
				rtnObj = new Lines(obj, key);
			}
		}
		return rtnObj;
	}

	///	<summary>CreateObject used by generated code</summary>
	public static Lines Create(object obj)
	{
		// Native collections use the caching overload. A Lines wrapper passes through unchanged,
		// and other types or null give null.
		return(obj!=null && obj is Microsoft.Office.Interop.Excel.Lines)?Create(obj as Microsoft.Office.Interop.Excel.Lines):obj as Lines;
	}
	#endregion

	/// <summary>Constructor Lines</summary>
	private Lines (Microsoft.Office.Interop.Excel.Lines obj, WeakKey key)
	{
		// Held strongly; all members forward to this native collection.
		m_obj = obj;

		// Create an instance wrapper with the key
		m_WeakWrapper = new WeakWrapper<Lines>(key, this );

		// Add to the cache
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>Destructor for Lines</summary>
	~Lines()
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
	private Microsoft.Office.Interop.Excel.Lines m_obj;

	/// <summary>Cache entry of this instance</summary>
	private WeakWrapper<Lines> m_WeakWrapper;

	/// <summary>Wrapped items of the last enumeration</summary>
	private List<Line> m_Enumerable;


	/// <summary>
	///	Add
	/// </summary>
	public Framework.Excel.Line Add(double X1
					,double Y1
					,double X2
					,double Y2
					)
	{
		// The new native line is wrapped through Line.Create, so it shares the Line cache with
		// lines reached by enumeration.
		return Line.Create(m_obj.Add(X1
					,Y1
					,X2
					,Y2
					));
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
	///	ArrowHeadLength
	/// </summary>
	public object ArrowHeadLength
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.ArrowHeadLength;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.ArrowHeadLength=value;
					}
	}

	/// <summary>
	///	ArrowHeadStyle
	/// </summary>
	public object ArrowHeadStyle
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.ArrowHeadStyle;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.ArrowHeadStyle=value;
					}
	}

	/// <summary>
	///	ArrowHeadWidth
	/// </summary>
	public object ArrowHeadWidth
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.ArrowHeadWidth;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.ArrowHeadWidth=value;
					}
	}

	/// <summary>
	///	Border.Border
	/// </summary>
	public Framework.Excel.Border Border
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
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
			// Read live from the native collection each time, so it can differ from the length of
			// the last enumeration snapshot.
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
		// Acts on the whole native collection, not on a single line.
		return m_obj.Delete();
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
		// keeps its own list, so it sees neither this rebuild nor later changes.
		m_Enumerable = new List<Line>();
		// Every native item is cast to an interop Line. An item of any other type makes the
		// foreach throw an InvalidCastException before any enumerator is returned.
		foreach (Microsoft.Office.Interop.Excel.Line aObject in m_obj)
		{
			// Line.Create returns the cached wrapper when one exists, so enumerating again yields
			// the same wrapper instances as before for unchanged lines.
			m_Enumerable.Add(Line.Create(aObject));
		}
		// Enumerates the finished snapshot; lines added or removed natively afterwards are not
		// reflected.
		return m_Enumerable.GetEnumerator();
	}

	/// <summary>
	///	Group.GroupObject
	/// </summary>
	public Framework.Excel.GroupObject Group()
	{
		// The native group result is wrapped through GroupObject.Create.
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
		// Returned as the raw native object. Unlike Add and enumeration, the result is not passed
		// through Line.Create.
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
	///	Select
	/// </summary>
	public object Select(object Replace)
	{
		return m_obj.Select(Replace);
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
	///	_Dummy12
	/// </summary>
	public void _Dummy12()
	{
				// Forwarded as is; these members are part of the interface and are passed through
				// like every other member.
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


	/// <summary>Stores all the instances of all the objects</summary>
	private static WrapperDictionary<Lines> s_Instances = new WrapperDictionary<Lines>();
}
}
