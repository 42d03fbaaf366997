/*
 * Wraps an Excel interop display-unit-label COM object behind the framework interface and forwards
 * every property and method straight to it. A wrapper can only be obtained through Create, which
 * looks the COM object up in a static weak-keyed dictionary, so repeated requests for the same
 * object return the same wrapper while the dictionary still finds it. The private constructor
 * registers each new wrapper and the finalizer unregisters it. Child objects such as Border, Font
 * or Characters come back through their own Create factories, so they get the same caching.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class DisplayUnitLabel : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DisplayUnitLabel
{
	/// <summary>
	/// The wrapped interop object, assigned once in the constructor; it is never null for a
	/// constructed wrapper, because Create returns before construction when given null.
	/// </summary>
	private Microsoft.Office.Interop.Excel.DisplayUnitLabel m_obj = null;

	/// <summary>
	/// This wrapper's entry in s_Instances, kept so the finalizer removes exactly this entry and no
	/// other.
	/// </summary>
	private WeakWrapper<DisplayUnitLabel> m_WeakWrapper = null;

	public static DisplayUnitLabel Create(Microsoft.Office.Interop.Excel.DisplayUnitLabel obj)
	{
		DisplayUnitLabel wrapperObj = null;
		// A null COM object gives a null wrapper, and the dictionary is never touched.
		if (obj != null)
		{
			WeakKey key = new WeakKey(obj);
			// A hit reuses the wrapper already built for this key; a miss builds one, and the
			// constructor adds it to the dictionary.
			wrapperObj = s_Instances.Find(key);
			if (wrapperObj == null)
			{
				wrapperObj = new DisplayUnitLabel(obj, key);
			}
		}
		return wrapperObj;
	}

	public static DisplayUnitLabel Create(object obj)
	{
		// An interop label goes to the typed factory; any other value is returned only if it
		// already is this wrapper type, so unrelated objects and null both give null.
		if (!(obj is Microsoft.Office.Interop.Excel.DisplayUnitLabel wrappedObject))
		{
			return obj as DisplayUnitLabel;
		}
		return Create(wrappedObject);
	}

	private DisplayUnitLabel(Microsoft.Office.Interop.Excel.DisplayUnitLabel obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<DisplayUnitLabel>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~DisplayUnitLabel()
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

	public object AutoScaleFont
	{
		get
		{
			return m_obj.AutoScaleFont;
		}
		set
		{
			m_obj.AutoScaleFont = value;
		}
	}

	public Prirevia.Office.Framework.Excel.Border Border
	{
		get
		{
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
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

	public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
	{
		return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
	}

	public Prirevia.Office.Framework.Excel.XlCreator Creator
	{
		get
		{
			// Converts the interop enum to the framework enum by a plain cast, which keeps the
			// number unchanged, so both enums must use the same values.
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

	public Prirevia.Office.Framework.Excel.Font Font
	{
		get
		{
			return Prirevia.Office.Excel.Font.Create(m_obj.Font);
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

	public Prirevia.Office.Framework.Excel.Interior Interior
	{
		get
		{
			return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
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

	public string Name
	{
		get
		{
			return m_obj.Name;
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

	public object Select()
	{
		return m_obj.Select();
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

	/// <summary>
	/// Static, so every DisplayUnitLabel wrapper shares this one cache.
	/// </summary>
	private static WrapperDictionary<DisplayUnitLabel> s_Instances = new WrapperDictionary<DisplayUnitLabel>();
}
}
