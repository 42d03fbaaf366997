/*
 * Declares an enumerable collection of Axis wrappers in which Item takes an axis type and axis
 * group pair rather than a single index.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Axes
  {
    Application Application { get; }

    int Count { get; }

    XlCreator Creator { get; }

    bool Equals(object x);

    IEnumerator GetEnumerator();

    int GetHashCode();

    Axis Item(XlAxisType Type, XlAxisGroup AxisGroup);

    object UnderlyingCOMObject { get; }
  }

  #endregion
} //namespace Prirevia.Office.Framework.Excel
