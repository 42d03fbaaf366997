/*
 * Declares the collection of PivotCache objects. Add creates one from an XlPivotTableSourceType
 * and an object SourceData, and the object-keyed indexer returns a typed PivotCache. Count and
 * GetEnumerator support iteration, and no member removes a cache.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;
    
  public interface PivotCaches
  {
    PivotCache Add(XlPivotTableSourceType SourceType, object SourceData);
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
    PivotCache this[object Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
