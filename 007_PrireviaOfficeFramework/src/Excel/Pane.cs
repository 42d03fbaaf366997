/*
 * Declares one pane of a window. It exposes its Index, the first visible row and column through
 * ScrollRow and ScrollColumn, and the Range currently visible. It also declares scrolling actions,
 * and Panes returns these objects through its Int32 indexer.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface Pane
  {
    /// <summary>
    /// Activate returns a Boolean here, unlike the void Activate of Module and OLEFormat.
    /// </summary>
    Boolean Activate();
    Application Application
    {
      get;
    }
    XlCreator Creator
    {
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    Int32 Index
    {
      get;
    }
    /// <summary>
    /// All four direction arguments and the result are object; SmallScroll below has the same
    /// shape.
    /// </summary>
    object LargeScroll(object Down, object Up, object ToRight, object ToLeft);
    Int32 ScrollColumn
    {
      set;
      get;
    }
    /// <summary>
    /// ScrollIntoView takes the rectangle as four Int32 values plus an object Start.
    /// </summary>
    void ScrollIntoView(Int32 Left, Int32 Top, Int32 Width, Int32 Height, object Start);
    Int32 ScrollRow
    {
      set;
      get;
    }
    object SmallScroll(object Down, object Up, object ToRight, object ToLeft);
    object UnderlyingCOMObject
    {
      get;
    }
    Range VisibleRange
    {
      get;
    }
  }
}
