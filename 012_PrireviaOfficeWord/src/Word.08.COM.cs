/*
 * Wraps a Word COM mail message object behind the framework MailMessage interface. Create reuses a
 * wrapper found in the static s_Instances table for the same COM object, or else constructs and
 * registers a new one, and the finalizer removes the registration. Every method forwards straight
 * to the COM object with no argument or result handling. Application is the only property whose
 * value is wrapped.
 */
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
  public class MailMessage : IWrapperObject, Prirevia.Office.Framework.Word.MailMessage
  {
    private Microsoft.Office.Interop.Word.MailMessage m_obj;
    private WeakWrapper<MailMessage> m_WeakWrapper;

    #region // Construction ...

    public static MailMessage Create(Microsoft.Office.Interop.Word.MailMessage obj)
    {
      // parameter checking ...
      MailMessage result = null;
      // Null input returns null without touching the instance table.
      if(obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find(key);
        if(result == null)
          result = new MailMessage(obj, key);
      }
      
      // return the wrapped object
      return result;
    }

    public static MailMessage Create(object obj)
    { // typecast returning overload
      // An existing MailMessage wrapper passes through unchanged. Any other non-interop value,
      // including null, gives null.
      return (obj is Microsoft.Office.Interop.Word.MailMessage) ? Create(obj as Microsoft.Office.Interop.Word.MailMessage) : obj as MailMessage;
    }

    private MailMessage(Microsoft.Office.Interop.Word.MailMessage obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<MailMessage>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~MailMessage()
    {
      // Unregisters on finalization so that a later Create for the same COM object constructs a
      // new wrapper.
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    #endregion

    #region // Methods ...

    /// <summary>
    /// These methods have no exception handling, so any exception raised by the COM call reaches
    /// the caller unchanged.
    /// </summary>
    public void CheckName()
    {
      m_obj.CheckName();    
    }

    public void Delete()
    {
      m_obj.Delete();    
    }

    public void DisplayMoveDialog()
    {
      m_obj.DisplayMoveDialog();    
    }

    public void DisplayProperties()
    {
      m_obj.DisplayProperties();    
    }

    public void DisplaySelectNamesDialog()
    {
      m_obj.DisplaySelectNamesDialog();    
    }

    public void Forward()
    {
      m_obj.Forward();    
    }

    public void GoToNext()
    {
      m_obj.GoToNext();    
    }

    public void GoToPrevious()
    {
      m_obj.GoToPrevious();    
    }

    public void Reply()
    {
      m_obj.Reply();    
    }

    public void ReplyAll()
    {
      m_obj.ReplyAll();    
    }

    public void ToggleHeader()
    {
      m_obj.ToggleHeader();    
    }

    #endregion

    #region // Properties ...

    public Prirevia.Office.Framework.Word.Application Application
    {
      get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
    }

    public int Creator
    {
      get { return m_obj.Creator; }
    }

    public object Parent
    {
      // Parent is handed back as the raw COM object, and callers must wrap it themselves if
      // needed.
      get { return m_obj.Parent; }
    }

    #endregion

    #region // Member data (declarations) ...

    /// <summary>
    /// Registration table shared by all MailMessage wrappers.
    /// </summary>
    private static WrapperDictionary<MailMessage> s_Instances = new WrapperDictionary<MailMessage>();

    #endregion
  }
}
