/*
 * Wraps an Excel interop ScrollBars collection, which can be enumerated as individual scroll bars
 * and also exposes control properties such as Min, Max and Value directly. As with the other
 * wrappers, Create looks in s_Instances for a wrapper already made for the same COM object and
 * builds one only if none exists, and the finalizer removes it again. Add and GetEnumerator turn
 * the interop ScrollBar objects they get back into ScrollBar wrappers, and Group returns a
 * GroupObject wrapper. Most other members forward straight to m_obj.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace Prirevia.Office.Excel
{

  [ExcludeFromCodeCoverage]
  public class ScrollBars : IWrapperObject, Prirevia.Office.Framework.Excel.ScrollBars
  {
    /// <summary>
    /// Registry shared by all ScrollBars wrappers. The constructor adds to it and the finalizer
    /// removes from it, which is what makes Find in Create return an existing wrapper.
    /// </summary>
    private static WrapperDictionary<ScrollBars> s_Instances = new WrapperDictionary<ScrollBars>();

    private Microsoft.Office.Interop.Excel.ScrollBars m_obj = null;
    private WeakWrapper<ScrollBars> m_WeakWrapper = null;

    /// <summary>
    /// Snapshot list from the most recent GetEnumerator call; each call overwrites it and keeps its
    /// wrappers referenced.
    /// </summary>
    private List<Prirevia.Office.Excel.ScrollBar> m_Enumerable = null;

    public static ScrollBars Create(Microsoft.Office.Interop.Excel.ScrollBars obj)
    {
      ScrollBars result = null;
      // A null COM object returns null without a lookup.
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find( key );

        if (result == null)
          result = new ScrollBars(obj, key);
      }
      return result;
    }

    public static ScrollBars Create(object obj)
    {
      // A raw interop collection goes through the lookup, an existing wrapper is returned as is by
      // the cast, and anything else, including null, becomes null.
      if (obj is Microsoft.Office.Interop.Excel.ScrollBars)
        return Prirevia.Office.Excel.ScrollBars.Create(obj as Microsoft.Office.Interop.Excel.ScrollBars);

      return obj as Prirevia.Office.Excel.ScrollBars;
    }

    private ScrollBars(Microsoft.Office.Interop.Excel.ScrollBars obj, WeakKey key)
    {
      m_obj = obj;

      m_WeakWrapper = new WeakWrapper<ScrollBars>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~ScrollBars()
    {
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    public Prirevia.Office.Framework.Excel.ScrollBar Add(double Left, double Top, double Width, double Height)
    {
      // The new control is wrapped by ScrollBar.Create, so it shares the registry with wrappers
      // obtained by enumeration.
      return Prirevia.Office.Excel.ScrollBar.Create(m_obj.Add(Left, Top, Width, Height));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
    }

    public object BringToFront()
    {
      return m_obj.BringToFront();
    }

    public object Copy()
    {
      return m_obj.Copy();
    }

    public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
    {
      // Both enum arguments are cast by numeric value to their interop counterparts.
      return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
    }

    public Int32 Count
    {
      get { return m_obj.Count; }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
    }

    public object Cut()
    {
      return m_obj.Cut();
    }

    public object Delete()
    {
      return m_obj.Delete();
    }

    public bool Display3DShading
    {
      get { return m_obj.Display3DShading; }
      set { m_obj.Display3DShading = value; }
    }

    public object Duplicate()
    {
      return m_obj.Duplicate();
    }

    public bool Enabled
    {
      get { return m_obj.Enabled; }
      set { m_obj.Enabled = value; }
    }

    public IEnumerator GetEnumerator()
    {
      // A new list is built on every call, so the enumeration reflects the collection's contents
      // at the time of the call.
      m_Enumerable = new List<Prirevia.Office.Excel.ScrollBar>();

      foreach(Microsoft.Office.Interop.Excel.ScrollBar item in m_obj)
        m_Enumerable.Add( Prirevia.Office.Excel.ScrollBar.Create(item) );

      return m_Enumerable.GetEnumerator();
    }

    public Prirevia.Office.Framework.Excel.GroupObject Group()
    {
      // The grouped result is wrapped through GroupObject.Create instead of being returned raw.
      return Prirevia.Office.Excel.GroupObject.Create(m_obj.Group());
    }

    public double Height
    {
      get { return m_obj.Height; }
      set { m_obj.Height = value; }
    }

    public object Item(object Index)
    {
      // Unlike Add and enumeration, Item returns the interop result unwrapped as object. Passing
      // it to ScrollBar.Create(object) produces a wrapper when it is an interop ScrollBar.
      return m_obj.Item(Index);
    }

    public Int32 LargeChange
    {
      get { return m_obj.LargeChange; }
      set { m_obj.LargeChange = value; }
    }

    public double Left
    {
      get { return m_obj.Left; }
      set { m_obj.Left = value; }
    }

    public string LinkedCell
    {
      get { return m_obj.LinkedCell; }
      set { m_obj.LinkedCell = value; }
    }

    public bool Locked
    {
      get { return m_obj.Locked; }
      set { m_obj.Locked = value; }
    }

    public Int32 Max
    {
      get { return m_obj.Max; }
      set { m_obj.Max = value; }
    }

    public Int32 Min
    {
      get { return m_obj.Min; }
      set { m_obj.Min = value; }
    }

    public string OnAction
    {
      get { return m_obj.OnAction; }
      set { m_obj.OnAction = value; }
    }

    /// <summary>
    /// Placement is untyped and passed through without conversion.
    /// </summary>
    public object Placement
    {
      get { return m_obj.Placement; }
      set { m_obj.Placement = value; }
    }

    public bool PrintObject
    {
      get { return m_obj.PrintObject; }
      set { m_obj.PrintObject = value; }
    }

    public object Select(object Replace)
    {
      return m_obj.Select(Replace);
    }

    public object SendToBack()
    {
      return m_obj.SendToBack();
    }

    public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
    {
      get { return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange); }
    }

    public Int32 SmallChange
    {
      get { return m_obj.SmallChange; }
      set { m_obj.SmallChange = value; }
    }

    public double Top
    {
      get { return m_obj.Top; }
      set { m_obj.Top = value; }
    }

    public Int32 Value
    {
      get { return m_obj.Value; }
      set { m_obj.Value = value; }
    }

    public bool Visible
    {
      get { return m_obj.Visible; }
      set { m_obj.Visible = value; }
    }

    public double Width
    {
      get { return m_obj.Width; }
      set { m_obj.Width = value; }
    }

    public Int32 ZOrder
    {
      get { return m_obj.ZOrder; }
    }

    public Int32 _Default
    {
      get { return m_obj._Default; }
      set { m_obj._Default = value; }
    }

    /// <summary>
    /// The _Dummy members forward to the interop members of the same name and return nothing.
    /// </summary>
    public void _Dummy12()
    {
      m_obj._Dummy12();
    }

    public void _Dummy15()
    {
      m_obj._Dummy15();
    }

    public void _Dummy22()
    {
      m_obj._Dummy22();
    }

    public void _Dummy3()
    {
      m_obj._Dummy3();
    }

  }
}
