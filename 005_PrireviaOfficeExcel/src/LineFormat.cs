/*
 * Wraps an Excel interop LineFormat behind the framework's LineFormat interface, with one wrapper
 * per live COM object. Create checks a static weak cache keyed on the COM object and builds a new
 * wrapper only when none is found. The private constructor registers each new wrapper in that
 * cache, and the finalizer removes it again. Every property forwards to m_obj: enum values are
 * cast between the framework enums and Microsoft.Office.Core enums, and colours are wrapped on
 * read and unwrapped through UnderlyingCOMObject on write.
 */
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

	/// <summary>Provides access to the formatting properties of a line or border. </summary>
public class LineFormat : IWrapperObject, Framework.Excel.LineFormat
{
	#region CreateCachedLineFormat
	/// <summary>Perform actual work of create</summary>
	public static LineFormat Create(Microsoft.Office.Interop.Excel.LineFormat obj)
	{
		// Stays null when obj is null, so Create(null) returns null without touching the cache.
		LineFormat rtnObj = null;
		if (obj != null)
		{
			// Define the key
			WeakKey key = new WeakKey(obj);

			// Find existing instance
			rtnObj = s_Instances.Find(key);

			// Not Found in Cache, Create new instance
			if (rtnObj == null)
			{
				// The constructor adds the new wrapper to s_Instances itself, so Create does not
				// add it again here.
				rtnObj = new LineFormat(obj, key);
			}
		}
		return rtnObj;
	}

	///	<summary>CreateObject used by generated code</summary>
	public static LineFormat Create(object obj)
	{
		// An interop LineFormat takes the cached path above. Anything else goes through an as
		// cast, so an existing wrapper comes back unchanged, and null or another type gives null.
		return(obj!=null && obj is Microsoft.Office.Interop.Excel.LineFormat)?Create(obj as Microsoft.Office.Interop.Excel.LineFormat):obj as LineFormat;
	}
	#endregion

