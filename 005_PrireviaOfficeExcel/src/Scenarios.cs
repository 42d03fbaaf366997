/*
 * Wraps an Excel interop Scenarios collection so callers can work through the
 * Prirevia.Office.Framework.Excel interface instead of the COM type. The two Create methods are
 * the only way in. They look in the static s_Instances registry for a wrapper already built for
 * the same COM object, using a WeakKey made from that object, and construct a new wrapper only
 * when none is found. The finalizer removes the registration again. Members forward to m_obj, and
 * any scenario that comes back is wrapped through Scenario.Create.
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
  public class Scenarios : IWrapperObject, Prirevia.Office.Framework.Excel.Scenarios
  {
    /// <summary>
    /// Shared by all Scenarios wrappers. Each new instance registers itself here in the constructor
    /// and its finalizer removes it, which lets Find in Create return the wrapper already made for
    /// a COM object.
    /// </summary>
    private static WrapperDictionary<Scenarios> s_Instances = new WrapperDictionary<Scenarios>();

    private Microsoft.Office.Interop.Excel.Scenarios m_obj = null;
    private WeakWrapper<Scenarios> m_WeakWrapper = null;

    /// <summary>
    /// Holds the list built by the latest GetEnumerator call. The field keeps those Scenario
    /// wrappers referenced until the next enumeration replaces the list.
    /// </summary>
    private List<Prirevia.Office.Excel.Scenario> m_Enumerable = null;

    public static Scenarios Create(Microsoft.Office.Interop.Excel.Scenarios obj)
    {
      Scenarios result = null;
      // A null COM object yields null and never touches the registry.
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find( key );

        // A new wrapper is made only on a registry miss, so repeated Create calls for one COM
        // object return the same instance while it stays registered.
        if (result == null)
          result = new Scenarios(obj, key);
      }
      return result;
    }

    public static Scenarios Create(object obj)
    {
      // Accepts either a raw interop Scenarios, which goes through the lookup above, or an
      // existing wrapper, which the as cast returns unchanged. Any other value, including null,
      // gives null.
      if (obj is Microsoft.Office.Interop.Excel.Scenarios)
        return Prirevia.Office.Excel.Scenarios.Create(obj as Microsoft.Office.Interop.Excel.Scenarios);

      return obj as Prirevia.Office.Excel.Scenarios;
    }

    private Scenarios(Microsoft.Office.Interop.Excel.Scenarios obj, WeakKey key)
    {
      m_obj = obj;

      m_WeakWrapper = new WeakWrapper<Scenarios>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Scenarios()
    {
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    public Prirevia.Office.Framework.Excel.Scenario Add(string Name, object ChangingCells, object Values, object Comment, object Locked, object Hidden)
    {
      return Prirevia.Office.Excel.Scenario.Create(m_obj.Add(Name, ChangingCells, Values, Comment, Locked, Hidden));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
    }

    public Int32 Count
    {
      get { return m_obj.Count; }
    }

    public object CreateSummary(Prirevia.Office.Framework.Excel.XlSummaryReportType ReportType, object ResultCells)
    {
      return m_obj.CreateSummary((Microsoft.Office.Interop.Excel.XlSummaryReportType)ReportType, ResultCells);
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
    }

    public IEnumerator GetEnumerator()
    {
      // Each call builds a fresh snapshot of the collection, so scenarios added afterwards appear
      // only on the next enumeration.
      m_Enumerable = new List<Prirevia.Office.Excel.Scenario>();

      foreach(Microsoft.Office.Interop.Excel.Scenario item in m_obj)
        m_Enumerable.Add( Prirevia.Office.Excel.Scenario.Create(item) );

      return m_Enumerable.GetEnumerator();
    }

    public Prirevia.Office.Framework.Excel.Scenario Item(object Index)
    {
      return Prirevia.Office.Excel.Scenario.Create(m_obj.Item(Index));
    }

    public object Merge(object Source)
    {
      return m_obj.Merge(Source);
    }

  }
}
