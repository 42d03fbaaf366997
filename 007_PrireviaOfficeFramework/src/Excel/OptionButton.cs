/*
 * Declares the contract for an option button control. It covers its state (_Default, Value,
 * LinkedCell), its label (Caption, Text, get_Characters, Accelerator, PhoneticAccelerator) and its
 * GroupBox. It also has the geometry, appearance, clipboard and stacking members it shares with
 * Oval and Picture. All members are declarations, so how state, label and linked cell stay in step
 * is left to the implementation.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface OptionButton
  {
    /// <summary>
    /// _Default is an Int32 while Value is object; both are settable, and nothing in the contract
    /// ties one to the other.
    /// </summary>
    Int32 _Default
    {
      set;
      get;
    }
    object Accelerator
    {
      set;
      get;
    }
    Application Application
    {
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
    string Caption
    {
      set;
      get;
    }
    /// <summary>
    /// All four spelling options are object, and the result is object rather than a typed outcome.
    /// </summary>
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    XlCreator Creator
    {
      get;
    }
    object Cut();
    object Delete();
    Boolean Display3DShading
    {
      set;
      get;
    }
    object Duplicate();
    Boolean Enabled
    {
      set;
      get;
    }
    Boolean Equals(object x);
    /// <summary>
    /// C# has no named properties with parameters, so the Characters getter is declared as a method
    /// taking object Start and Length, with no set_ counterpart.
    /// </summary>
    Characters get_Characters(object Start, object Length);
    Int32 GetHashCode();
    /// <summary>
    /// GroupBox is get-only, so the containing group box cannot be reassigned through this
    /// interface.
    /// </summary>
    GroupBox GroupBox
    {
      get;
    }
    double Height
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
    /// <summary>
    /// LinkedCell is a plain string, so the compiler does not check the cell reference it holds.
    /// </summary>
    string LinkedCell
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
    object PhoneticAccelerator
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
    object Select(object Replace);
    object SendToBack();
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
    object Value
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
