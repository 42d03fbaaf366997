/*
 * Declares the contract for a placed object. It covers geometry (Left, Top, Width, Height, ZOrder
 * and two anchoring cells), appearance (Border, Interior, Shadow, Visible) and clipboard and
 * stacking actions. It also covers link-related settings: SourceName, AutoLoad, AutoUpdate,
 * LinkedCell and ListFillRange. The content itself is reached through Object, and Activate, Update
 * and Verb act on it. Each action returns object rather than void, so a caller that uses a result
 * must cast it.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface OLEObject
  {
    object Activate();
    string AltHTML
    {
      set;
      get;
    }
    Application Application
    {
      get;
    }
    Boolean AutoLoad
    {
      set;
      get;
    }
    Boolean AutoUpdate
    {
      set;
      get;
    }
    Border Border
    {
      get;
    }
    /// <summary>
    /// BottomRightCell and TopLeftCell are get-only Ranges; moving or resizing goes through the
    /// double-typed Left, Top, Width and Height.
    /// </summary>
    Range BottomRightCell
    {
      get;
    }
    object BringToFront();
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
    Int32 GetHashCode();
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
    string LinkedCell
    {
      set;
      get;
    }
    string ListFillRange
    {
      set;
      get;
    }
    Boolean Locked
    {
      set;
      get;
    }
    string Name
    {
      set;
      get;
    }
    /// <summary>
    /// OLEType and Placement are object-typed, so their values are not constrained by an enum at
    /// compile time.
    /// </summary>
    object OLEType
    {
      get;
    }
    string OnAction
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
    string progID
    {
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
    string SourceName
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
    object Object
    {
      get;
    }
    object Update();
    /// <summary>
    /// Verb takes an XlOLEVerb, unlike OLEFormat.Verb, which takes object.
    /// </summary>
    object Verb(XlOLEVerb Verb);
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
    /// ZOrder is read-only; BringToFront and SendToBack are the members here that take a stacking
    /// action.
    /// </summary>
    Int32 ZOrder
    {
      get;
    }
  }
}
