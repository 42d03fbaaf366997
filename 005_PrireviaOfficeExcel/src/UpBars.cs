/*
 * Wraps an Excel interop UpBars object behind the framework UpBars interface. Create looks in the
 * static s_Instances cache for a wrapper under a key made from the COM object and builds a new one
 * only on a miss. The constructor adds the wrapper to that cache and the finalizer takes it out
 * again. Every member forwards to m_obj, and the Application, Border, Fill and Interior results
 * pass through their own Create methods.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class UpBars : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.UpBars
  {
    #region Instance factory methods
    /// <summary>
    /// Null in gives null out. When s_Instances.Find matches the key, the stored wrapper is
    /// returned and no constructor runs.
    /// </summary>
    public static UpBars Create(Microsoft.Office.Interop.Excel.UpBars obj)
    {
      UpBars ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new UpBars(obj, key);
        }
      }
      return ret;
    }

    public static UpBars Create(object obj)
    {
      // Only a raw interop UpBars is wrapped. An UpBars wrapper is returned as is, and any other
      // value, including null, becomes null.
      return obj is Microsoft.Office.Interop.Excel.UpBars ? Create(obj as Microsoft.Office.Interop.Excel.UpBars) : obj as UpBars;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<UpBars> s_Instances = new WrapperDictionary<UpBars>();
    #endregion

    #region Constructor!/Destructor
    private UpBars(Microsoft.Office.Interop.Excel.UpBars obj, WeakKey key)
    {
      m_obj = obj;
      // m_obj is set before the wrapper is registered, so any wrapper the cache can hand out
      // already holds its COM object.
      m_WeakWrapper = new WeakWrapper<UpBars>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~UpBars()
    {
      // Runs when the wrapper is collected and removes the m_WeakWrapper entry that the
      // constructor added to s_Instances.
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.UpBars m_obj;
    private WeakWrapper<UpBars> m_WeakWrapper;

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

    #region Method 'Creator', return type 'XlCreator', Property


    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        // Both enums are converted by numeric value, so a value with no named member is kept as a
        // bare number instead of failing.
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }


    #endregion

    #region Method 'Delete', return type 'object', Method


    public object Delete()
    {
      // The COM return value is handed back as a plain object, without wrapping.
      return m_obj.Delete();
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

    #region Method 'Select', return type 'object', Method


    public object Select()
    {
      // As with Delete, the COM result is returned raw.
      return m_obj.Select();
    }


    #endregion
  }
}
