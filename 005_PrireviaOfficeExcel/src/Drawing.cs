/*
 * Wraps an Excel drawing-object interop object and exposes its position, size, text, formatting,
 * ordering and vertex editing by passing each call straight through. Scalar values are returned
 * and assigned unchanged. Object-valued members such as Border, Font, Interior, ShapeRange and the
 * corner cells are wrapped through their own Create factories. Enum arguments and results are cast
 * between the framework and interop enum types. Wrappers are cached per COM object in a static
 * weak dictionary that the private constructor fills and the finalizer empties.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
public class Drawing : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Drawing
{
	private Microsoft.Office.Interop.Excel.Drawing m_obj = null;

	private WeakWrapper<Drawing> m_WeakWrapper = null;

	public static Drawing Create(Microsoft.Office.Interop.Excel.Drawing obj)
	{
		Drawing wrapperObj = null;
		if (obj != null)
		{
			// The key is built from the COM object. A hit returns the existing wrapper, so two
			// lookups of the same drawing yield one wrapper while it is still cached.
			WeakKey key = new WeakKey(obj);
			wrapperObj = s_Instances.Find(key);
			if (wrapperObj == null)
			{
				wrapperObj = new Drawing(obj, key);
			}
		}
		return wrapperObj;
	}

	public static Drawing Create(object obj)
	{
		// An interop Drawing goes to the typed factory; a Drawing wrapper is returned as is, and
		// any other value, including null, gives null.
		if (!(obj is Microsoft.Office.Interop.Excel.Drawing wrappedObject))
		{
			return obj as Drawing;
		}
		return Create(wrappedObject);
	}

	/// <summary>
	/// Private, so every instance passes through Create. Adding the wrapper to s_Instances here is
	/// what lets later Create calls find it.
	/// </summary>
	private Drawing(Microsoft.Office.Interop.Excel.Drawing obj, WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new WeakWrapper<Drawing>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>
	/// Removes this wrapper's own entry when it is collected.
	/// </summary>
	~Drawing()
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

	public object AddVertex(double Left, double Top)
	{
		return m_obj.AddVertex(Left, Top);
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

	/// <summary>
	/// Each read asks the COM object again and wraps the answer through Range.Create, so no cell
	/// reference is held between calls.
	/// </summary>
	public Prirevia.Office.Framework.Excel.Range BottomRightCell
	{
		get
		{
			return Prirevia.Office.Excel.Range.Create(m_obj.BottomRightCell);
		}
	}

	public object BringToFront()
	{
		return m_obj.BringToFront();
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
		// Start and Length are passed through untouched, and the result is wrapped as Characters.
		return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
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
		// Both enums are converted by plain casts, so the framework enums must keep the interop
		// numeric values.
		return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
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

	public object Delete()
	{
		return m_obj.Delete();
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

	public string Formula
	{
		get
		{
			return m_obj.Formula;
		}
		set
		{
			m_obj.Formula = value;
		}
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

	public int Index
	{
		get
		{
			return m_obj.Index;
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

	public string Name
	{
		get
		{
			return m_obj.Name;
		}
		set
		{
			m_obj.Name = value;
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

	public object Reshape(int Vertex, bool Insert, object Left, object Top)
	{
		// Every argument is forwarded unchanged; here Insert is typed bool, while the
		// DrawingObjects wrapper takes it as object.
		return m_obj.Reshape(Vertex, Insert, Left, Top);
	}

	public object Select(object Replace)
	{
		// Replace is forwarded as object, and the raw COM result is returned.
		return m_obj.Select(Replace);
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
			// Wrapped through ShapeRange.Create, so the same COM shape range shares its cached
			// wrapper.
			return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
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

	public Prirevia.Office.Framework.Excel.Range TopLeftCell
	{
		get
		{
			return Prirevia.Office.Excel.Range.Create(m_obj.TopLeftCell);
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

	public object get_Vertices(object Index1, object Index2)
	{
		// Returns the raw COM value without wrapping it, unlike the object-valued properties.
		return m_obj.get_Vertices(Index1, Index2);
	}

	/// <summary>
	/// Static cache shared by all Drawing wrappers.
	/// </summary>
	private static WrapperDictionary<Drawing> s_Instances = new WrapperDictionary<Drawing>();
}
}
