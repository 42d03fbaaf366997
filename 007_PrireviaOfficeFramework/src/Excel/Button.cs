/*
 * Declares the contract for a wrapper around a button control. It covers caption and text, font
 * and alignment, the flags CancelButton, DefaultButton, DismissButton and HelpButton, and
 * placement cells. Commands such as Copy, Delete and Select return object. OnAction holds a
 * procedure name as a string, so the compiler does not check it.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Button
  {
    object Accelerator { get; set; }

    bool AddIndent { get; set; }

    Application Application { get; }

    object AutoScaleFont { get; set; }

    bool AutoSize { get; set; }

    /// <summary>
    /// BottomRightCell and TopLeftCell are read-only Range wrappers, so the button's cell placement
    /// can be read here but not set.
    /// </summary>
    Range BottomRightCell { get; }

    object BringToFront();

    bool CancelButton { get; set; }

    string Caption { get; set; }

    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

    object Copy();

    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

    XlCreator Creator { get; }

    object Cut();

    bool DefaultButton { get; set; }

    object Delete();

    bool DismissButton { get; set; }

    object Duplicate();

    bool Enabled { get; set; }

    bool Equals(object x);

    Font Font { get; }

    string Formula { get; set; }

    /// <summary>
    /// An indexed property written as a method because C# lacks named parameterized properties.
    /// Start and Length are object.
    /// </summary>
    Characters get_Characters(object Start, object Length);

    int GetHashCode();

    double Height { get; set; }

    bool HelpButton { get; set; }

    object HorizontalAlignment { get; set; }

    int Index { get; }

    double Left { get; set; }

    bool Locked { get; set; }

    bool LockedText { get; set; }

    string Name { get; set; }

    string OnAction { get; set; }

    object Orientation { get; set; }

    object PhoneticAccelerator { get; set; }

    object Placement { get; set; }

    bool PrintObject { get; set; }

    int ReadingOrder { get; set; }

    object Select(object Replace);

    object SendToBack();

    ShapeRange ShapeRange { get; }

    string Text { get; set; }

    double Top { get; set; }

    Range TopLeftCell { get; }

    object UnderlyingCOMObject { get; }

    object VerticalAlignment { get; set; }

    bool Visible { get; set; }

    double Width { get; set; }

    int ZOrder { get; }
  }

  #endregion
}
