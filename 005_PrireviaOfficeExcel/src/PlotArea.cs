/*
 * Wraps an Excel chart plot area behind the framework's PlotArea interface and forwards each
 * property and method to the held interop object. The constructor is private, so instances come
 * from Create. Create builds a WeakKey from the interop object and asks the static s_Instances
 * registry for a wrapper under that key. It constructs a new wrapper only when the lookup yields
 * null, and the constructor registers that wrapper so later lookups with the key find it. The
 * finalizer removes the entry again.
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
public class PlotArea : IWrapperObject, Framework.Excel.PlotArea
{
	public static PlotArea Create(Microsoft.Office.Interop.Excel.PlotArea obj)
	{
		// A null interop object skips the lookup and falls through to return null, so callers get
		// null rather than an empty wrapper.
		PlotArea wrapper = null;
		if (obj != null)
		{
		    WeakKey key = new WeakKey(obj);
            wrapper = s_Instances.Find(key);

            if (wrapper == null)
            {
                wrapper = new PlotArea(obj, key);
            }
		}
		return wrapper;
	}

	/// <summary>
	/// An interop plot area goes through the typed overload; an existing wrapper comes back
	/// unchanged through the as cast. Anything else, including null, yields null, because null is
	/// not an interop PlotArea and null as PlotArea is null.
	/// </summary>
	public static PlotArea Create(Object obj)
	{
		return (obj is Microsoft.Office.Interop.Excel.PlotArea)
					? Create(obj as Microsoft.Office.Interop.Excel.PlotArea)
					: obj as PlotArea;
	}

	private PlotArea(Microsoft.Office.Interop.Excel.PlotArea obj, WeakKey key)
	{
		m_obj = obj;
		// Registration sits in the constructor, so each wrapper built by Create is in s_Instances
		// before Create returns it.
		m_WeakWrapper = new WeakWrapper<PlotArea>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~PlotArea()
	{
		// Runs when the garbage collector reclaims the wrapper, so a later Create for the same key
		// builds a new one instead of finding this one.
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
	
	
	public Framework.Excel.Border Border
	{
	get { return Excel.Border.Create(m_obj.Border); }

	}
	
	
	public Object ClearFormats()
	{
		return m_obj.ClearFormats();
	}
	
	
	public Framework.Excel.XlCreator Creator
	{
	// The interop enum is cast by its numeric value to the framework enum, so the two enums must
	// keep matching numbers for the result to mean the same thing.
	get { return (Framework.Excel.XlCreator)m_obj.Creator; }

	}
	
	
	public Framework.Excel.ChartFillFormat Fill
	{
	get { return ChartFillFormat.Create(m_obj.Fill); }

	}
	
	
	public double Height
	{
	get { return m_obj.Height; }
	set { m_obj.Height = value; }

	}
	
	
	public double InsideHeight
	{
	get { return m_obj.InsideHeight; }

	}
	
	
	public double InsideLeft
	{
	get { return m_obj.InsideLeft; }

	}
	
	
	public double InsideTop
	{
	get { return m_obj.InsideTop; }

	}
	
	
	public double InsideWidth
	{
	get { return m_obj.InsideWidth; }

	}
	
	
	public Framework.Excel.Interior Interior
	{
	get { return Excel.Interior.Create(m_obj.Interior); }

	}
	
	
	public double Left
	{
	get { return m_obj.Left; }
	set { m_obj.Left = value; }

	}
	
	
	public string Name
	{
	get { return m_obj.Name; }

	}
	
	
	public Object Select()
	{
		return m_obj.Select();
	}
	
	
	public double Top
	{
	get { return m_obj.Top; }
	set { m_obj.Top = value; }

	}
	
	
	public double Width
	{
	get { return m_obj.Width; }
	set { m_obj.Width = value; }

	}
	
	
	private Microsoft.Office.Interop.Excel.PlotArea m_obj;
	/// <summary>
	/// Static and shared by every PlotArea wrapper; Border, Fill and Interior return wrappers from
	/// their own Create methods, each with its own registry.
	/// </summary>
	private static WrapperDictionary<PlotArea> s_Instances = new WrapperDictionary<PlotArea>();
	private WeakWrapper<PlotArea> m_WeakWrapper;
} // PlotArea
} // Namespace
