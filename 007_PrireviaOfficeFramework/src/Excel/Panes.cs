/*
 * Declares a read-only collection of Pane objects reached by Count and an Int32 indexer. It has no
 * GetEnumerator, so foreach does not compile on a Panes reference; loop with Count and the indexer
 * instead.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface Panes
  {
    Application Application
    {
      get;
    }
    Int32 Count
    {
      get;
    }
    XlCreator Creator
    {
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    Pane this[Int32 Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
