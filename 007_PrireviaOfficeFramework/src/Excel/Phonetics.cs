/*
 * Declares a collection of phonetic items that also exposes the Alignment, CharacterType, Font,
 * Text and Visible settings of a single Phonetic. Add places new text by Int32 Start and Length,
 * while the collection's own Start and Length are get-only.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;
    
  public interface Phonetics
  {
    void Add(Int32 Start, Int32 Length, string Text);
    Int32 Alignment
    {
      set;
      get;
    }
    Application Application
    {
      get;
    }
    Int32 CharacterType
    {
      set;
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
    /// <summary>
    /// Delete takes no arguments, so it cannot pick a single entry.
    /// </summary>
    void Delete();
    Boolean Equals(object x);
    Font Font
    {
      get;
    }
    IEnumerator GetEnumerator();
    Int32 GetHashCode();
    Int32 Length
    {
      get;
    }
    Int32 Start
    {
      get;
    }
    string Text
    {
      set;
      get;
    }
    /// <summary>
    /// The indexer returns object, not Phonetic, so an item needs a cast before its Phonetic
    /// members are used.
    /// </summary>
    object this[Int32 Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    Boolean Visible
    {
      set;
      get;
    }
  }
}
