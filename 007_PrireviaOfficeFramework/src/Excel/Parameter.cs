/*
 * Declares one query parameter. It has its Name, DataType, PromptString and SourceRange, whether a
 * change triggers a refresh, and its current Type and Value.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface Parameter
  {
    Application Application
    {
      get;
    }
    XlCreator Creator
    {
      get;
    }
    XlParameterDataType DataType
    {
      set;
      get;
    }
    Boolean Equals(object x);
    Int32 GetHashCode();
    string Name
    {
      set;
      get;
    }
    string PromptString
    {
      get;
    }
    Boolean RefreshOnChange
    {
      set;
      get;
    }
    /// <summary>
    /// Type and Value are get-only, so SetParam is the only member here that changes them, and it
    /// sets both in one call.
    /// </summary>
    void SetParam(XlParameterType Type, object Value);
    Range SourceRange
    {
      get;
    }
    XlParameterType Type
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    object Value
    {
      get;
    }
  }
}
