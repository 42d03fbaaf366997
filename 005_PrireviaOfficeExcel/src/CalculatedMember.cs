/*
 * Wraps a single Excel interop CalculatedMember as F.CalculatedMember. Apart from Delete, every
 * member is a read-only getter forwarded to the COM object. Application is wrapped, and Creator
 * and Type are cast to framework enums. Instances come only from Create, which reuses the wrapper
 * registered in the static s_Instances under a WeakKey for the COM object, or builds and registers
 * a new one that the finalizer later removes.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.CalculatedMember
  /// </summary>
  public class CalculatedMember : Framework.IWrapperObject, F.CalculatedMember
  {
    private COMObjects.CalculatedMember m_obj;

    #region Factory Methods

    /// <summary>
    /// Null input gives null. Otherwise Find is checked first so that one registered wrapper is
    /// reused for a key it resolves.
    /// </summary>
    public static CalculatedMember Create (COMObjects.CalculatedMember obj)
    {
      CalculatedMember wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new CalculatedMember (obj, key);
        }
      }
      return wrapper;
    }
    public static CalculatedMember Create (object obj)
    {
      return obj is COMObjects.CalculatedMember ? 
        CalculatedMember.Create (obj as COMObjects.CalculatedMember) : 
        obj as CalculatedMember;
    }
    /// <summary>
    /// Stores m_WeakWrapper before adding it, because the finalizer removes that same instance.
    /// </summary>
    private CalculatedMember (COMObjects.CalculatedMember obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<CalculatedMember> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~CalculatedMember ()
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
    #region CalculatedMember implementation
    public F.Application Application
    {
      get
      {
        return Excel.Application.Create( m_obj.Application );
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
    /// Deletes through COM only. The wrapper stays registered until it is finalized, and m_obj
    /// still holds the deleted member.
    /// </summary>
    public void Delete ()
    {
      m_obj.Delete ();
    }

    public string Formula
    {
      get
      {
        return m_obj.Formula;
      }
    }

    public bool IsValid
    {
      get
      {
        return m_obj.IsValid;
      }
    }

    public string Name
    {
      get
      {
        return m_obj.Name;
      }
    }

    public int SolveOrder
    {
      get
      {
        return m_obj.SolveOrder;
      }
    }

    public string SourceName
    {
      get
      {
        return m_obj.SourceName;
      }
    }

    /// <summary>
    /// Cast by numeric value, so the framework XlCalculatedMemberType must use the same numbers as
    /// the interop enum.
    /// </summary>
    public F.XlCalculatedMemberType Type
    {
      get
      {
        return (F.XlCalculatedMemberType)m_obj.Type;
      }
    }

    public string _Default
    {
      get
      {
        return m_obj._Default;
      }
    }
     #endregion

    private WeakWrapper<CalculatedMember> m_WeakWrapper;
    /// <summary>
    /// One registry per wrapper class, shared by all CalculatedMember instances.
    /// </summary>
    private static WrapperDictionary<CalculatedMember> s_Instances = new WrapperDictionary<CalculatedMember>();
  }
}
