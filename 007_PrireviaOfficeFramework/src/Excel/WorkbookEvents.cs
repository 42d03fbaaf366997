using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for WorkbookEvents interface
    /// </summary>
    public interface WorkbookEvents
    {
        object UnderlyingCOMObject { get; }

        void Activate();

        void AddinInstall();

        void AddinUninstall();

        void AfterXmlExport(XmlMap Map, string Url, XlXmlExportResult Result);

        void AfterXmlImport(XmlMap Map, bool IsRefresh, XlXmlImportResult Result);

        /// <summary>
        /// Setting Cancel to true in a Before handler stops Excel from carrying out the close,
        /// print, save, import or export.
        /// </summary>
        void BeforeClose(ref bool Cancel);

        void BeforePrint(ref bool Cancel);

        void BeforeSave(bool SaveAsUI, ref bool Cancel);

        void BeforeXmlExport(XmlMap Map, string Url, ref bool Cancel);

        void BeforeXmlImport(XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);

        void Deactivate();

        /// <summary>
        /// Sh is typed object because the sheet may be a worksheet or a chart sheet; callers must
        /// test its type before casting.
        /// </summary>
        void NewSheet(object Sh);

        void Open();

        void PivotTableCloseConnection(PivotTable Target);

        void PivotTableOpenConnection(PivotTable Target);

        void SheetActivate(object Sh);

        void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel);

        void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel);

        void SheetCalculate(object Sh);

        void SheetChange(object Sh, Range Target);

        void SheetDeactivate(object Sh);

        void SheetFollowHyperlink(object Sh, Hyperlink Target);

        void SheetPivotTableUpdate(object Sh, PivotTable Target);

        void SheetSelectionChange(object Sh, Range Target);

        /// <summary>
        /// The event type comes from the Core namespace through the Cog alias, not from this Excel
        /// namespace.
        /// </summary>
        void Sync(Cog.MsoSyncEventType SyncEventType);

        void WindowActivate(Window Wn);

        void WindowDeactivate(Window Wn);

        void WindowResize(Window Wn);
    }
}
