/*
 * Wraps an Excel interop UserAccessList behind the framework interface and hands out UserAccess
 * wrappers for its entries. Create looks up the static s_Instances cache with a key built from the
 * COM object, and it constructs and registers a wrapper only when none is found. Add, the indexer
 * and GetEnumerator all route each COM UserAccess through UserAccess.Create. An entry reached by
 * more than one of these paths therefore maps to a cached wrapper whenever that cache matches it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class UserAccessList : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.UserAccessList
  {
    #region Instance factory methods
    /// <summary>
    /// A null COM object gives null. A wrapper already found under the key is returned instead of a
    /// new one.
    /// </summary>
    public static UserAccessList Create(Microsoft.Office.Interop.Excel.UserAccessList obj)
    {
      UserAccessList ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new UserAccessList(obj, key);
        }
      }
      return ret;
    }

    public static UserAccessList Create(object obj)
    {
      // A raw interop list is wrapped and an existing wrapper passes through; null or any other
      // type yields null.
      return obj is Microsoft.Office.Interop.Excel.UserAccessList ? Create(obj as Microsoft.Office.Interop.Excel.UserAccessList) : obj as UserAccessList;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<UserAccessList> s_Instances = new WrapperDictionary<UserAccessList>();
    #endregion

    #region Constructor!/Destructor
    private UserAccessList(Microsoft.Office.Interop.Excel.UserAccessList obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<UserAccessList>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~UserAccessList()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.UserAccessList m_obj;
    private WeakWrapper<UserAccessList> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'Add', return type 'UserAccess', Method


    public Prirevia.Office.Framework.Excel.UserAccess Add(string Name, bool AllowEdit)
    {
      // Name and AllowEdit go to COM as given. The new entry is wrapped, and a null COM result
      // gives null because UserAccess.Create returns null for null.
      return UserAccess.Create(m_obj.Add(Name, AllowEdit));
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

    #region Method 'DeleteAll', return type '', Method


    public void DeleteAll()
    {
      // Clears every entry on the COM side. UserAccess wrappers obtained earlier keep their
      // references to the COM objects they were built from.
      m_obj.DeleteAll();
    }


    #endregion

    #region Enumerator wrapper

    // cache CLR wrappers we created
    private List<UserAccess> m_Enumerable = null;

    /// <summary>
    /// A new list is built on each call and replaces the previous one in m_Enumerable. Every COM
    /// item is wrapped before it is stored, and enumeration runs over this snapshot.
    /// </summary>
    public IEnumerator GetEnumerator() {
      m_Enumerable = new System.Collections.Generic.List<UserAccess>();
      foreach (Microsoft.Office.Interop.Excel.UserAccess _item in m_obj) {
        m_Enumerable.Add(UserAccess.Create(_item));
      }
      return m_Enumerable.GetEnumerator();
    }

    #endregion

    #region IndexerGet
    public Prirevia.Office.Framework.Excel.UserAccess this[object Index]
    {
      get
      {
	      // Index is forwarded unchanged and the COM entry is wrapped through the UserAccess
	      // cache.
	      return UserAccess.Create(m_obj[Index]);
      }
    }
    #endregion
  }
}
