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

	/// <summary>Represents a single line on a chart or worksheet. </summary>
public class Line : IWrapperObject, Framework.Excel.Line
{
	#region CreateCachedLine
	/// <summary>Perform actual work of create</summary>
	public static Line Create(Microsoft.Office.Interop.Excel.Line obj)
	{
		// Null input is never cached and always comes back as null, so callers must check the
		// result before use.
		Line rtnObj = null;
		// One native object maps to one wrapper: the cache is searched by a weak key on the native
		// object before anything is created.
		if (obj != null)
		{
			// Define the key
			WeakKey key = new WeakKey(obj);

			// Find existing instance
			rtnObj = s_Instances.Find(key);

			// Not Found in Cache, Create new instance
			if (rtnObj == null)
			{
				// The constructor adds itself to the cache, so a later lookup with an equal key
				// finds this instance instead of making a second wrapper.
				rtnObj = new Line(obj, key);
			}
		}
		// Returns the cached wrapper when one is found, a new wrapper otherwise, and null only
		// when the input was null.
		return rtnObj;
	}

	///	<summary>CreateObject used by generated code</summary>
	public static Line Create(object obj)
	{
		// Native lines go through the caching overload. Anything else is cast with "as", so a Line
		// wrapper passed in comes back unchanged and any other type, or null, yields null.
		return(obj!=null && obj is Microsoft.Office.Interop.Excel.Line)?Create(obj as Microsoft.Office.Interop.Excel.Line):obj as Line;
	}
	#endregion

	/// <summary>Constructor Line</summary>
	private Line (Microsoft.Office.Interop.Excel.Line obj, WeakKey key)
	{
		// The native reference is held strongly for the wrapper's lifetime. Every member below
		// forwards to it without checks.
		m_obj = obj;

		// Create an instance wrapper with the key
		m_WeakWrapper = new WeakWrapper<Line>(key, this );

		// Add to the cache
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>Destructor for Line</summary>
	~Line()
	{
		// Remove the wrapper from the cache
		s_Instances.Remove(m_WeakWrapper);
	}

	#region UnderlyingCOMObject	/// <summary>Used to get the underlying COM object</summary>
	/// <summary>
	/// Exposes the wrapped native object so that setters on other wrappers can unwrap a value back
	/// to its native form.
	/// </summary>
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
	private Microsoft.Office.Interop.Excel.Line m_obj;

	/// <summary>Cache entry of this instance</summary>
	private WeakWrapper<Line> m_WeakWrapper;


	/// <summary>
	///	Application.Application
	/// </summary>
	public Framework.Excel.Application Application
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Passes the result through the Application wrapper's own Create, so repeated reads
			// yield that factory's cached wrapper rather than a fresh one each time.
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
			// Typed as object because the native property is untyped. Values pass both ways with
			// no conversion or range check here.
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
			// Wrapped through Border.Create, so a null native border yields null rather than an
			// empty wrapper.
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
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
			// Range.Create is given the native cell, so the caller gets the framework wrapper and
			// not the raw interop range.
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
		// The framework enums are cast straight to the interop enums, which relies on both
		// declaring the same numeric values for each member. A member added to only one side
		// passes through unchecked.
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
			// Same numeric-cast rule as above: the native creator code becomes the framework enum
			// without validation.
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
		// After the native object is deleted, this wrapper can stay in the cache until it is
		// collected. Members called on it then fail in the native call.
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
			// Read-only. The value comes from the native object on every read and is never stored
			// here.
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
	///	Select
	/// </summary>
	public object Select(object Replace)
	{
		// Replace goes through as given, including a missing-argument value supplied by the
		// caller.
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
			// Wrapped through ShapeRange.Create, so a null native result yields null.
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
			// Read-only position in the drawing order, fetched fresh on every read.
			return m_obj.ZOrder;
					}
	}


	/// <summary>Stores all the instances of all the objects</summary>
	private static WrapperDictionary<Line> s_Instances = new WrapperDictionary<Line>();
}
}
