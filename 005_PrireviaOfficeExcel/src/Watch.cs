/*
 * Wraps an Excel interop Watch behind the framework Watch interface. Create reuses a wrapper that
 * the static s_Instances cache holds for the COM object's key, or else constructs and registers
 * one; the finalizer deregisters it. Application is wrapped, Creator is cast by numeric value, and
 * Delete and Source forward directly to m_obj.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class Watch : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Watch
  {
    #region Instance factory methods
    /// <summary>
    /// Null returns null. Otherwise the cached wrapper for the key is returned when Find matches
    /// it, and a new one only on a miss.
    /// </summary>
    public static Watch Create(Microsoft.Office.Interop.Excel.Watch obj)
    {
      Watch ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new Watch(obj, key);
        }
      }
      return ret;
    }

    public static Watch Create(object obj)
    {
      return obj is Microsoft.Office.Interop.Excel.Watch ? Create(obj as Microsoft.Office.Interop.Excel.Watch) : obj as Watch;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<Watch> s_Instances = new WrapperDictionary<Watch>();
    #endregion

    #region Constructor!/Destructor
    private Watch(Microsoft.Office.Interop.Excel.Watch obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Watch>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Watch()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.Watch m_obj;
    private WeakWrapper<Watch> m_WeakWrapper;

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

    #region Method 'Creator', return type 'XlCreator', Property


    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }


    #endregion

    #region Method 'Delete', return type '', Method


    public void Delete()
    {
      // Deletes on the COM side only; this wrapper stays in s_Instances until its finalizer runs.
      m_obj.Delete();
    }


    #endregion

    #region Method 'Source', return type 'object', Property


    public object Source
    {
      get
      {
        // Returned raw as object, with no wrapper applied.
        return m_obj.Source;
      }
    }


    #endregion
  }
}
