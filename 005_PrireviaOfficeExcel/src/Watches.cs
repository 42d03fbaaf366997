/*
 * Wraps an Excel interop Watches collection behind the framework interface and hands out Watch
 * wrappers for its items. Create looks up the static s_Instances cache by a key from the COM
 * object and constructs and registers a wrapper only when none is found; the finalizer removes it.
 * Add, the indexer and GetEnumerator route each COM Watch through Watch.Create, so those items
 * come from the Watch wrapper cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class Watches : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Watches
  {
    #region Instance factory methods
    /// <summary>
    /// A null COM object gives null. A wrapper found under the key is reused instead of
    /// constructing another.
    /// </summary>
    public static Watches Create(Microsoft.Office.Interop.Excel.Watches obj)
    {
      Watches ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new Watches(obj, key);
        }
      }
      return ret;
    }

    public static Watches Create(object obj)
    {
      return obj is Microsoft.Office.Interop.Excel.Watches ? Create(obj as Microsoft.Office.Interop.Excel.Watches) : obj as Watches;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<Watches> s_Instances = new WrapperDictionary<Watches>();
    #endregion

    #region Constructor!/Destructor
    private Watches(Microsoft.Office.Interop.Excel.Watches obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Watches>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Watches()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.Watches m_obj;
    private WeakWrapper<Watches> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'Add', return type 'Watch', Method


    public Prirevia.Office.Framework.Excel.Watch Add(object Source)
    {
      // Source goes to COM unchanged. The new watch is wrapped by Watch.Create, which returns null
      // when COM returns null.
      return Watch.Create(m_obj.Add(Source));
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

    #region Method 'Delete', return type '', Method


    public void Delete()
    {
      // Acts on the COM collection; Watch wrappers from earlier calls are not removed from their
      // own cache by this call.
      m_obj.Delete();
    }


    #endregion

    #region Enumerator wrapper

    // cache CLR wrappers we created
    private List<Watch> m_Enumerable = null;

    /// <summary>
    /// Each call builds a fresh list of wrapped watches into m_Enumerable, and the enumerator runs
    /// over that snapshot, so later COM changes are not seen.
    /// </summary>
    public IEnumerator GetEnumerator() {
      m_Enumerable = new System.Collections.Generic.List<Watch>();
      foreach (Microsoft.Office.Interop.Excel.Watch _item in m_obj) {
        m_Enumerable.Add(Watch.Create(_item));
      }
      return m_Enumerable.GetEnumerator();
    }

    #endregion

    #region IndexerGet
    public Prirevia.Office.Framework.Excel.Watch this[object Index]
    {
      get
      {
	      // Index is passed to COM as given, and the watch it returns is wrapped through
	      // Watch.Create.
	      return Watch.Create(m_obj[Index]);
      }
    }
    #endregion
  }
}
