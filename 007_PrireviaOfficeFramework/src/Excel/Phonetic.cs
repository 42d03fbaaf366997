/*
 * Declares one phonetic text item with its Text, Font and Visible flag. It also has Alignment and
 * CharacterType, which are plain Int32 values rather than enums. Phonetics shares these members
 * and adds position and collection members.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
  
  public interface Phonetic
  {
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
    XlCreator Creator
    {
      get;
    }
    Boolean Equals(object x);
    Font Font
    {
      get;
    }
    Int32 GetHashCode();
    string Text
    {
      set;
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
