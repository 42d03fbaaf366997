/*
 * Declares the collection of Parameter objects. Add creates one from a name and an object data
 * type, and the object-keyed indexer returns a typed Parameter. Count and GetEnumerator support
 * iteration, and Delete takes no argument to choose an entry.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;
    
  public interface Parameters
  {
    Parameter Add(string Name, object iDataType);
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
    void Delete();
    Boolean Equals(object x);
    IEnumerator GetEnumerator();
    Int32 GetHashCode();
    Parameter this[object Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
