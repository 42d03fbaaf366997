/*
 * Wraps an Excel interop DialogSheets collection behind Excel.DialogSheets and uses the same
 * per-COM-object registry as the other wrappers. Add and enumeration wrap each sheet through
 * DialogSheet.Create, so they share wrapper instances with every other path to the same sheets.
 * The indexer and Visible, by contrast, pass interop values through raw.
 */
namespace Prirevia.Office.Excel {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Core = Prirevia.Office.Core;
    using Excel = Prirevia.Office.Framework.Excel;
    using Microsoft.Office.Interop.Excel;

public class DialogSheets : IWrapperObject, Excel.DialogSheets {
private Microsoft.Office.Interop.Excel.DialogSheets m_obj;
private WeakWrapper<DialogSheets> m_WeakWrapper;
/// <summary>
/// Holds the list built by the most recent GetEnumerator call; each call replaces it.
/// </summary>
private List<DialogSheet> m_Enumerable;

///<summary>
/// Factory constructor
///</summary>
public static DialogSheets Create(Microsoft.Office.Interop.Excel.DialogSheets obj)
{
  DialogSheets wrapper = null;

  // Null input returns null without any registry lookup.
  if (obj != null) {
    WeakKey key = new WeakKey(obj);

    wrapper = s_Instances.Find(key);
    if (wrapper == null) {
      wrapper = new DialogSheets(obj, key);
    }
  }

  return wrapper;
}

public static DialogSheets Create(object obj) {
  // Input that is not an interop collection is cast with "as": an existing DialogSheets wrapper
  // comes back unchanged, and anything else, including null, gives null.
  if (!(obj is Microsoft.Office.Interop.Excel.DialogSheets)) {
    return (obj as DialogSheets);
  }
  return Create(obj as Microsoft.Office.Interop.Excel.DialogSheets);
}

///<summary>
/// Constructor
///</summary>
private DialogSheets(Microsoft.Office.Interop.Excel.DialogSheets obj, WeakKey key)
{
    m_obj = obj;
    m_WeakWrapper = new WeakWrapper<DialogSheets>(key, this);

    s_Instances.Add(m_WeakWrapper);
}

///<summary>
/// Destructor
///</summary>
~DialogSheets()
{
   s_Instances.Remove(m_WeakWrapper);
}

///<summary>
/// Property to return the m_obj
///</summary>
public object UnderlyingCOMObject
{
    get
    {
        return m_obj;
    }
}

public Excel.DialogSheet Add(object Before, object After, object Count)
{
    // The new sheet goes through DialogSheet.Create, so a null or non-sheet result from Add
    // becomes null.
    return DialogSheet.Create(m_obj.Add(Before, After, Count));
}

public Excel.Application Application
{
    get
    {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
    }
}

public void Copy(object Before, object After)
{
    m_obj.Copy(Before, After);
}

public int Count
{
    get
    {
        return m_obj.Count;
    }
}

public Excel.XlCreator Creator
{
    get
    {
        return (Excel.XlCreator)m_obj.Creator;
    }
}

public void Delete()
{
    m_obj.Delete();
}

public IEnumerator GetEnumerator()
{
    // A fresh list on each call makes the enumeration a snapshot. Sheets added or deleted
    // afterwards are not seen, and an earlier enumerator keeps walking its own list.
    m_Enumerable = new List<DialogSheet>();

    // The foreach casts each element to the interop DialogSheet, so an element of another type
    // throws InvalidCastException.
    foreach (Microsoft.Office.Interop.Excel.DialogSheet element in m_obj)
    {
        m_Enumerable.Add(DialogSheet.Create(element));
    }

    return m_Enumerable.GetEnumerator();
}

public Excel.HPageBreaks HPageBreaks
{
    get
    {
        return Prirevia.Office.Excel.HPageBreaks.Create(m_obj.HPageBreaks);
    }
}

public void Move(object Before, object After)
{
    m_obj.Move(Before, After);
}

public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
{
    m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
}

public void PrintPreview(object EnableChanges)
{
    m_obj.PrintPreview(EnableChanges);
}

public void Select(object Replace)
{
    m_obj.Select(Replace);
}

public Excel.VPageBreaks VPageBreaks
{
    get
    {
        return Prirevia.Office.Excel.VPageBreaks.Create(m_obj.VPageBreaks);
    }
}

public object Visible
{
    get
    {
        return m_obj.Visible;
    }

    set
    {
        // Visible is object-typed and passes through both ways, unlike DialogSheet.Visible, which
        // casts to an enum.
        m_obj.Visible = value;
    }
}

public void _Dummy7()
{
    m_obj._Dummy7();
}

public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
{
    m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
}

public object this[object Index]
{
    get
    {
        // Returns the raw interop item, not a DialogSheet wrapper.
        return m_obj[Index];
    }
}


/// <summary>
/// Shared registry for DialogSheets wrappers, filled by the constructor and emptied by finalizers.
/// </summary>
private static WrapperDictionary<DialogSheets> s_Instances = new WrapperDictionary<DialogSheets>();
}

}
