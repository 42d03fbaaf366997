/*
 * Wraps an Excel interop WorkbookEvents object behind the framework's WorkbookEvents interface and
 * forwards every call to the COM object it holds. Instances come only from the static Create
 * methods. These consult the shared s_Instances registry, so a COM object that is already wrapped
 * yields the existing wrapper rather than a new one. The constructor registers each new wrapper
 * and the finalizer unregisters it. Before forwarding, framework-typed arguments are unwrapped
 * through their UnderlyingCOMObject, and framework enums are cast to their interop counterparts.
 */
using AO = Prirevia.Office;

namespace Prirevia.Office.Excel
{
  public class WorkbookEvents : AO.Framework.IWrapperObject, AO.Framework.Excel.WorkbookEvents
  {
    /// <summary>
    /// The wrapped COM object, set once in the constructor and the target of every forwarded call.
    /// </summary>
    private Microsoft.Office.Interop.Excel.WorkbookEvents m_obj;

    /// <summary>
    /// Returns null for a null argument. Otherwise it looks up a wrapper registered under a key
    /// built from obj, and if none is found it constructs one, which registers itself in
    /// s_Instances.
    /// </summary>
    public static WorkbookEvents Create(Microsoft.Office.Interop.Excel.WorkbookEvents obj)
    {
      WorkbookEvents ret = null;
      if (obj != null)
      {
        Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new WorkbookEvents(obj, key);
        }
      }
      return ret;
    }

    /// <summary>
    /// Accepts either form: an interop object goes to the typed overload, an existing wrapper is
    /// returned as is, and anything else, null included, yields null through the as cast.
    /// </summary>
    public static WorkbookEvents Create(object obj)
    {
      return obj is Microsoft.Office.Interop.Excel.WorkbookEvents ? Create(obj as Microsoft.Office.Interop.Excel.WorkbookEvents) : obj as WorkbookEvents;
    }

    /// <summary>
    /// This instance's registry entry, kept so the finalizer can remove exactly the entry the
    /// constructor added.
    /// </summary>
    private Wrappers.WeakWrapper<WorkbookEvents> m_WeakWrapper;

