/*
 * Wraps an Excel interop CalculatedItems collection as F.CalculatedItems, and every item it
 * returns is wrapped by PivotItem.Create. Create looks up an existing wrapper in the static
 * s_Instances by a WeakKey for the COM object and builds and registers one only when Find returns
 * null. The finalizer takes the entry out again.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.CalculatedItems
  /// </summary>
  public class CalculatedItems : Framework.IWrapperObject, F.CalculatedItems
  {
    private COMObjects.CalculatedItems m_obj;

    #region Factory Methods

    public static CalculatedItems Create (COMObjects.CalculatedItems obj)
    {
      CalculatedItems wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new CalculatedItems (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// Returns a wrapper for an interop CalculatedItems, returns an existing CalculatedItems
    /// wrapper as is, and returns null for anything else, including null.
    /// </summary>
    public static CalculatedItems Create (object obj)
    {
      return obj is COMObjects.CalculatedItems ? 
        CalculatedItems.Create (obj as COMObjects.CalculatedItems) : 
        obj as CalculatedItems;
    }
    private CalculatedItems (COMObjects.CalculatedItems obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<CalculatedItems> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~CalculatedItems ()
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
    #region CalculatedItems implementation
    /// <summary>
    /// The three arguments go to COM unchanged, and the created interop PivotItem is returned
    /// wrapped.
    /// </summary>
    public F.PivotItem Add (string Name, string Formula, object UseStandardFormula)
    {
      return PivotItem.Create( m_obj.Add (Name, Formula, UseStandardFormula) );
    }

    public F.Application Application
    {
      get
      {
        return Excel.Application.Create( m_obj.Application );
      }
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public F.XlCreator Creator
    {
      get
      {
        return (F.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// Replaced on every GetEnumerator call, so it only ever holds the most recent snapshot.
    /// </summary>
    private List<PivotItem> m_Enumerable;
    /// <summary>
    /// Wraps every item before any is yielded, so the whole collection is read from COM at the
    /// moment of the call. An enumerator taken earlier keeps walking its own older list.
    /// </summary>
    public IEnumerator GetEnumerator ()
    {
      m_Enumerable = new List<PivotItem>();
      foreach (COMObjects.PivotItem obj in m_obj)
        m_Enumerable.Add( PivotItem.Create( obj ) );
      return m_Enumerable.GetEnumerator();
    }

    public F.PivotItem _Add (string Name, string Formula)
    {
      return PivotItem.Create( m_obj._Add (Name, Formula) );
    }

    /// <summary>
    /// The lookup by Index happens in COM; the result is wrapped, and a null result stays null.
    /// </summary>
    public F.PivotItem this[object Index]
    {
      get
      {
        return PivotItem.Create( m_obj[Index] );
      }
    }
     #endregion

    private WeakWrapper<CalculatedItems> m_WeakWrapper;
    private static WrapperDictionary<CalculatedItems> s_Instances = new WrapperDictionary<CalculatedItems>();
  }
}
