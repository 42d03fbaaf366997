/*
 * Declares the read-only collection of OLEDBError records, shaped exactly like ODBCErrors. It has
 * Count, an Int32 indexer returning the typed error and GetEnumerator for foreach, with no member
 * to add or remove entries.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;
    
  public interface OLEDBErrors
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
    OLEDBError this[Int32 Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
