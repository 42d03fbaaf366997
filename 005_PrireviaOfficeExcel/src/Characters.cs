/*
 * Wraps an Excel interop Characters object, a span of text inside a shape or cell, as
 * F.Characters. Buttons.get_Characters creates these spans through Create. Create reuses the
 * wrapper registered under a WeakKey in s_Instances or registers a new one, and the finalizer
 * removes it. Application and Font are wrapped, while text members pass strings straight through.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.Characters
  /// </summary>
  public class Characters : Framework.IWrapperObject, F.Characters
  {
    private COMObjects.Characters m_obj;

    #region Factory Methods

    public static Characters Create (COMObjects.Characters obj)
    {
      Characters wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new Characters (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// Returns a wrapper for an interop Characters or an existing Characters wrapper unchanged; any
    /// other value, null included, gives null.
    /// </summary>
    public static Characters Create (object obj)
    {
      return obj is COMObjects.Characters ? 
        Characters.Create (obj as COMObjects.Characters) : 
        obj as Characters;
    }
    private Characters (COMObjects.Characters obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Characters> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~Characters ()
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
    #region Characters implementation
    /// <summary>
    /// Wrapped on every read through Application.Create.
    /// </summary>
    public F.Application Application
    {
      get
      {
        return Excel.Application.Create( m_obj.Application );
      }
    }

    public string Caption
    {
      get
      {
        return m_obj.Caption;
      }
      set
      {
        m_obj.Caption = value;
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

    public object Delete ()
    {
      return m_obj.Delete ();
    }

    /// <summary>
    /// Read-only here; the returned Font is wrapped through Font.Create.
    /// </summary>
    public F.Font Font
    {
      get
      {
        return Excel.Font.Create(m_obj.Font );
      }
    }

    /// <summary>
    /// The string goes to COM unchanged, and its result is returned raw as object.
    /// </summary>
    public object Insert (string String)
    {
      return m_obj.Insert (String);
    }

    public string PhoneticCharacters
    {
      get
      {
        return m_obj.PhoneticCharacters;
      }
      set
      {
        m_obj.PhoneticCharacters = value;
      }
    }

    public string Text
    {
      get
      {
        return m_obj.Text;
      }
      set
      {
        m_obj.Text = value;
      }
    }
     #endregion

    /// <summary>
    /// Holds what the constructor registered so the finalizer can remove the same entry.
    /// </summary>
    private WeakWrapper<Characters> m_WeakWrapper;
    private static WrapperDictionary<Characters> s_Instances = new WrapperDictionary<Characters>();
  }
}