	/// <summary>Constructor LineFormat</summary>
	private LineFormat (Microsoft.Office.Interop.Excel.LineFormat obj, WeakKey key)
	{
		m_obj = obj;

		// Create an instance wrapper with the key
		m_WeakWrapper = new WeakWrapper<LineFormat>(key, this );

		// Add to the cache
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>Destructor for LineFormat</summary>
	~LineFormat()
	{
		// Remove the wrapper from the cache
		s_Instances.Remove(m_WeakWrapper);
	}

	#region UnderlyingCOMObject	/// <summary>Used to get the underlying COM object</summary>
	/// <summary>
	/// Other wrappers' setters read this to get back the interop object, as BackColor and ForeColor
	/// here do with ColorFormat wrappers.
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
	private Microsoft.Office.Interop.Excel.LineFormat m_obj;

	/// <summary>Cache entry of this instance</summary>
	private WeakWrapper<LineFormat> m_WeakWrapper;


	/// <summary>
	///	Application.Application
	/// </summary>
	public object Application
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// The COM Application object is returned raw, not wrapped as the Application
			// properties of Line and Lines are.
			return m_obj.Application;
					}
	}

	/// <summary>
	///	BackColor.ColorFormat
	/// </summary>
	public Framework.Excel.ColorFormat BackColor
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// The COM colour object is passed through ColorFormat.Create instead of being returned
			// raw.
			return Prirevia.Office.Excel.ColorFormat.Create(m_obj.BackColor);
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						// A wrapper whose underlying object is not an interop ColorFormat turns
						// into null through the as cast. A null value throws
						// NullReferenceException before any COM call is made.
						m_obj.BackColor=value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.ColorFormat;
					}
	}

	/// <summary>
	///	BeginArrowheadLength.MsoArrowheadLength
	///		
	/// </summary>
	public Framework.Core.MsoArrowheadLength BeginArrowheadLength
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// The enum cast keeps the numeric value, so the framework and Office Core enums must
			// number their members alike. For example, Core value 2 reads back as framework value
			// 2.
			return (Framework.Core.MsoArrowheadLength)m_obj.BeginArrowheadLength;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						// Works the same way in reverse. An integer with no named member is passed
						// on to COM unchecked.
						m_obj.BeginArrowheadLength=(Microsoft.Office.Core.MsoArrowheadLength)value;
					}
	}

	/// <summary>
	///	BeginArrowheadStyle.MsoArrowheadStyle
	///		
	/// </summary>
	public Framework.Core.MsoArrowheadStyle BeginArrowheadStyle
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoArrowheadStyle)m_obj.BeginArrowheadStyle;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.BeginArrowheadStyle=(Microsoft.Office.Core.MsoArrowheadStyle)value;
					}
	}

	/// <summary>
	///	BeginArrowheadWidth.MsoArrowheadWidth
	///		
	/// </summary>
	public Framework.Core.MsoArrowheadWidth BeginArrowheadWidth
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoArrowheadWidth)m_obj.BeginArrowheadWidth;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.BeginArrowheadWidth=(Microsoft.Office.Core.MsoArrowheadWidth)value;
					}
	}

	/// <summary>
	///	Creator.Int
	/// </summary>
	public int Creator
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Returned as a plain int, not cast to XlCreator as in the other Excel wrappers.
			return m_obj.Creator;
					}
	}

	/// <summary>
	///	DashStyle.MsoLineDashStyle
	///		
	/// </summary>
	public Framework.Core.MsoLineDashStyle DashStyle
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoLineDashStyle)m_obj.DashStyle;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.DashStyle=(Microsoft.Office.Core.MsoLineDashStyle)value;
					}
	}

	/// <summary>
	///	EndArrowheadLength.MsoArrowheadLength
	///		
	/// </summary>
	public Framework.Core.MsoArrowheadLength EndArrowheadLength
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoArrowheadLength)m_obj.EndArrowheadLength;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.EndArrowheadLength=(Microsoft.Office.Core.MsoArrowheadLength)value;
					}
	}

	/// <summary>
	///	EndArrowheadStyle.MsoArrowheadStyle
	///		
	/// </summary>
	public Framework.Core.MsoArrowheadStyle EndArrowheadStyle
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoArrowheadStyle)m_obj.EndArrowheadStyle;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.EndArrowheadStyle=(Microsoft.Office.Core.MsoArrowheadStyle)value;
					}
	}

	/// <summary>
	///	EndArrowheadWidth.MsoArrowheadWidth
	///		
	/// </summary>
	public Framework.Core.MsoArrowheadWidth EndArrowheadWidth
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoArrowheadWidth)m_obj.EndArrowheadWidth;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.EndArrowheadWidth=(Microsoft.Office.Core.MsoArrowheadWidth)value;
					}
	}

	/// <summary>
	///	ForeColor.ColorFormat
	/// </summary>
	public Framework.Excel.ColorFormat ForeColor
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Wrapped the same way as BackColor, through ColorFormat.Create.
			return Prirevia.Office.Excel.ColorFormat.Create(m_obj.ForeColor);
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						// Unwraps just like the BackColor setter: a null value throws, and a
						// wrapper of the wrong type sets null.
						m_obj.ForeColor=value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.ColorFormat;
					}
	}

	/// <summary>
	///	Pattern.MsoPatternType
	///		
	/// </summary>
	public Framework.Core.MsoPatternType Pattern
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Same numeric enum cast as the arrowhead properties, here for MsoPatternType.
			return (Framework.Core.MsoPatternType)m_obj.Pattern;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Pattern=(Microsoft.Office.Core.MsoPatternType)value;
					}
	}

	/// <summary>
	///	Style.MsoLineStyle
	///		
	/// </summary>
	public Framework.Core.MsoLineStyle Style
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return (Framework.Core.MsoLineStyle)m_obj.Style;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Style=(Microsoft.Office.Core.MsoLineStyle)value;
					}
	}

	/// <summary>
	///	Transparency.Single
	///		
	/// </summary>
	public float Transparency
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Passed through as a float with no range check in this wrapper.
			return m_obj.Transparency;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Transparency=value;
					}
	}

	/// <summary>
	///	Visible.MsoTriState
	///		
	/// </summary>
	public Framework.Core.MsoTriState Visible
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// A tri-state enum rather than the bool that Line.Visible uses. It is cast by numeric
			// value like the other enums.
			return (Framework.Core.MsoTriState)m_obj.Visible;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						// Values outside the Core enum are not rejected here; whether they fail is
						// left to the COM object.
						m_obj.Visible=(Microsoft.Office.Core.MsoTriState)value;
					}
	}

	/// <summary>
	///	Weight.Single
	/// </summary>
	public float Weight
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Weight is forwarded as a float, unchanged and unvalidated.
			return m_obj.Weight;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Weight=value;
					}
	}


	/// <summary>Stores all the instances of all the objects</summary>
	private static WrapperDictionary<LineFormat> s_Instances = new WrapperDictionary<LineFormat>();
}
}
