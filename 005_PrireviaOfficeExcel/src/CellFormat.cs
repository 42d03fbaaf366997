/*
 * Wraps an Excel interop CellFormat as F.CellFormat. Most properties are untyped object values
 * passed straight through. Borders, Font and Interior are wrapped on read through their own Create
 * factories and unwrapped on write through UnderlyingCOMObject. Wrappers are reused through Create
 * and the static s_Instances registry, and the finalizer drops the entry.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.CellFormat
  /// </summary>
  public class CellFormat : Framework.IWrapperObject, F.CellFormat
  {
    private COMObjects.CellFormat m_obj;

    #region Factory Methods

    public static CellFormat Create (COMObjects.CellFormat obj)
    {
      CellFormat wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new CellFormat (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// Wraps an interop CellFormat, returns an existing wrapper as is, and gives null for anything
    /// else, null included.
    /// </summary>
    public static CellFormat Create (object obj)
    {
      return obj is COMObjects.CellFormat ? 
        CellFormat.Create (obj as COMObjects.CellFormat) : 
        obj as CellFormat;
    }
    private CellFormat (COMObjects.CellFormat obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<CellFormat> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~CellFormat ()
    {
      s_Instances.Remove (m_WeakWrapper);
    }
    #endregion

    #region IWrapperObject Members
    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }
    #endregion
    #region CellFormat implementation
    /// <summary>
    /// Typed as object rather than bool, so whatever COM holds is passed through in both directions
    /// without conversion.
    /// </summary>
    public object AddIndent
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

    public F.Application Application
    {
      get
      {
        return Excel.Application.Create( m_obj.Application );
      }
    }

    /// <summary>
    /// Reads wrap the interop Borders through Borders.Create, and writes hand COM the object
    /// underneath the framework value.
    /// </summary>
    public F.Borders Borders
    {
      get
      {
        return Excel.Borders.Create( m_obj.Borders );
      }
      set
      {
        // A null value throws when UnderlyingCOMObject is read. An underlying object that is not
        // an interop Borders makes this hard cast throw InvalidCastException before anything is
        // assigned.
        m_obj.Borders = (COMObjects.Borders)value.UnderlyingCOMObject ;
      }
    }

    public void Clear ()
    {
      m_obj.Clear ();
    }

    public F.XlCreator Creator
    {
      get
      {
        return (F.XlCreator)m_obj.Creator;
      }
    }

    public F.Font Font
    {
      get
      {
        return Excel.Font.Create(m_obj.Font );
      }
      set
      {
        // Uses as instead of a hard cast, so an underlying object that is not an interop Font is
        // assigned as null rather than throwing. A null value still throws on the property access.
        m_obj.Font = value.UnderlyingCOMObject as COMObjects.Font;
      }
    }

    public object FormulaHidden
    {
      get
      {
        return m_obj.FormulaHidden;
      }
      set
      {
        m_obj.FormulaHidden = value;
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

    public object IndentLevel
    {
      get
      {
        return m_obj.IndentLevel;
      }
      set
      {
        m_obj.IndentLevel = value;
      }
    }

    public F.Interior Interior
    {
      get
      {
        return Excel.Interior.Create(m_obj.Interior );
      }
      set
      {
        // The same unwrapping as the Font setter: a non-Interior underlying object becomes null,
        // and a null value throws before reaching COM.
        m_obj.Interior = value.UnderlyingCOMObject as COMObjects.Interior;
      }
    }

    public object Locked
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

    public object MergeCells
    {
      get
      {
        return m_obj.MergeCells;
      }
      set
      {
        m_obj.MergeCells = value;
      }
    }

    /// <summary>
    /// Passed through as object, so a format string or any other value COM accepts goes in and
    /// comes out unchanged.
    /// </summary>
    public object NumberFormat
    {
      get
      {
        return m_obj.NumberFormat;
      }
      set
      {
        m_obj.NumberFormat = value;
      }
    }

    public object NumberFormatLocal
    {
      get
      {
        return m_obj.NumberFormatLocal;
      }
      set
      {
        m_obj.NumberFormatLocal = value;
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

    public object ShrinkToFit
    {
      get
      {
        return m_obj.ShrinkToFit;
      }
      set
      {
        m_obj.ShrinkToFit = value;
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

    public object WrapText
    {
      get
      {
        return m_obj.WrapText;
      }
      set
      {
        m_obj.WrapText = value;
      }
    }
     #endregion

    private WeakWrapper<CellFormat> m_WeakWrapper;
    /// <summary>
    /// Static and typed to CellFormat, so every CellFormat wrapper shares this one registry.
    /// </summary>
    private static WrapperDictionary<CellFormat> s_Instances = new WrapperDictionary<CellFormat>();
  }
}
