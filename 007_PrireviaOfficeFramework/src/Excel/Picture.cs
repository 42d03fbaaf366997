/*
 * Declares the contract for a placed picture. It covers geometry (Left, Top, Width, Height, ZOrder
 * and the two anchoring cells), outline and fill through Border and Interior, a Formula string,
 * and visibility and print flags. Its clipboard and stacking actions return object. Its members
 * are a subset of Oval's, lacking the text members, and Pictures.Add, Insert and Paste return
 * instances of it.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface Picture
  {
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
    object Copy();
    /// <summary>
    /// CopyPicture takes typed enums for appearance and format, unlike most optional arguments
    /// here, which are object.
    /// </summary>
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
    string Formula
    {
      set;
      get;
    }
    Int32 GetHashCode();
    double Height
    {
      set;
      get;
    }
    /// <summary>
    /// Index is get-only, so the picture's position within its collection is not set through this
    /// interface.
    /// </summary>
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
    Range TopLeftCell
    {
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
