/*
 * Declares the collection contract for defined names. Add builds a Name from eleven object
 * arguments, Item and _Default look one up, and Count with GetEnumerator supports enumeration.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;

  public interface Names
  {
    /// <summary>
    /// _Default takes the same three lookup arguments as Item and returns the same type, so an
    /// implementation has to provide both.
    /// </summary>
    Name _Default(object Index, object IndexLocal, object RefersTo);
    /// <summary>
    /// Ten of the eleven object arguments share their names with settable Name properties; the Name
    /// argument has no property of that exact name on Name.
    /// </summary>
    Name Add(object Name, object RefersTo, object Visible, object MacroType, object ShortcutKey, object Category, object NameLocal, object RefersToLocal, object CategoryLocal, object RefersToR1C1, object RefersToR1C1Local);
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
    Name Item(object Index, object IndexLocal, object RefersTo);
    object UnderlyingCOMObject
    {
      get;
    }
  }
}
