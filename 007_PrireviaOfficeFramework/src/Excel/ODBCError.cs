/*
 * Declares a read-only error record with an ErrorString and a SqlState string. No member has a
 * setter, and ODBCErrors returns these through its Int32 indexer.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;

  public interface ODBCError
  {
    Application Application
    {
      get;
    }
    XlCreator Creator
    {
      get;
    }
    Boolean Equals(object x);
    string ErrorString
    {
      get;
    }
    Int32 GetHashCode();
    string SqlState
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
