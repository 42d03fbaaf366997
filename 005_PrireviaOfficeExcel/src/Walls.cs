/*
 * Wraps an Excel interop Walls object behind the framework Walls interface. Create looks for a
 * wrapper in the static s_Instances cache under a key from the COM object and builds and registers
 * one only when none is found. The finalizer removes that registration again. Border, Fill,
 * Interior and Application are wrapped through their own Create methods. ClearFormats, Select,
 * PictureType and PictureUnit pass COM values through untyped as object.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class Walls : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Walls
  {
    #region Instance factory methods
    /// <summary>
    /// Null gives null. A cache hit returns the stored wrapper, so no second registration is made
    /// when Find matches the key.
    /// </summary>
    public static Walls Create(Microsoft.Office.Interop.Excel.Walls obj)
    {
      Walls ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new Walls(obj, key);
        }
      }
      return ret;
    }

    public static Walls Create(object obj)
    {
      // Wraps a raw interop Walls, passes an existing Walls wrapper through, and returns null for
      // any other value, including null.
      return obj is Microsoft.Office.Interop.Excel.Walls ? Create(obj as Microsoft.Office.Interop.Excel.Walls) : obj as Walls;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<Walls> s_Instances = new WrapperDictionary<Walls>();
    #endregion

    #region Constructor!/Destructor
    private Walls(Microsoft.Office.Interop.Excel.Walls obj, WeakKey key)
    {
      m_obj = obj;
      // The wrapper is registered only after m_obj is set, so anything Find hands out holds its
      // COM object.
      m_WeakWrapper = new WeakWrapper<Walls>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Walls()
    {
      // Removes the entry the constructor added to s_Instances once the wrapper is collected.
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.Walls m_obj;
    private WeakWrapper<Walls> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'Application', return type 'Excel.Application', Property


    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }


    #endregion

    #region Method 'Border', return type 'Border', Property


    public Prirevia.Office.Framework.Excel.Border Border
    {
      get
      {
        return Prirevia.Office.Excel.Border.Create(m_obj.Border);
      }
    }


    #endregion

    #region Method 'ClearFormats', return type 'object', Method


    public object ClearFormats()
    {
      // The COM result is returned as object, without wrapping.
      return m_obj.ClearFormats();
    }


    #endregion

    #region Method 'Creator', return type 'XlCreator', Property


    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }


    #endregion

    #region Method 'Fill', return type 'ChartFillFormat', Property


    public Prirevia.Office.Framework.Excel.ChartFillFormat Fill
    {
      get
      {
        return Prirevia.Office.Excel.ChartFillFormat.Create(m_obj.Fill);
      }
    }


    #endregion

    #region Method 'Interior', return type 'Interior', Property


    public Prirevia.Office.Framework.Excel.Interior Interior
    {
      get
      {
        return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
      }
    }


    #endregion

    #region Method 'Name', return type 'string', Property


    public string Name
    {
      get
      {
        return m_obj.Name;
      }
    }


    #endregion

    #region Method 'Paste', return type '', Method


    public void Paste()
    {
      // Takes no arguments and forwards straight to COM; any COM exception reaches the caller.
      m_obj.Paste();
    }


    #endregion

    #region Method 'PictureType', return type 'object', Property


    public object PictureType
    {
      get
      {
        return m_obj.PictureType;
      }
      set
      {
        // Any object is forwarded to COM without type checking, and the getter likewise returns
        // the COM value untyped.
        m_obj.PictureType = value;
      }
    }


    #endregion

    #region Method 'PictureUnit', return type 'object', Property


    public object PictureUnit
    {
      get
      {
        return m_obj.PictureUnit;
      }
      set
      {
        // As with PictureType, values cross in both directions as raw objects.
        m_obj.PictureUnit = value;
      }
    }


    #endregion

    #region Method 'Select', return type 'object', Method


    public object Select()
    {
      // The COM result is returned raw.
      return m_obj.Select();
    }


    #endregion
  }
}
