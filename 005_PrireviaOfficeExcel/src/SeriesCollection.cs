/*
 * Wraps an Excel interop SeriesCollection so chart series can be listed, fetched and added through
 * the framework interface. Create reuses the wrapper registered in s_Instances for the same COM
 * object, or builds and registers a new one, and the finalizer unregisters it. Add, Item,
 * NewSeries and enumeration all return Series wrappers made by Series.Create. The same series
 * reached by different routes therefore gives one wrapper while that wrapper stays registered.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace Prirevia.Office.Excel
{

  [ExcludeFromCodeCoverage]
  public class SeriesCollection : IWrapperObject, Prirevia.Office.Framework.Excel.SeriesCollection
  {
    /// <summary>
    /// Registry shared by all SeriesCollection wrappers; the constructor adds each instance and the
    /// finalizer removes it.
    /// </summary>
    private static WrapperDictionary<SeriesCollection> s_Instances = new WrapperDictionary<SeriesCollection>();

    private Microsoft.Office.Interop.Excel.SeriesCollection m_obj = null;
    private WeakWrapper<SeriesCollection> m_WeakWrapper = null;

    /// <summary>
    /// Holds the list from the latest GetEnumerator call, keeping those Series wrappers referenced
    /// until the next call replaces it.
    /// </summary>
    private List<Prirevia.Office.Excel.Series> m_Enumerable = null;

    public static SeriesCollection Create(Microsoft.Office.Interop.Excel.SeriesCollection obj)
    {
      SeriesCollection result = null;
      // A null COM object returns null without a lookup.
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find( key );

        if (result == null)
          result = new SeriesCollection(obj, key);
      }
      return result;
    }

    public static SeriesCollection Create(object obj)
    {
      if (obj is Microsoft.Office.Interop.Excel.SeriesCollection)
        return Prirevia.Office.Excel.SeriesCollection.Create(obj as Microsoft.Office.Interop.Excel.SeriesCollection);

      // Returns an existing wrapper unchanged; other non-interop values and null give null.
      return obj as Prirevia.Office.Excel.SeriesCollection;
    }

    private SeriesCollection(Microsoft.Office.Interop.Excel.SeriesCollection obj, WeakKey key)
    {
      m_obj = obj;

      m_WeakWrapper = new WeakWrapper<SeriesCollection>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~SeriesCollection()
    {
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    public Prirevia.Office.Framework.Excel.Series Add(object Source, Prirevia.Office.Framework.Excel.XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace)
    {
      // Rowcol is cast numerically to the interop XlRowCol, and the returned series is wrapped.
      return Prirevia.Office.Excel.Series.Create(m_obj.Add(Source, (Microsoft.Office.Interop.Excel.XlRowCol)Rowcol, SeriesLabels, CategoryLabels, Replace));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
    }

    public Int32 Count
    {
      get { return m_obj.Count; }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
    }

    public object Extend(object Source, object Rowcol, object CategoryLabels)
    {
      // Unlike Add, Extend takes Rowcol untyped and returns the interop result unchanged.
      return m_obj.Extend(Source, Rowcol, CategoryLabels);
    }

    public IEnumerator GetEnumerator()
    {
      // Each call rebuilds the snapshot from the live collection, so changes appear only on the
      // next enumeration.
      m_Enumerable = new List<Prirevia.Office.Excel.Series>();

      foreach(Microsoft.Office.Interop.Excel.Series item in m_obj)
        m_Enumerable.Add( Prirevia.Office.Excel.Series.Create(item) );

      return m_Enumerable.GetEnumerator();
    }

    public Prirevia.Office.Framework.Excel.Series Item(object Index)
    {
      return Prirevia.Office.Excel.Series.Create(m_obj.Item(Index));
    }

    public Prirevia.Office.Framework.Excel.Series NewSeries()
    {
      return Prirevia.Office.Excel.Series.Create(m_obj.NewSeries());
    }

    public object Paste(Prirevia.Office.Framework.Excel.XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace, object NewSeries)
    {
      // Rowcol is cast to the interop enum, and the interop result is returned without wrapping.
      return m_obj.Paste((Microsoft.Office.Interop.Excel.XlRowCol)Rowcol, SeriesLabels, CategoryLabels, Replace, NewSeries);
    }

  }
}