    /// <summary>
    /// Private so that Create is the only way in; the key passed here is the same one Create
    /// searched with, so later lookups for the same COM object reach this wrapper.
    /// </summary>
    private WorkbookEvents(Microsoft.Office.Interop.Excel.WorkbookEvents obj, Wrappers.WeakKey key)
    {
      this.m_obj = obj;
      m_WeakWrapper = new Wrappers.WeakWrapper<WorkbookEvents>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Removes this wrapper's registry entry when the garbage collector finalizes it.
    /// </summary>
    ~WorkbookEvents()
    {
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get
      {
        return this.m_obj;
      }
    }

    public void Activate()
    {
      this.m_obj.Activate();
    }

    public void AddinInstall()
    {
      this.m_obj.AddinInstall();
    }

    public void AddinUninstall()
    {
      this.m_obj.AddinUninstall();
    }

    /// <summary>
    /// Map is unwrapped with an as cast, so a Map whose UnderlyingCOMObject is not an interop
    /// XmlMap is forwarded as null, and a null Map throws NullReferenceException before the call.
    /// Result is cast by numeric value, so both enums must share values.
    /// </summary>
    public void AfterXmlExport(AO.Framework.Excel.XmlMap Map, string Url, AO.Framework.Excel.XlXmlExportResult Result)
    {
      this.m_obj.AfterXmlExport(Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, Url, (Microsoft.Office.Interop.Excel.XlXmlExportResult)Result);
    }

    public void AfterXmlImport(AO.Framework.Excel.XmlMap Map, bool IsRefresh, AO.Framework.Excel.XlXmlImportResult Result)
    {
      this.m_obj.AfterXmlImport(Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, IsRefresh, (Microsoft.Office.Interop.Excel.XlXmlImportResult)Result);
    }

    /// <summary>
    /// Cancel is passed by reference straight through, so a value set on the COM side is seen by
    /// the caller afterwards.
    /// </summary>
    public void BeforeClose(ref bool Cancel)
    {
      this.m_obj.BeforeClose(ref Cancel);
    }

    public void BeforePrint(ref bool Cancel)
    {
      this.m_obj.BeforePrint(ref Cancel);
    }

    public void BeforeSave(bool SaveAsUI, ref bool Cancel)
    {
      this.m_obj.BeforeSave(SaveAsUI, ref Cancel);
    }

    public void BeforeXmlExport(AO.Framework.Excel.XmlMap Map, string Url, ref bool Cancel)
    {
      this.m_obj.BeforeXmlExport(Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, Url, ref Cancel);
    }

    public void BeforeXmlImport(AO.Framework.Excel.XmlMap Map, string Url, bool IsRefresh, ref bool Cancel)
    {
      this.m_obj.BeforeXmlImport(Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, Url, IsRefresh, ref Cancel);
    }

    public void Deactivate()
    {
      this.m_obj.Deactivate();
    }

    /// <summary>
    /// Sheet arguments stay plain objects and are passed through without unwrapping, unlike Range,
    /// Window and PivotTable arguments.
    /// </summary>
    public void NewSheet(object Sh)
    {
      this.m_obj.NewSheet(Sh);
    }

    public void Open()
    {
      this.m_obj.Open();
    }

    public void PivotTableCloseConnection(AO.Framework.Excel.PivotTable Target)
    {
      this.m_obj.PivotTableCloseConnection(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
    }

    public void PivotTableOpenConnection(AO.Framework.Excel.PivotTable Target)
    {
      this.m_obj.PivotTableOpenConnection(Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
    }

    public void SheetActivate(object Sh)
    {
      this.m_obj.SheetActivate(Sh);
    }

    /// <summary>
    /// Sh is forwarded as is while Target is unwrapped, and the Cancel flag set by the COM side
    /// returns to the caller.
    /// </summary>
    public void SheetBeforeDoubleClick(object Sh, AO.Framework.Excel.Range Target, ref bool Cancel)
    {
      this.m_obj.SheetBeforeDoubleClick(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, ref Cancel);
    }

    public void SheetBeforeRightClick(object Sh, AO.Framework.Excel.Range Target, ref bool Cancel)
    {
      this.m_obj.SheetBeforeRightClick(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, ref Cancel);
    }

    public void SheetCalculate(object Sh)
    {
      this.m_obj.SheetCalculate(Sh);
    }

    public void SheetChange(object Sh, AO.Framework.Excel.Range Target)
    {
      this.m_obj.SheetChange(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
    }

    public void SheetDeactivate(object Sh)
    {
      this.m_obj.SheetDeactivate(Sh);
    }

    public void SheetFollowHyperlink(object Sh, AO.Framework.Excel.Hyperlink Target)
    {
      this.m_obj.SheetFollowHyperlink(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Hyperlink);
    }

    public void SheetPivotTableUpdate(object Sh, AO.Framework.Excel.PivotTable Target)
    {
      this.m_obj.SheetPivotTableUpdate(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotTable);
    }

    public void SheetSelectionChange(object Sh, AO.Framework.Excel.Range Target)
    {
      this.m_obj.SheetSelectionChange(Sh, Target.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
    }

    /// <summary>
    /// This enum comes from the framework's Core namespace and maps onto Microsoft.Office.Core
    /// rather than the Excel interop namespace, cast by numeric value.
    /// </summary>
    public void Sync(AO.Framework.Core.MsoSyncEventType SyncEventType)
    {
      this.m_obj.Sync((Microsoft.Office.Core.MsoSyncEventType)SyncEventType);
    }

    /// <summary>
    /// Wn must be non-null. Its UnderlyingCOMObject is passed as an interop Window, or as null if
    /// it is some other type.
    /// </summary>
    public void WindowActivate(AO.Framework.Excel.Window Wn)
    {
      this.m_obj.WindowActivate(Wn.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Window);
    }

    public void WindowDeactivate(AO.Framework.Excel.Window Wn)
    {
      this.m_obj.WindowDeactivate(Wn.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Window);
    }

    public void WindowResize(AO.Framework.Excel.Window Wn)
    {
      this.m_obj.WindowResize(Wn.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Window);
    }

    /// <summary>
    /// One registry shared by every WorkbookEvents wrapper, filled by the constructor and drained
    /// by the finalizer.
    /// </summary>
    private static Wrappers.WrapperDictionary<WorkbookEvents> s_Instances = new Wrappers.WrapperDictionary<WorkbookEvents>();
  }
}
