/*
 * Declares the contract for an object's format. It has a read-only progID string, an Object
 * property that exposes the content as plain object, and Activate and Verb to act on it.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface OLEFormat
  {
    void Activate();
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
    string progID
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    object Object
    {
      get;
    }
    /// <summary>
    /// Verb takes its verb as object here and returns nothing, whereas OLEObject.Verb takes an
    /// XlOLEVerb and returns object.
    /// </summary>
    void Verb(object Verb);
  }
}
