/*
 * Declares the contract for a wrapper around a collection of arcs. It both enumerates its members
 * and carries the same formatting properties and commands as a single Arc, so formatting can be
 * read or set without picking an element. Add builds a new Arc from two coordinate pairs, and
 * Group returns a GroupObject.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Arcs
  {
    void _Dummy12();

    void _Dummy15();

    void _Dummy22();

    void _Dummy3();

    void _Dummy43();

    Arc Add(double X1, double Y1, double X2, double Y2);

    bool AddIndent { get; set; }

    Application Application { get; }

    object AutoScaleFont { get; set; }

    bool AutoSize { get; set; }

    Border Border { get; }

    object BringToFront();

    string Caption { get; set; }

    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

    object Copy();

    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

    int Count { get; }

    XlCreator Creator { get; }

    object Cut();

    object Delete();

    object Duplicate();

    bool Enabled { get; set; }

    bool Equals(object x);

    Font Font { get; }

    string Formula { get; set; }

    Characters get_Characters(object Start, object Length);

    /// <summary>
    /// foreach works on this interface through the GetEnumerator pattern even though it does not
    /// extend IEnumerable. Elements come out as object and need a cast to Arc.
    /// </summary>
    IEnumerator GetEnumerator();

    int GetHashCode();

    GroupObject Group();

    double Height { get; set; }

    object HorizontalAlignment { get; set; }

    Interior Interior { get; }

    /// <summary>
    /// Both Index and the result are object, so the form of the key and the element type are
    /// checked only at run time.
    /// </summary>
    object Item(object Index);

    double Left { get; set; }

    bool Locked { get; set; }

    bool LockedText { get; set; }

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

    object UnderlyingCOMObject { get; }

    object VerticalAlignment { get; set; }

    bool Visible { get; set; }

    double Width { get; set; }

    int ZOrder { get; }
  }

  #endregion
} //namespace Prirevia.Office.Framework.Excel
