/*
 * Wraps an Excel interop CalculatedFields collection as F.CalculatedFields. Create reuses the
 * wrapper registered under a WeakKey in the static s_Instances, or builds one that registers
 * itself, and the finalizer removes the entry. Adding, indexing and enumerating all return
 * PivotField wrappers built by PivotField.Create.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.CalculatedFields
  /// </summary>
  public class CalculatedFields : Framework.IWrapperObject, F.CalculatedFields
  {
    private COMObjects.CalculatedFields m_obj;

    #region Factory Methods

    public static CalculatedFields Create (COMObjects.CalculatedFields obj)
    {
      CalculatedFields wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new CalculatedFields (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// An interop object is wrapped, an existing CalculatedFields wrapper is returned unchanged,
    /// and any other value, null included, gives null.
    /// </summary>
    public static CalculatedFields Create (object obj)
    {
      return obj is COMObjects.CalculatedFields ? 
        CalculatedFields.Create (obj as COMObjects.CalculatedFields) : 
        obj as CalculatedFields;
    }
    private CalculatedFields (COMObjects.CalculatedFields obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<CalculatedFields> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~CalculatedFields ()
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
    #region CalculatedFields implementation
    /// <summary>
    /// UseStandardFormula reaches COM untouched; the new field comes back wrapped as a PivotField.
    /// </summary>
    public F.PivotField Add (string Name, string Formula, object UseStandardFormula)
    {
      return PivotField.Create( m_obj.Add (Name, Formula, UseStandardFormula) );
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
    /// Holds the list built by the latest GetEnumerator call; each call replaces it.
    /// </summary>
    private List<PivotField> m_Enumerable;
    /// <summary>
    /// Walks the whole COM collection before returning and wraps every field, so the enumerator
    /// works over a snapshot taken at the call and does not see fields added later. An empty
    /// collection gives an empty list and an enumerator that yields nothing.
    /// </summary>
    public IEnumerator GetEnumerator ()
    {
      m_Enumerable = new List<PivotField>();
      foreach (COMObjects.PivotField obj in m_obj)
        m_Enumerable.Add( PivotField.Create( obj ) );
      return m_Enumerable.GetEnumerator();
    }

    public F.PivotField _Add (string Name, string Formula)
    {
      return PivotField.Create( m_obj._Add (Name, Formula) );
    }

    /// <summary>
    /// Index goes to COM as is, and whatever it selects is wrapped through PivotField.Create.
    /// </summary>
    public F.PivotField this[object Index]
    {
      get
      {
        return PivotField.Create( m_obj[Index] );
      }
    }
     #endregion

    private WeakWrapper<CalculatedFields> m_WeakWrapper;
    private static WrapperDictionary<CalculatedFields> s_Instances = new WrapperDictionary<CalculatedFields>();
  }
}
