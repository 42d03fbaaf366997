/*
 * Wraps one Excel chart point behind the framework's Point interface, forwarding each member to
 * the held interop Point. Create looks up a wrapper in the static s_Instances registry by a
 * WeakKey made from the interop object and builds one only when the lookup yields null. The
 * private constructor registers each new wrapper under its key, and the finalizer removes it when
 * the wrapper is collected. Enum-typed members cast between the framework and interop enums by
 * numeric value in both directions. Child objects such as Border, DataLabel, Fill and Interior are
 * handed out through their own Create methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class Point : IWrapperObject, Framework.Excel.Point
{
	public static Point Create(Microsoft.Office.Interop.Excel.Point obj)
	{
		Point wrapper = null;
		// Null input skips the registry and returns null.
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                // Reached only on a registry miss; the constructor adds the new wrapper, so a
                // second Create with the same key returns this instance.
                wrapper = new Point(obj, key);
            }
		}
		return wrapper;
	}

	/// <summary>
	/// Routes an interop Point to the typed overload and returns an existing Point wrapper as is.
	/// Any other value, null included, gives null through the as cast.
	/// </summary>
	public static Point Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.Point)
					? Create(obj as Microsoft.Office.Interop.Excel.Point)
					: obj as Point;
	}

	private Point(Microsoft.Office.Interop.Excel.Point obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<Point>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~Point()
	{
		// Uses the stored m_WeakWrapper so that exactly the entry this wrapper added is removed.
		s_Instances.Remove(m_WeakWrapper);
	}

	
	public Object UnderlyingCOMObject
	{
		get {
			return m_obj;
		}
	}
	
	public Framework.Excel.Application Application
	{
	get { return Excel.Application.Create(m_obj.Application); }

	}
	
	
	public Object ApplyDataLabels(Framework.Excel.XlDataLabelsType Type, Object LegendKey, Object AutoText, Object HasLeaderLines, Object ShowSeriesName, Object ShowCategoryName, Object ShowValue, Object ShowPercentage, Object ShowBubbleSize, Object Separator)
	{
		// Only Type is converted; the other nine arguments pass through unchanged as objects.
		// Optional values such as Type.Missing therefore reach Excel exactly as the caller
		// supplied them.
		return m_obj.ApplyDataLabels((Microsoft.Office.Interop.Excel.XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator);
	}
	
	
	public bool ApplyPictToEnd
	{
	get { return m_obj.ApplyPictToEnd; }
	set { m_obj.ApplyPictToEnd = value; }

	}
	
	
	public bool ApplyPictToFront
	{
	get { return m_obj.ApplyPictToFront; }
	set { m_obj.ApplyPictToFront = value; }

	}
	
	
	public bool ApplyPictToSides
	{
	get { return m_obj.ApplyPictToSides; }
	set { m_obj.ApplyPictToSides = value; }

	}
	
	
	public Framework.Excel.Border Border
	{
	get { return Excel.Border.Create(m_obj.Border); }

	}
	
	
	public Object ClearFormats()
	{
		return m_obj.ClearFormats();
	}
	
	
	public Object Copy()
	{
		return m_obj.Copy();
	}
	
	
	public Framework.Excel.XlCreator Creator
	{
	get { return (Framework.Excel.XlCreator)m_obj.Creator; }

	}
	
	
	public Framework.Excel.DataLabel DataLabel
	{
	// The label object is not cached here; each read asks Excel again and then goes through
	// DataLabel.Create, which reuses a registered wrapper when its key matches.
	get { return Excel.DataLabel.Create(m_obj.DataLabel); }

	}
	
	
	public Object Delete()
	{
		return m_obj.Delete();
	}
	
	
	public int Explosion
	{
	get { return m_obj.Explosion; }
	set { m_obj.Explosion = value; }

	}
	
	
	public Framework.Excel.ChartFillFormat Fill
	{
	get { return ChartFillFormat.Create(m_obj.Fill); }

	}
	
	
	public bool HasDataLabel
	{
	get { return m_obj.HasDataLabel; }
	set { m_obj.HasDataLabel = value; }

	}
	
	
	public Framework.Excel.Interior Interior
	{
	get { return Excel.Interior.Create(m_obj.Interior); }

	}
	
	
	public bool InvertIfNegative
	{
	get { return m_obj.InvertIfNegative; }
	set { m_obj.InvertIfNegative = value; }

	}
	
	
	public int MarkerBackgroundColor
	{
	get { return m_obj.MarkerBackgroundColor; }
	set { m_obj.MarkerBackgroundColor = value; }

	}
	
	
	public Framework.Excel.XlColorIndex MarkerBackgroundColorIndex
	{
	get { return (Framework.Excel.XlColorIndex)m_obj.MarkerBackgroundColorIndex; }
	// The framework value is cast by number to the interop enum. A framework value without an
	// interop counterpart is still sent as its number, and Excel decides whether to accept it.
	set { m_obj.MarkerBackgroundColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value; }

	}
	
	
	public int MarkerForegroundColor
	{
	get { return m_obj.MarkerForegroundColor; }
	set { m_obj.MarkerForegroundColor = value; }

	}
	
	
	public Framework.Excel.XlColorIndex MarkerForegroundColorIndex
	{
	get { return (Framework.Excel.XlColorIndex)m_obj.MarkerForegroundColorIndex; }
	set { m_obj.MarkerForegroundColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value; }

	}
	
	
	public int MarkerSize
	{
	get { return m_obj.MarkerSize; }
	set { m_obj.MarkerSize = value; }

	}
	
	
	public Framework.Excel.XlMarkerStyle MarkerStyle
	{
	get { return (Framework.Excel.XlMarkerStyle)m_obj.MarkerStyle; }
	// Same numeric cast rule as the color index setters; both enums must keep the same numbers for
	// the styles to match.
	set { m_obj.MarkerStyle = (Microsoft.Office.Interop.Excel.XlMarkerStyle)value; }

	}
	
	
	public Object Paste()
	{
		return m_obj.Paste();
	}
	
	
	public Framework.Excel.XlChartPictureType PictureType
	{
	get { return (Framework.Excel.XlChartPictureType)m_obj.PictureType; }
	set { m_obj.PictureType = (Microsoft.Office.Interop.Excel.XlChartPictureType)value; }

	}
	
	
	public int PictureUnit
	{
	get { return m_obj.PictureUnit; }
	set { m_obj.PictureUnit = value; }

	}
	
	
	public bool SecondaryPlot
	{
	get { return m_obj.SecondaryPlot; }
	set { m_obj.SecondaryPlot = value; }

	}
	
	
	public Object Select()
	{
		return m_obj.Select();
	}
	
	
	public bool Shadow
	{
	get { return m_obj.Shadow; }
	set { m_obj.Shadow = value; }

	}
	
	
	public Object _ApplyDataLabels(Framework.Excel.XlDataLabelsType Type, Object LegendKey, Object AutoText, Object HasLeaderLines)
	{
		// Four-argument form of ApplyDataLabels with the same pass-through rule: only Type is
		// cast, and LegendKey, AutoText and HasLeaderLines go to Excel untouched.
		return m_obj._ApplyDataLabels((Microsoft.Office.Interop.Excel.XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines);
	}
	
	
	/// <summary>
	/// Held for the wrapper's lifetime and returned by UnderlyingCOMObject, so callers can reach
	/// the raw interop Point.
	/// </summary>
	private Microsoft.Office.Interop.Excel.Point m_obj;
	private static WrapperDictionary<Point> s_Instances = new WrapperDictionary<Point>();
	/// <summary>
	/// Kept so the finalizer can pass the same registry entry back to Remove.
	/// </summary>
	private WeakWrapper<Point> m_WeakWrapper;
} // Point
} // Namespace
