/*
 * Declares the contract for an oval that carries text. It covers geometry (Left, Top, Width,
 * Height, ZOrder and the two anchoring cells), fill and outline (Interior, Border, Shadow) and
 * text content (Caption, Text, Formula, Font). It covers text layout through alignment,
 * Orientation, ReadingOrder, AddIndent and AutoSize, plus the clipboard and stacking actions
 * common to drawn objects. Ovals.Add returns instances of this type.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface Oval
  {
    Boolean AddIndent
    {
      set;
      get;
    }
    Application Application
    {
      get;
    }
    /// <summary>
    /// AutoScaleFont, HorizontalAlignment, VerticalAlignment, Orientation and Placement are
    /// object-typed, so their accepted values are not fixed by an enum here.
    /// </summary>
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
    Range BottomRightCell
    {
      get;
    }
    object BringToFront();
    /// <summary>
    /// Caption and Text are both settable strings and Formula is a third; the contract does not say
    /// how they relate.
    /// </summary>
    string Caption
    {
      set;
      get;
    }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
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
    /// <summary>
    /// Parameterized Characters getter taking object Start and Length, declared as a method because
    /// C# lacks parameterized named properties.
    /// </summary>
    Characters get_Characters(object Start, object Length);
    Int32 GetHashCode();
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
    Int32 Index
    {
      get;
    }
    Interior Interior
    {
      get;
    }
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
    string Name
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
    /// <summary>
    /// ReadingOrder is a plain Int32, unlike the object-typed alignment and orientation properties.
    /// </summary>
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
    Range TopLeftCell
    {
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
    Int32 ZOrder
    {
      get;
    }
  }
}
