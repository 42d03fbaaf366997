/*
 * Declares a read-only list of ODBCError records reached by Count and an Int32 indexer, with
 * GetEnumerator allowing foreach. No member adds or removes entries, and nothing here fixes
 * whether indexing starts at 0 or 1.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;

  public interface ODBCErrors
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
    IEnumerator GetEnumerator();
    Int32 GetHashCode();
    ODBCError this[Int32 Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
