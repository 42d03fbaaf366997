/*
 * Declares a read-only error record with text and SQL state plus three integers: Native, Number
 * and Stage. It matches ODBCError member for member apart from those three integers. OLEDBErrors
 * returns these through its Int32 indexer.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface OLEDBError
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
    Int32 Native
    {
      get;
    }
    Int32 Number
    {
      get;
    }
    string SqlState
    {
      get;
    }
    Int32 Stage
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
