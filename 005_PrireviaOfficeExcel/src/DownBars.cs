/*
 * Wraps an Excel down-bars interop object and passes each framework call straight through. Border,
 * Fill and Interior results are wrapped by their own factories, and Creator is cast between enums.
 * Create caches one wrapper per COM object in a static weak dictionary, which the constructor
 * fills and the finalizer empties.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class DownBars : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DownBars
{
	private Microsoft.Office.Interop.Excel.DownBars m_obj = null;

	private WeakWrapper<DownBars> m_WeakWrapper = null;

	public static DownBars Create(Microsoft.Office.Interop.Excel.DownBars obj)
	{
		DownBars wrapperObj = null;
		// Null input returns null. Otherwise the result is the cached wrapper found by key, or a
		// new one that the constructor registers.
		if (obj != null)
		{
			WeakKey key = new WeakKey(obj);
			wrapperObj = s_Instances.Find(key);
			if (wrapperObj == null)
			{
				wrapperObj = new DownBars(obj, key);
			}
		}
		return wrapperObj;
	}

	public static DownBars Create(object obj)
	{
		if (!(obj is Microsoft.Office.Interop.Excel.DownBars wrappedObject))
		{
			return obj as DownBars;
		}
		return Create(wrappedObject);
	}

	private DownBars(Microsoft.Office.Interop.Excel.DownBars obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<DownBars>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>
	/// Runs when the wrapper is collected and removes its own entry, so the dictionary no longer
	/// holds a key for this wrapper.
	/// </summary>
	~DownBars()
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

	public Prirevia.Office.Framework.Excel.Application Application
	{
		get
		{
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}
	}

	public Prirevia.Office.Framework.Excel.Border Border
	{
		get
		{
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
		}
	}

	public Prirevia.Office.Framework.Excel.XlCreator Creator
	{
		get
		{
			// A plain enum cast, so the number passes through unchanged.
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}
	}

	public object Delete()
	{
		return m_obj.Delete();
	}

	public Prirevia.Office.Framework.Excel.ChartFillFormat Fill
	{
		get
		{
			return Prirevia.Office.Excel.ChartFillFormat.Create(m_obj.Fill);
		}
	}

	public Prirevia.Office.Framework.Excel.Interior Interior
	{
		get
		{
			return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
		}
	}

	public string Name
	{
		get
		{
			return m_obj.Name;
		}
	}

	public object Select()
	{
		return m_obj.Select();
	}

	/// <summary>
	/// Static cache shared by all DownBars wrappers.
	/// </summary>
	private static WrapperDictionary<DownBars> s_Instances = new WrapperDictionary<DownBars>();
}
}
