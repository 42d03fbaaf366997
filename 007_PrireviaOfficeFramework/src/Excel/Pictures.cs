/*
 * Declares a collection of pictures that repeats the Picture settings and actions, without Name,
 * Index, TopLeftCell and BottomRightCell. New pictures come from three members that each return a
 * typed Picture. Add takes a rectangle of four doubles, Insert takes a file name and an object
 * Converter, and Paste takes an object Link. Item, Count, GetEnumerator and Group cover lookup,
 * iteration and grouping.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;
    
  public interface Pictures
  {
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy3();
    Picture Add(double Left, double Top, double Width, double Height);
    Application Application
    {
      get;
    }
    Border Border
    {
      get;
    }
    object BringToFront();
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
    string Formula
    {
      set;
      get;
    }
    IEnumerator GetEnumerator();
    Int32 GetHashCode();
    GroupObject Group();
    double Height
    {
      set;
      get;
    }
    /// <summary>
    /// Insert takes the file name as a string but Converter as object.
    /// </summary>
    Picture Insert(string Filename, object Converter);
    Interior Interior
    {
      get;
    }
    /// <summary>
    /// Item returns object, whereas Add, Insert and Paste all return Picture, so cast the Item
    /// result before using Picture members.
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
    string OnAction
    {
      set;
      get;
    }
    /// <summary>
    /// Link is object, so the compiler does not restrict it to a Boolean.
    /// </summary>
    Picture Paste(object Link);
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
    double Top
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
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
    Int32 ZOrder
    {
      get;
    }
  }
}
