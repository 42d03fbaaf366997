/*
 * Declares the contract for a wrapper around a single arc drawing object. It carries Left, Top,
 * Width and Height as doubles, text and font settings, and commands such as Copy, Cut, Delete and
 * Duplicate. Those commands return object rather than a typed wrapper, so callers cast the result.
 * UnderlyingCOMObject exposes the wrapped COM instance.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Arc
  {
    void _Dummy43();

    bool AddIndent { get; set; }

    Application Application { get; }

    object AutoScaleFont { get; set; }

    bool AutoSize { get; set; }

    Border Border { get; }

    Range BottomRightCell { get; }

    object BringToFront();

    string Caption { get; set; }

    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

    object Copy();

    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

    XlCreator Creator { get; }

    object Cut();

    object Delete();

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

    object HorizontalAlignment { get; set; }

    int Index { get; }

    Interior Interior { get; }

    double Left { get; set; }

    bool Locked { get; set; }

    bool LockedText { get; set; }

    string Name { get; set; }

    string OnAction { get; set; }

    object Orientation { get; set; }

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
} //namespace Prirevia.Office.Framework.Excel
