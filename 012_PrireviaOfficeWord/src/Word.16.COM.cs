/*
 * Wraps Word's COM OLEFormat object behind the framework OLEFormat interface. Create consults the
 * static s_Instances table and constructs and registers a new wrapper only when none is found, and
 * the finalizer removes the entry. Methods forward to the COM object, and ref arguments are passed
 * through so that values Word writes back reach the caller. Properties read or write the COM
 * object directly, and only Application is wrapped.
 */
using stdole;
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
  public class OLEFormat : IWrapperObject, Prirevia.Office.Framework.Word.OLEFormat
  {
    private Microsoft.Office.Interop.Word.OLEFormat m_obj;
    private WeakWrapper<OLEFormat> m_WeakWrapper;

    #region // Construction ...

    public static OLEFormat Create(Microsoft.Office.Interop.Word.OLEFormat obj)
    {
      // parameter checking ...
      OLEFormat result = null;
      // Null input returns null and adds nothing to the table.
      if(obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find(key);
        if(result == null)
          result = new OLEFormat(obj, key);
      }
      
      // return the wrapped object
      return result;
    }

    public static OLEFormat Create(object obj)
    { // typecast returning overload
      // An existing OLEFormat wrapper passes through unchanged. Other non-interop values and null
      // give null.
      return (obj is Microsoft.Office.Interop.Word.OLEFormat) ? Create(obj as Microsoft.Office.Interop.Word.OLEFormat) : obj as OLEFormat;
    }

    private OLEFormat(Microsoft.Office.Interop.Word.OLEFormat obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<OLEFormat>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~OLEFormat()
    {
      // The finalizer removes this wrapper's table entry.
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    #endregion

    #region // Methods ...

    public void Activate()
    {
      m_obj.Activate();    
    }

    public void ActivateAs(String ClassType)
    {
      m_obj.ActivateAs(ClassType);    
    }

    public void ConvertTo(ref object ClassType, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel)
    {
      // All five arguments are the caller's variables passed by reference, so any value Word
      // writes into them is visible after the call.
      m_obj.ConvertTo(ref ClassType, ref DisplayAsIcon, ref IconFileName, ref IconIndex, ref IconLabel);    
    }

    public void DoVerb(ref object VerbIndex)
    {
      // VerbIndex is passed by reference too, and its valid values are decided by Word.
      m_obj.DoVerb(ref VerbIndex);    
    }

    public void Edit()
    {
      m_obj.Edit();    
    }

    public void Open()
    {
      m_obj.Open();    
    }

    #endregion

    #region // Properties ...

    public Prirevia.Office.Framework.Word.Application Application
    {
      get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
    }

    public string ClassType
    {
      get { return m_obj.ClassType; }
      // Setters write straight to the COM object with no caching, so each get re-reads Word's
      // current value.
      set { m_obj.ClassType = value; }
    }

    public int Creator
    {
      get { return m_obj.Creator; }
    }

    public bool DisplayAsIcon
    {
      get { return m_obj.DisplayAsIcon; }
      set { m_obj.DisplayAsIcon = value; }
    }

    public int IconIndex
    {
      get { return m_obj.IconIndex; }
      set { m_obj.IconIndex = value; }
    }

    public string IconLabel
    {
      get { return m_obj.IconLabel; }
      set { m_obj.IconLabel = value; }
    }

    public string IconName
    {
      get { return m_obj.IconName; }
      set { m_obj.IconName = value; }
    }

    public string IconPath
    {
      get { return m_obj.IconPath; }
    }

    public string Label
    {
      get { return m_obj.Label; }
    }

    public object Object
    {
      // Returned as the raw COM object, not wrapped.
      get { return m_obj.Object; }
    }

    public object Parent
    {
      get { return m_obj.Parent; }
    }

    public bool PreserveFormattingOnUpdate
    {
      get { return m_obj.PreserveFormattingOnUpdate; }
      set { m_obj.PreserveFormattingOnUpdate = value; }
    }

    public string ProgID
    {
      get { return m_obj.ProgID; }
    }

    #endregion

    #region // Member data (declarations) ...

    /// <summary>
    /// Registration table shared by all OLEFormat wrappers.
    /// </summary>
    private static WrapperDictionary<OLEFormat> s_Instances = new WrapperDictionary<OLEFormat>();

    #endregion
  }
}
