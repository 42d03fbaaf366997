/*
 * Wraps PowerPoint's interop Presentations collection behind the framework Presentations
 * interface. Count, the indexer and the Add, Open and OpenOld methods forward to the COM
 * collection, and each Presentation they return is passed through Presentation.Create. Enumeration
 * builds a full list of wrappers before it hands out an enumerator. Creation and lifetime follow
 * the same registry pattern as the other wrappers.
 */
namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using PowerPoint = Prirevia.Office.Framework.PowerPoint;
  using Core = Prirevia.Office.Framework.Core;
  using PPT = Microsoft.Office.Interop.PowerPoint;
  using Framework = Prirevia.Office.Framework;



  public class Presentations : Framework.IWrapperObject, PowerPoint.Presentations
  {

    public static Presentations Create(PPT.Presentations obj)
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
      if (!(obj is PPT.Presentations))
      {
        return obj as Presentations;
      }
      return Create(obj as PPT.Presentations);
    }
    private PPT.Presentations m_obj;
    /// <summary>
    /// Holds the list handed out by the most recent GetEnumerator call; each call replaces it.
    /// </summary>
    private List<PowerPoint.Presentation> m_Enumerable;
    private Presentations(PPT.Presentations obj, WeakKey key)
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

    public PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    public int Count { get { return m_obj.Count; } }
    public object Parent { get { return m_obj.Parent; } }

    // Indexed property -- Item for parameters 1
    public PowerPoint.Presentation this[object Index] { get { return Presentation.Create(m_obj[Index]); } }

    /* Function Redirectors*/
    public PowerPoint.Presentation Add(Core.MsoTriState WithWindow) { return Presentation.Create(m_obj.Add((Microsoft.Office.Core.MsoTriState)WithWindow)); }
    public bool CanCheckOut(string FileName) { return m_obj.CanCheckOut(FileName); }
    public void CheckOut(string FileName) { m_obj.CheckOut(FileName); }

    /// <summary>
    /// Walks the whole COM collection and wraps each element before returning, so the enumerator
    /// sees a snapshot: presentations opened or closed afterwards do not appear in it. An earlier
    /// enumerator keeps working after a later call replaces m_Enumerable, because it still refers
    /// to its own list.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new List<PowerPoint.Presentation>();
      foreach (PPT.Presentation current in m_obj)
      {
        m_Enumerable.Add(Presentation.Create(current));
      }
      return m_Enumerable.GetEnumerator();
    }
    /// <summary>
    /// The three tri-states are cast by value to the interop enum, and the resulting presentation
    /// is wrapped; a null result gives null.
    /// </summary>
    public PowerPoint.Presentation Open(string FileName, Core.MsoTriState ReadOnly, Core.MsoTriState Untitled, Core.MsoTriState WithWindow) { return Presentation.Create(m_obj.Open(FileName, (Microsoft.Office.Core.MsoTriState)ReadOnly, (Microsoft.Office.Core.MsoTriState)Untitled, (Microsoft.Office.Core.MsoTriState)WithWindow)); }
    public PowerPoint.Presentation OpenOld(string FileName, Core.MsoTriState ReadOnly, Core.MsoTriState Untitled, Core.MsoTriState WithWindow) { return Presentation.Create(m_obj.OpenOld(FileName, (Microsoft.Office.Core.MsoTriState)ReadOnly, (Microsoft.Office.Core.MsoTriState)Untitled, (Microsoft.Office.Core.MsoTriState)WithWindow)); }
  }
}
