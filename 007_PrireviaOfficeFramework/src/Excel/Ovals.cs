/*
 * Declares a collection of ovals that repeats almost the whole Oval member set. The same setting
 * or action is therefore declared on the collection as on a single oval. It adds Add, which
 * returns a new Oval from Left, Top, Width and Height, plus Count, Item, GetEnumerator and Group.
 * It drops Name, Index, TopLeftCell and BottomRightCell, which only the single Oval declares.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;
    
  public interface Ovals
  {
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy3();
    /// <summary>
    /// Add takes four doubles and returns a typed Oval, unlike Item, which returns object.
    /// </summary>
    Oval Add(double Left, double Top, double Width, double Height);
    Boolean AddIndent
    {
      set;
      get;
    }
    Application Application
    {
      get;
    }
    object AutoScaleFont
    {
      set;
      get;
    }
    Boolean AutoSize
    {
      set;
      get;
    }
    Border Border
    {
      get;
    }
    /// <summary>
    /// BringToFront, Copy, Cut, Delete, Duplicate, Select and SendToBack are declared on the
    /// collection with the same signatures as on Oval.
    /// </summary>
    object BringToFront();
    string Caption
    {
      set;
      get;
    }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    Int32 Count
    {
      get;
    }
    XlCreator Creator
    {
      get;
    }
    object Cut();
    object Delete();
    object Duplicate();
    Boolean Enabled
    {
      set;
      get;
    }
    Boolean Equals(object x);
    Font Font
    {
      get;
    }
    string Formula
    {
      set;
      get;
    }
    Characters get_Characters(object Start, object Length);
    /// <summary>
    /// This public GetEnumerator lets foreach compile over an Ovals reference without IEnumerable,
    /// but it yields items typed object.
    /// </summary>
    IEnumerator GetEnumerator();
    Int32 GetHashCode();
    /// <summary>
    /// Group takes no arguments and returns a GroupObject.
    /// </summary>
    GroupObject Group();
    double Height
    {
      set;
      get;
    }
    object HorizontalAlignment
    {
      set;
      get;
    }
    Interior Interior
    {
      get;
    }
    /// <summary>
    /// Item takes and returns object, so its result needs a cast to Oval before Oval-only members
    /// such as Name are used.
    /// </summary>
    object Item(object Index);
    double Left
    {
      set;
      get;
    }
    Boolean Locked
    {
      set;
      get;
    }
    Boolean LockedText
    {
      set;
      get;
    }
    string OnAction
    {
      set;
      get;
    }
    object Orientation
    {
      set;
      get;
    }
    object Placement
    {
      set;
      get;
    }
    Boolean PrintObject
    {
      set;
      get;
    }
    Int32 ReadingOrder
    {
      set;
      get;
    }
    object Select(object Replace);
    object SendToBack();
    Boolean Shadow
    {
      set;
      get;
    }
    ShapeRange ShapeRange
    {
      get;
    }
    string Text
    {
      set;
      get;
    }
    double Top
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    object VerticalAlignment
    {
      set;
      get;
    }
    Boolean Visible
    {
      set;
      get;
    }
    double Width
    {
      set;
      get;
    }
    /// <summary>
    /// ZOrder is read-only here as on Oval; stacking is changed through BringToFront and
    /// SendToBack.
    /// </summary>
    Int32 ZOrder
    {
      get;
    }
  }
}
