/*
 * Wraps an Excel interop UserAccess entry behind the framework UserAccess interface. Create reuses
 * a wrapper that the static s_Instances cache holds for the COM object's key, or else builds and
 * registers a new one; the finalizer deregisters it. AllowEdit, Delete and Name forward directly
 * to m_obj.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class UserAccess : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.UserAccess
  {
    #region Instance factory methods
    /// <summary>
    /// Null yields null. Otherwise a wrapper returned by s_Instances.Find for the key is reused
    /// instead of constructing another.
    /// </summary>
    public static UserAccess Create(Microsoft.Office.Interop.Excel.UserAccess obj)
    {
      UserAccess ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new UserAccess(obj, key);
        }
      }
      return ret;
    }

    public static UserAccess Create(object obj)
    {
      return obj is Microsoft.Office.Interop.Excel.UserAccess ? Create(obj as Microsoft.Office.Interop.Excel.UserAccess) : obj as UserAccess;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<UserAccess> s_Instances = new WrapperDictionary<UserAccess>();
    #endregion

    #region Constructor!/Destructor
    private UserAccess(Microsoft.Office.Interop.Excel.UserAccess obj, WeakKey key)
    {
      m_obj = obj;
      // Registration happens only after m_obj is assigned, so a cached wrapper always carries its
      // COM object.
      m_WeakWrapper = new WeakWrapper<UserAccess>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~UserAccess()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.UserAccess m_obj;
    private WeakWrapper<UserAccess> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'AllowEdit', return type 'bool', Property


    public bool AllowEdit
    {
      get
      {
        return m_obj.AllowEdit;
      }
      set
      {
        // Writes straight through to COM; the wrapper stores no copy, so the next get reads the
        // value back from COM.
        m_obj.AllowEdit = value;
      }
    }


    #endregion

    #region Method 'Delete', return type '', Method


    public void Delete()
    {
      // Removes the entry on the COM side; this wrapper stays in s_Instances until its finalizer
      // runs.
      m_obj.Delete();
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
  }
}
