/*
 * Wraps one Excel interop ScrollBar control so it can be used through the framework's ScrollBar
 * interface. Instances come only from the two Create methods. These reuse the wrapper registered
 * in s_Instances for the same COM object, or else construct and register a new one, and the
 * finalizer unregisters it. Properties and methods pass straight through to m_obj. Returned
 * Application, Range and ShapeRange objects are wrapped through their own Create methods, and enum
 * arguments and results are cast between the framework and interop enum types.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace Prirevia.Office.Excel
{
  [ExcludeFromCodeCoverage]
  public class ScrollBar : IWrapperObject, Prirevia.Office.Framework.Excel.ScrollBar
  {
    /// <summary>
    /// Registry of live ScrollBar wrappers, keyed by WeakKey. An entry is added in the constructor
    /// and removed in the finalizer.
    /// </summary>
    private static WrapperDictionary<ScrollBar> s_Instances = new WrapperDictionary<ScrollBar>();

    private Microsoft.Office.Interop.Excel.ScrollBar m_obj = null;
    /// <summary>
    /// Kept so the finalizer can remove exactly the entry this instance added.
    /// </summary>
    private WeakWrapper<ScrollBar> m_WeakWrapper = null;

    public static ScrollBar Create(Microsoft.Office.Interop.Excel.ScrollBar obj)
    {
      ScrollBar result = null;
      // Null input returns null and creates no wrapper.
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find( key );

        // A wrapper is created only when none is registered for this COM object. Two Create calls
        // for the same control therefore give back the same instance as long as the first is still
        // registered.
        if (result == null)
          result = new ScrollBar(obj, key);
      }
      return result;
    }

    public static ScrollBar Create(object obj)
    {
      if (obj is Microsoft.Office.Interop.Excel.ScrollBar)
        return Prirevia.Office.Excel.ScrollBar.Create(obj as Microsoft.Office.Interop.Excel.ScrollBar);

      // Lets an already wrapped ScrollBar pass through unchanged; other types and null produce
      // null.
      return obj as Prirevia.Office.Excel.ScrollBar;
    }

    private ScrollBar(Microsoft.Office.Interop.Excel.ScrollBar obj, WeakKey key)
    {
      m_obj = obj;

      // Registration happens inside the constructor, so every instance built here can be found by
      // Create from then on.
      m_WeakWrapper = new WeakWrapper<ScrollBar>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~ScrollBar()
    {
      // Runs only when the garbage collector finalizes this wrapper, so the registry entry lasts
      // until then.
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
    }

    public Prirevia.Office.Framework.Excel.Range BottomRightCell
    {
      // The interop Range is wrapped through Range.Create rather than returned raw, as is
      // TopLeftCell below.
      get { return Prirevia.Office.Excel.Range.Create(m_obj.BottomRightCell); }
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
      // Casting one enum to another keeps the numeric value, so each framework member becomes the
      // interop member with the same number.
      return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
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

    public double Height
    {
      get { return m_obj.Height; }
      set { m_obj.Height = value; }
    }

    public Int32 Index
    {
      get { return m_obj.Index; }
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

    public string Name
    {
      get { return m_obj.Name; }
      set { m_obj.Name = value; }
    }

    public string OnAction
    {
      get { return m_obj.OnAction; }
      set { m_obj.OnAction = value; }
    }

    /// <summary>
    /// Placement is typed object and is passed through in both directions without conversion.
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
      // ShapeRange is wrapped through ShapeRange.Create, so callers never receive the interop
      // shape range directly.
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

    public Prirevia.Office.Framework.Excel.Range TopLeftCell
    {
      get { return Prirevia.Office.Excel.Range.Create(m_obj.TopLeftCell); }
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

    /// <summary>
    /// _Default is forwarded unchanged, with the same Int32 type as Value.
    /// </summary>
    public Int32 _Default
    {
      get { return m_obj._Default; }
      set { m_obj._Default = value; }
    }

  }
}
