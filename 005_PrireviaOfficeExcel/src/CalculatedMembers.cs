/*
 * Wraps an Excel interop CalculatedMembers collection as F.CalculatedMembers. Its Add, indexer and
 * enumerator all return CalculatedMember wrappers through CalculatedMember.Create. Creating this
 * collection wrapper follows the same route: look up the WeakKey in s_Instances, otherwise
 * construct and register a new wrapper, and remove the entry in the finalizer.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.CalculatedMembers
  /// </summary>
  public class CalculatedMembers : Framework.IWrapperObject, F.CalculatedMembers
  {
    private COMObjects.CalculatedMembers m_obj;

    #region Factory Methods

    public static CalculatedMembers Create (COMObjects.CalculatedMembers obj)
    {
      CalculatedMembers wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new CalculatedMembers (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// An interop CalculatedMembers is wrapped and an existing wrapper is passed back, while any
    /// other value, null included, gives null through the as cast.
    /// </summary>
    public static CalculatedMembers Create (object obj)
    {
      return obj is COMObjects.CalculatedMembers ? 
        CalculatedMembers.Create (obj as COMObjects.CalculatedMembers) : 
        obj as CalculatedMembers;
    }
    private CalculatedMembers (COMObjects.CalculatedMembers obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<CalculatedMembers> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~CalculatedMembers ()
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
    #region CalculatedMembers implementation
    /// <summary>
    /// SolveOrder and Type are untyped and reach COM unchanged; the new member comes back wrapped.
    /// </summary>
    public F.CalculatedMember Add (string Name, string Formula, object SolveOrder, 
      object Type)
    {
      return CalculatedMember.Create( m_obj.Add (Name, Formula, SolveOrder, Type) );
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
    /// Overwritten by each GetEnumerator call with a fresh list.
    /// </summary>
    private List<CalculatedMember> m_Enumerable;
    /// <summary>
    /// Builds the complete wrapped list before returning its enumerator, so the count is fixed at
    /// the moment of the call; an empty COM collection yields nothing.
    /// </summary>
    public IEnumerator GetEnumerator ()
    {
      m_Enumerable = new List<CalculatedMember>();
      foreach (COMObjects.CalculatedMember obj in m_obj)
        m_Enumerable.Add( CalculatedMember.Create( obj ) );
      return m_Enumerable.GetEnumerator();
    }

    /// <summary>
    /// The selection is made by COM from Index, and the result is wrapped by
    /// CalculatedMember.Create.
    /// </summary>
    public F.CalculatedMember this[object Index]
    {
      get
      {
        return CalculatedMember.Create( m_obj[Index] );
      }
    }
     #endregion

    private WeakWrapper<CalculatedMembers> m_WeakWrapper;
    private static WrapperDictionary<CalculatedMembers> s_Instances = new WrapperDictionary<CalculatedMembers>();
  }
}
