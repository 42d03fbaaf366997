/*
 * Wraps an Excel interop VPageBreaks collection behind the framework interface and returns
 * VPageBreak wrappers for its items. Create looks up the static s_Instances cache with a key from
 * the COM object and builds and registers a wrapper only on a miss; the finalizer removes it. Add,
 * the int indexer and GetEnumerator all pass COM page breaks through VPageBreak.Create, so every
 * break they hand out goes through that class's cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class VPageBreaks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.VPageBreaks
  {
    #region Instance factory methods
    /// <summary>
    /// Null returns null. Otherwise a wrapper found under the key is reused and none is
    /// constructed.
    /// </summary>
    public static VPageBreaks Create(Microsoft.Office.Interop.Excel.VPageBreaks obj)
    {
      VPageBreaks ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new VPageBreaks(obj, key);
        }
      }
      return ret;
    }

    public static VPageBreaks Create(object obj)
    {
      // A raw interop collection is wrapped and an existing wrapper passes through; other values,
      // null included, give null.
      return obj is Microsoft.Office.Interop.Excel.VPageBreaks ? Create(obj as Microsoft.Office.Interop.Excel.VPageBreaks) : obj as VPageBreaks;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<VPageBreaks> s_Instances = new WrapperDictionary<VPageBreaks>();
    #endregion

    #region Constructor!/Destructor
    private VPageBreaks(Microsoft.Office.Interop.Excel.VPageBreaks obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<VPageBreaks>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~VPageBreaks()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.VPageBreaks m_obj;
    private WeakWrapper<VPageBreaks> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'Add', return type 'VPageBreak', Method


    public Prirevia.Office.Framework.Excel.VPageBreak Add(object Before)
    {
      // Before goes to COM unchanged. The new break is wrapped by VPageBreak.Create, which returns
      // null if COM returned null.
      return VPageBreak.Create(m_obj.Add(Before));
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

    // cache CLR wrappers we created
    private List<VPageBreak> m_Enumerable = null;

    /// <summary>
    /// Each call replaces m_Enumerable with a new list of wrapped breaks, and the enumerator walks
    /// that snapshot, not the live COM collection.
    /// </summary>
    public IEnumerator GetEnumerator() {
      m_Enumerable = new System.Collections.Generic.List<VPageBreak>();
      foreach (Microsoft.Office.Interop.Excel.VPageBreak _item in m_obj) {
        m_Enumerable.Add(VPageBreak.Create(_item));
      }
      return m_Enumerable.GetEnumerator();
    }

    #endregion

    #region IndexerGet
    /// <summary>
    /// This indexer takes an int rather than an object and passes it straight to COM; the result is
    /// wrapped through VPageBreak.Create.
    /// </summary>
    public Prirevia.Office.Framework.Excel.VPageBreak this[int Index]
    {
      get
      {
	      return VPageBreak.Create(m_obj[Index]);
      }
    }
    #endregion
  }
}
