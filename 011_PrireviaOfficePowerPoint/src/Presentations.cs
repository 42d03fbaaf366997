namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using abf = Prirevia.Office.Framework.PowerPoint;
  using amx = Prirevia.Office.Framework.Core;
  using O = Microsoft.Office.Interop.PowerPoint;
  using Y = Prirevia.Office.Framework;



  /// <summary>
  /// Wraps the collection of open presentations; members it returns are Presentation wrappers from
  /// the shared cache.
  /// </summary>
  public class Presentations : Y.IWrapperObject, abf.Presentations
  {

    public static Presentations Create(O.Presentations obj)
    {
      Presentations wrapperObj = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          wrapperObj = new Presentations(obj, key);
        }
      }
      return wrapperObj;
    }
    public static Presentations Create(object obj)
    {
      if (!(obj is O.Presentations))
      {
        return obj as Presentations;
      }
      return Create(obj as O.Presentations);
    }
    private O.Presentations m_obj;
    private List<abf.Presentation> m_Enumerable;
    private Presentations(O.Presentations obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Presentations>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    private WeakWrapper<Presentations> m_WeakWrapper;

    ~Presentations()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    private static WrapperDictionary<Presentations> s_Instances = new WrapperDictionary<Presentations>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Property Redirectors*/

    public abf.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    public int Count { get { return m_obj.Count; } }
    public object Parent { get { return m_obj.Parent; } }

    // Indexed property -- Item for parameters 1
    public abf.Presentation this[object Index] { get { return Presentation.Create(m_obj[Index]); } }

    /* Function Redirectors*/
    public abf.Presentation Add(amx.MsoTriState WithWindow) { return Presentation.Create(m_obj.Add((Microsoft.Office.Core.MsoTriState)WithWindow)); }
    public bool CanCheckOut(string FileName) { return m_obj.CanCheckOut(FileName); }
    public void CheckOut(string FileName) { m_obj.CheckOut(FileName); }

    /// <summary>
    /// Takes a snapshot: the list is filled fully before enumeration starts, so presentations
    /// opened or closed meanwhile do not show up.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      // A new list on each call replaces the field, so an earlier enumerator keeps its own list.
      m_Enumerable = new List<abf.Presentation>();
      foreach (O.Presentation current in m_obj)
      {
        // Goes through Create, so an item enumerated here is the same wrapper that indexing
        // returns for it while that wrapper is alive.
        m_Enumerable.Add(Presentation.Create(current));
      }
      return m_Enumerable.GetEnumerator();
    }
    public abf.Presentation Open(string FileName, amx.MsoTriState ReadOnly, amx.MsoTriState Untitled, amx.MsoTriState WithWindow) { return Presentation.Create(m_obj.Open(FileName, (Microsoft.Office.Core.MsoTriState)ReadOnly, (Microsoft.Office.Core.MsoTriState)Untitled, (Microsoft.Office.Core.MsoTriState)WithWindow)); }
    public abf.Presentation OpenOld(string FileName, amx.MsoTriState ReadOnly, amx.MsoTriState Untitled, amx.MsoTriState WithWindow) { return Presentation.Create(m_obj.OpenOld(FileName, (Microsoft.Office.Core.MsoTriState)ReadOnly, (Microsoft.Office.Core.MsoTriState)Untitled, (Microsoft.Office.Core.MsoTriState)WithWindow)); }
  }
}
