/*
 * Declares the outline settings of a sheet. It says whether styles apply automatically and where
 * summary rows and columns sit, through the XlSummaryRow and XlSummaryColumn enums. ShowLevels is
 * declared alongside to act on row and column levels.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface Outline
  {
    Application Application
    {
      get;
    }
    Boolean AutomaticStyles
    {
      set;
      get;
    }
    XlCreator Creator
    {
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    /// <summary>
    /// Both level arguments and the result are typed object rather than Int32, so level numbers are
    /// not checked at compile time.
    /// </summary>
    object ShowLevels(object RowLevels, object ColumnLevels);
    XlSummaryColumn SummaryColumn
    {
      set;
      get;
    }
    XlSummaryRow SummaryRow
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
