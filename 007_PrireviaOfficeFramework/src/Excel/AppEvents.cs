/*
 * Declares application event callbacks for new workbooks, sheet activity, windows, the workbook
 * lifecycle, XML import and export, pivot connections and sync. Each method has a delegate with
 * identical parameters in its own AppEvents_*EventHandler file. AfterCalculate and
 * ProtectedViewWindowBeforeEdit exist only as delegates. Every method whose name contains Before
 * takes ref bool Cancel.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// AppEvents Interface
	/// </summary>
	public interface AppEvents
	{
		bool Equals(object x);
		int GetHashCode();
		void NewWorkbook(Workbook Wb);
		void SheetActivate(object Sh);
		/// <summary>
		/// Cancel is passed by reference, so whatever the callback writes to it is visible to the
		/// caller after the callback returns.
		/// </summary>
		void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel);
		void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel);
		void SheetCalculate(object Sh);
		void SheetChange(object Sh, Range Target);
		void SheetDeactivate(object Sh);
		void SheetFollowHyperlink(object Sh, Hyperlink Target);
		void SheetPivotTableUpdate(object Sh, PivotTable Target);
		void SheetSelectionChange(object Sh, Range Target);
		object UnderlyingCOMObject{get;}
		void WindowActivate(Workbook Wb, Window Wn);
		void WindowDeactivate(Workbook Wb, Window Wn);
		void WindowResize(Workbook Wb, Window Wn);
		void WorkbookActivate(Workbook Wb);
		void WorkbookAddinInstall(Workbook Wb);
		void WorkbookAddinUninstall(Workbook Wb);
		void WorkbookAfterSave(Workbook Wb, bool Success);
		void WorkbookAfterXmlExport(Workbook Wb, XmlMap Map, string Url, XlXmlExportResult Result);
		void WorkbookAfterXmlImport(Workbook Wb, XmlMap Map, bool IsRefresh, XlXmlImportResult Result);
		void WorkbookBeforeClose(Workbook Wb, ref bool Cancel);
		void WorkbookBeforePrint(Workbook Wb, ref bool Cancel);
		void WorkbookBeforeSave(Workbook Wb, bool SaveAsUI, ref bool Cancel);
		void WorkbookBeforeXmlExport(Workbook Wb, XmlMap Map, string Url, ref bool Cancel);
		/// <summary>
		/// Carries the same Url and Cancel as the export callback, plus the IsRefresh flag also
		/// seen in WorkbookAfterXmlImport.
		/// </summary>
		void WorkbookBeforeXmlImport(Workbook Wb, XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);
		void WorkbookDeactivate(Workbook Wb);
		void WorkbookNewSheet(Workbook Wb, object Sh);
		void WorkbookOpen(Workbook Wb);
		void WorkbookPivotTableCloseConnection(Workbook Wb, PivotTable Target);
		void WorkbookPivotTableOpenConnection(Workbook Wb, PivotTable Target);
		/// <summary>
		/// MsoSyncEventType is fully qualified because it belongs to the Core namespace, not Excel.
		/// </summary>
		void WorkbookSync(Workbook Wb, Prirevia.Office.Framework.Core.MsoSyncEventType SyncEventType);
	}
}
