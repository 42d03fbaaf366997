/*
 * Declares read-only information about one cell of a pivot table. It gives the cell's kind
 * (PivotCellType), its PivotTable, PivotField, DataField and PivotItem, and the RowItems and
 * ColumnItems lists that lead to it. It also gives a custom subtotal function and the cell's
 * Range. Every property is get-only, so this interface only describes the cell.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface PivotCell
  {
    Application Application
    {
      get;
    }
    PivotItemList ColumnItems
    {
      get;
    }
    XlCreator Creator
    {
      get;
    }
    XlConsolidationFunction CustomSubtotalFunction
    {
      get;
    }
    PivotField DataField
    {
      get;
    }
    string Dummy18
    {
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    XlPivotCellType PivotCellType
    {
      get;
    }
    PivotField PivotField
    {
      get;
    }
    PivotItem PivotItem
    {
      get;
    }
    PivotTable PivotTable
    {
      get;
    }
    Range Range
    {
      get;
    }
    /// <summary>
    /// RowItems and ColumnItems share the PivotItemList type, so the same code can walk either
    /// axis.
    /// </summary>
    PivotItemList RowItems
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
