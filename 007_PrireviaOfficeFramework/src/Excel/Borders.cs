/*
 * Declares an enumerable collection of Border wrappers indexed by XlBordersIndex. It also carries
 * Color, ColorIndex, LineStyle, Weight and Value as object, so they can be read or set on the
 * collection itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Borders
  {
    Application Application { get; }

    object Color { get; set; }

    object ColorIndex { get; set; }

    int Count { get; }

    XlCreator Creator { get; }

    bool Equals(object x);

    IEnumerator GetEnumerator();

    int GetHashCode();

    object LineStyle { get; set; }

    Border this[XlBordersIndex Index] { get; }

    object UnderlyingCOMObject { get; }

    object Value { get; set; }

    object Weight { get; set; }
  }

  #endregion
}
