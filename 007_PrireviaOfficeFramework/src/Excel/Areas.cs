/*
 * Declares a read-only, countable collection of Range wrappers, indexed by int and enumerable
 * through GetEnumerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Areas
  {
    Application Application { get; }

    int Count { get; }

    XlCreator Creator { get; }

    bool Equals(object x);

    IEnumerator GetEnumerator();

    int GetHashCode();

    Range this[int Index] { get ; }

    object UnderlyingCOMObject { get; }
  }

  #endregion
} //namespace Prirevia.Office.Framework.Excel
