/*
 * Wraps an Excel interop UsedObjects collection behind the framework interface, using the same
 * cache-backed Create as the other wrappers. A key from the COM object is looked up in
 * s_Instances, and a wrapper is made and registered only when none is found. Its enumerator and
 * indexer return the COM items themselves as object, with no wrapper built around them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class UsedObjects : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.UsedObjects
  {
    #region Instance factory methods
    /// <summary>
    /// Null returns null. A wrapper found under the key is reused; otherwise the constructor
    /// creates one and adds it to s_Instances.
    /// </summary>
    public static UsedObjects Create(Microsoft.Office.Interop.Excel.UsedObjects obj)
    {
      UsedObjects ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new UsedObjects(obj, key);
        }
      }
      return ret;
    }

    public static UsedObjects Create(object obj)
    {
      // A raw interop UsedObjects is wrapped, an existing wrapper passes through, and anything
      // else, including null, gives null.
      return obj is Microsoft.Office.Interop.Excel.UsedObjects ? Create(obj as Microsoft.Office.Interop.Excel.UsedObjects) : obj as UsedObjects;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<UsedObjects> s_Instances = new WrapperDictionary<UsedObjects>();
    #endregion

    #region Constructor!/Destructor
    private UsedObjects(Microsoft.Office.Interop.Excel.UsedObjects obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<UsedObjects>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~UsedObjects()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.UsedObjects m_obj;
    private WeakWrapper<UsedObjects> m_WeakWrapper;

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

    #region Method 'Count', return type 'int', Property


    public int Count
    {
      get
      {
        return m_obj.Count;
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

    #region Enumerator wrapper

    // cache the enumerated items
    private List<object> m_Enumerable = null;

    /// <summary>
    /// Rebuilds m_Enumerable on every call from a full pass over the COM collection and stores each
    /// item exactly as the COM enumerator yields it. Enumeration reads this snapshot, so later
    /// changes on the COM side are not reflected.
    /// </summary>
    public IEnumerator GetEnumerator() {
      m_Enumerable = new System.Collections.Generic.List<object>();
      foreach (var _item in m_obj) {
        m_Enumerable.Add(_item);
      }
      return m_Enumerable.GetEnumerator();
    }

    #endregion

    #region IndexerGet
    public object this[object Index]
    {
      get
      {
	      // Index goes to the COM indexer unchanged, and the result comes back raw, without a
	      // wrapper.
	      return m_obj[Index];
      }
    }
    #endregion
  }
}
