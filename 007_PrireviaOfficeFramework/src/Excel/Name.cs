/*
 * Declares the contract for one defined name. It holds the name's text (Name2, NameLocal, Value,
 * _Default) and what it refers to, through four object-typed RefersTo variants plus a typed
 * RefersToRange. It also carries the settings MacroType, ShortcutKey, Category and CategoryLocal.
 * Names.Add, Names.Item and Names._Default hand back objects of this type, and Delete removes it.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.ComponentModel;
  using Prirevia.Office.Framework.Core;

  public interface Name
  {
    string _Default
    {
      get;
    }
    Application Application
    {
      get;
    }
    string Category
    {
      set;
      get;
    }
    string CategoryLocal
    {
      set;
      get;
    }
    XlCreator Creator
    {
      get;
    }
    void Delete();
    Boolean Equals(object x);
    Int32 GetHashCode();
    Int32 Index
    {
      get;
    }
    XlXLMMacroType MacroType
    {
      set;
      get;
    }
    string Name2
    {
      set;
      get;
    }
    string NameLocal
    {
      set;
      get;
    }
    /// <summary>
    /// The four RefersTo variants are settable objects while RefersToRange is get-only, so changing
    /// the target goes through one of the object properties.
    /// </summary>
    object RefersTo
    {
      set;
      get;
    }
    object RefersToLocal
    {
      set;
      get;
    }
    object RefersToR1C1
    {
      set;
      get;
    }
    object RefersToR1C1Local
    {
      set;
      get;
    }
    Range RefersToRange
    {
      get;
    }
    string ShortcutKey
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    string Value
    {
      set;
      get;
    }
    Boolean Visible
    {
      set;
      get;
    }
  }
}
