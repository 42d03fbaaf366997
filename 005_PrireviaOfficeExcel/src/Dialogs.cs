/*
 * Wraps Excel's interop Dialogs collection behind Excel.Dialogs, with the same registry-backed
 * Create, constructor and finalizer as the other wrappers. Enumeration and the indexer both wrap
 * each Dialog through Dialog.Create.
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

public class Dialogs : IWrapperObject, Excel.Dialogs {
private Microsoft.Office.Interop.Excel.Dialogs m_obj;
private WeakWrapper<Dialogs> m_WeakWrapper;
/// <summary>
/// Snapshot list from the latest GetEnumerator call, replaced on every call.
/// </summary>
private List<Dialog> m_Enumerable;

///<summary>
/// Factory constructor
///</summary>
public static Dialogs Create(Microsoft.Office.Interop.Excel.Dialogs obj)
{
  Dialogs wrapper = null;

  if (obj != null) {
    WeakKey key = new WeakKey(obj);

    wrapper = s_Instances.Find(key);
    if (wrapper == null) {
      wrapper = new Dialogs(obj, key);
    }
  }

  return wrapper;
}

public static Dialogs Create(object obj) {
  if (!(obj is Microsoft.Office.Interop.Excel.Dialogs)) {
    return (obj as Dialogs);
  }
  return Create(obj as Microsoft.Office.Interop.Excel.Dialogs);
}

///<summary>
/// Constructor
///</summary>
private Dialogs(Microsoft.Office.Interop.Excel.Dialogs obj, WeakKey key)
{
    m_obj = obj;
    m_WeakWrapper = new WeakWrapper<Dialogs>(key, this);

    s_Instances.Add(m_WeakWrapper);
}

///<summary>
/// Destructor
///</summary>
~Dialogs()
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

public Excel.Application Application
{
    get
    {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
    }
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

public IEnumerator GetEnumerator()
{
    // Rebuilding the list on each call means an enumerator reflects the collection only as it was
    // at call time.
    m_Enumerable = new List<Dialog>();

    // Each element is cast to the interop Dialog, so an element of another type throws
    // InvalidCastException.
    foreach (Microsoft.Office.Interop.Excel.Dialog element in m_obj)
    {
        m_Enumerable.Add(Dialog.Create(element));
    }

    return m_Enumerable.GetEnumerator();
}

public Excel.Dialog this[Excel.XlBuiltInDialog Index]
{
    get
    {
        // The framework XlBuiltInDialog is cast by numeric value to the interop enum, so both
        // enums must number the dialogs alike; the returned item is then wrapped.
        return Dialog.Create(m_obj[(Microsoft.Office.Interop.Excel.XlBuiltInDialog)Index]);
    }
}


/// <summary>
/// Registry shared by all Dialogs wrappers.
/// </summary>
private static WrapperDictionary<Dialogs> s_Instances = new WrapperDictionary<Dialogs>();
}

}
