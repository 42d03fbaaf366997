/*
 * Wraps a Word OLE control COM object and forwards its methods and its size, position and name
 * properties directly to it. Besides the usual Create and s_Instances registration, it bridges the
 * control's LostFocus and GotFocus COM events. Each event keeps a list of framework handlers and
 * one interop delegate. The delegate is attached to the COM event when the list goes from empty to
 * one handler, and detached when it becomes empty again. That delegate calls a private handler,
 * which forwards the notification to every non-null handler in the list.
 */
using stdole;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
  public class OLEControl : IWrapperObject, Prirevia.Office.Framework.Word.OLEControl
  {
    private Microsoft.Office.Interop.Word.OLEControl m_obj;
    private WeakWrapper<OLEControl> m_WeakWrapper;

    #region // Construction ...

    public static OLEControl Create(Microsoft.Office.Interop.Word.OLEControl obj)
    {
      // parameter checking ...
      OLEControl result = null;
      // Null input returns null and registers nothing.
      if(obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find(key);
        if(result == null)
          result = new OLEControl(obj, key);
      }
      
      // return the wrapped object
      return result;
    }

    public static OLEControl Create(object obj)
    { // typecast returning overload
      // Passes an existing OLEControl wrapper through unchanged. Other non-interop values and null
      // become null.
      return (obj is Microsoft.Office.Interop.Word.OLEControl) ? Create(obj as Microsoft.Office.Interop.Word.OLEControl) : obj as OLEControl;
    }

    private OLEControl(Microsoft.Office.Interop.Word.OLEControl obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<OLEControl>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~OLEControl()
    {
      // Removes the entry the constructor added when the wrapper is finalized.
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

    public void Copy()
    {
      m_obj.Copy();    
    }

    public void Cut()
    {
      m_obj.Cut();    
    }

    public void Delete()
    {
      m_obj.Delete();    
    }

    public void Select()
    {
      m_obj.Select();    
    }

    #endregion

    #region // Properties ...

    public string AltHTML
    {
      get { return m_obj.AltHTML; }
      set { m_obj.AltHTML = value; }
    }

    public object Automation
    {
      get { return m_obj.Automation; }
    }

    public float Height
    {
      get { return m_obj.Height; }
      // Written straight to the COM object, so any range check on the value is Word's.
      set { m_obj.Height = value; }
    }

    public float Left
    {
      get { return m_obj.Left; }
      set { m_obj.Left = value; }
    }

    public string Name
    {
      get { return m_obj.Name; }
      set { m_obj.Name = value; }
    }

    public float Top
    {
      get { return m_obj.Top; }
      set { m_obj.Top = value; }
    }

    public float Width
    {
      get { return m_obj.Width; }
      set { m_obj.Width = value; }
    }

    #endregion

    #region // Events ...

    /// <summary>
    /// Framework subscribers to LostFocus, in subscription order. Duplicates are kept, so a handler
    /// added twice is called twice per event and needs two removals.
    /// </summary>
    private List<Framework.Word.OCXEvents_LostFocusEventHandler> m_List_LostFocus = new List<Framework.Word.OCXEvents_LostFocusEventHandler>();
    /// <summary>
    /// Holds the single interop delegate given to the COM event, so that the same instance can be
    /// passed to RemoveEventHandler later.
    /// </summary>
    private Microsoft.Office.Interop.Word.OCXEvents_LostFocusEventHandler m_DG_LostFocus;

    public event Framework.Word.OCXEvents_LostFocusEventHandler LostFocus
    {
      add
      {
        // activate a delegate on the underlying object ...
        if(m_List_LostFocus.Count == 0)
        {
          // Only the first subscriber attaches to the COM event. For example, adding A and then B
          // attaches once for A, and B is simply appended to the list.
          var ci = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.OCXEvents_Event), "LostFocus");
          m_DG_LostFocus = new Microsoft.Office.Interop.Word.OCXEvents_LostFocusEventHandler(this.LostFocus_Handler);
          ci.AddEventHandler(m_obj, m_DG_LostFocus);
        }
        
        // register the wrapped event handler
        m_List_LostFocus.Add(value);
      }
      remove
      {
        // unregister the wrapped event handler
        m_List_LostFocus.Remove(value);

        // deactivate the event handler delegate on the underlying object ...
        if(m_List_LostFocus.Count == 0)
        {
          // Detaching waits until the list is empty. Removing A from [A, B] leaves the COM
          // delegate attached for B. Removing B then detaches it and clears m_DG_LostFocus.
          var ci = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.OCXEvents_Event), "LostFocus");
          ci.RemoveEventHandler(m_obj, m_DG_LostFocus);
          m_DG_LostFocus = null;
        }
      }
    }    

    // unwrap the underlying object, re-broadcast to wrapped event handler listeners ...
    private void LostFocus_Handler()
    {
      // Iterates over a copy of the list, so a handler that unsubscribes itself or others during
      // the callback does not disturb the loop. Null entries, which add accepts, are skipped.
      foreach (var item in new List<Framework.Word.OCXEvents_LostFocusEventHandler>(m_List_LostFocus))
      {
        if(item != null) item();
      }
    }

    /// <summary>
    /// GotFocus mirrors LostFocus, with its own subscriber list and its own interop delegate.
    /// </summary>
    private List<Framework.Word.OCXEvents_GotFocusEventHandler> m_List_GotFocus = new List<Framework.Word.OCXEvents_GotFocusEventHandler>();
    private Microsoft.Office.Interop.Word.OCXEvents_GotFocusEventHandler m_DG_GotFocus;

    public event Framework.Word.OCXEvents_GotFocusEventHandler GotFocus
    {
      add
      {
        // activate a delegate on the underlying object ...
        if(m_List_GotFocus.Count == 0)
        {
          // Attaching happens once, on the change from zero subscribers to one.
          var ci = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.OCXEvents_Event), "GotFocus");
          m_DG_GotFocus = new Microsoft.Office.Interop.Word.OCXEvents_GotFocusEventHandler(this.GotFocus_Handler);
          ci.AddEventHandler(m_obj, m_DG_GotFocus);
        }
        
        // register the wrapped event handler
        m_List_GotFocus.Add(value);
      }
      remove
      {
        // unregister the wrapped event handler
        m_List_GotFocus.Remove(value);

        // deactivate the event handler delegate on the underlying object ...
        if(m_List_GotFocus.Count == 0)
        {
          // Detaches on the change back to zero subscribers, using the stored delegate instance.
          var ci = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.OCXEvents_Event), "GotFocus");
          ci.RemoveEventHandler(m_obj, m_DG_GotFocus);
          m_DG_GotFocus = null;
        }
      }
    }    

    // unwrap the underlying object, re-broadcast to wrapped event handler listeners ...
    private void GotFocus_Handler()
    {
      // Uses the same copy-then-dispatch approach as LostFocus_Handler, so handlers may subscribe
      // or unsubscribe while it runs.
      foreach (var item in new List<Framework.Word.OCXEvents_GotFocusEventHandler>(m_List_GotFocus))
      {
        if(item != null) item();
      }
    }
    #endregion

    #region // Member data (declarations) ...

    /// <summary>
    /// Registration table shared by all OLEControl wrappers.
    /// </summary>
    private static WrapperDictionary<OLEControl> s_Instances = new WrapperDictionary<OLEControl>();

    #endregion
  }
}
