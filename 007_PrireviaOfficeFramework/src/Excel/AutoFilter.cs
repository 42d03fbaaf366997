/*
 * Declares a read-only wrapper for an autofilter that exposes the filtered Range and its Filters
 * collection alongside the wrapped COM object.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface AutoFilter
  {
    Application Application { get; }

    XlCreator Creator { get; }

    bool Equals(object x);

    Filters Filters { get; }

    int GetHashCode();

    Range Range { get; }

    object UnderlyingCOMObject { get; }
  }

  #endregion
} // namespace Prirevia.Office.Framework.Excel
