/*
 * Declares the collection contract for module sheets. Add creates one and returns a Module, Count
 * and the object indexer reach members, and GetEnumerator supports iteration. The group actions
 * Copy, Move, Delete, Select and PrintOut are declared on the collection itself. Page breaks are
 * reached through HPageBreaks and VPageBreaks.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Collections.Generic;
  using Prirevia.Office.Framework.Core;

  public interface Modules
  {
    void _Dummy12();
    void _Dummy7();
    void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
    /// <summary>
    /// Returns a single Module even though a Count argument is accepted; all three arguments are
    /// object.
    /// </summary>
    Module Add(object Before, object After, object Count);
    Application Application
    {
      get;
    }
    void Copy(object Before, object After);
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
    /// <summary>
    /// Because this public GetEnumerator returns IEnumerator, foreach compiles over a Modules
    /// reference even though the interface does not extend IEnumerable; each item comes out typed
    /// object.
    /// </summary>
    IEnumerator GetEnumerator();
    Int32 GetHashCode();
    HPageBreaks HPageBreaks
    {
      get;
    }
    void Move(object Before, object After);
    void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
    void Select(object Replace);
    /// <summary>
    /// Both the key and the result are object, so a lookup result needs a cast to Module.
    /// </summary>
    object this[object Index]
    {
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    object Visible
    {
      set;
      get;
    }
    VPageBreaks VPageBreaks
    {
      get;
    }
  }
}
