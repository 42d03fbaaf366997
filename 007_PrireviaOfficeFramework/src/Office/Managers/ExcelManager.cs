/*
 * Adapts a wrapped Excel application object to the AOfficeManager contract. It answers queries
 * about the window handle, document name, locale, visibility and embedding by reading the Excel
 * object model and Win32 windows. The constructor caches the application's top-level handle and
 * starts an EditModeSubclasser on it, which CheckEditMode and IsApplicationInEditMode later
 * consult. Saving, opening, GetLimits and the document_extensions region act on the active
 * workbook, so several of them need one to be open.
 */
using System;
using Excel = Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework.UI.WinAPI;
using System.Globalization;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.Office.SubClass;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.Office.Managers
{
    // Inside the namespace, so that it wins over the namespace Prirevia.Office.Framework.Office.
    using Office = Prirevia.Office.Framework.Core;
    class ExcelManager : AOfficeManager
    {
        private Excel.Application m_app;
        private IntPtr m_ApplicationHwnd = IntPtr.Zero;
        private const string kExcelClassName = "XLMAIN";
        private EditModeSubclasser m_EditSubclasser = null;

        /// <summary>
        /// Create a new instance
        /// </summary>
        /// <param name="app"></param>
        public ExcelManager(object app)
        {
            // The argument must be an Excel Application wrapper; otherwise the as cast yields null
            // and the next line throws NullReferenceException.
            m_app = app as Prirevia.Office.Framework.Excel.Application;
            // Captured once here; ApplicationHwnd returns this cached value only for versions
            // before 2010.
            m_ApplicationHwnd = new IntPtr(m_app.Hwnd);
            // The subclasser hooks the edit windows it finds under this handle when it is
            // constructed.
            m_EditSubclasser = new EditModeSubclasser(new IntPtr(m_app.Hwnd));
        }

        /// <summary>
        /// Get the Application handle of the parent
        /// </summary>
        public override IntPtr ApplicationHwnd
        {
            get
            {
                // With more than one window in a multi-window UI, the handle is looked up as the
                // first top-level window whose title contains the active window's caption; a zero
                // result falls through to the checks below.
                if (IsMultiWindowUI && m_app.Windows.Count > 1)
                {
                    IntPtr hwnd = ExcelMultiWindowUI.FindWindowWithText(m_app.ActiveWindow.Caption.ToString());
                    if (IntPtr.Zero != hwnd)
                    {
                        return hwnd;
                    }
                }

                // 2010 and later hwnd returns the container window
                if (IsAppVersionGreaterEqual(OfficeAppVersion.eVersion2010))
                {
                    // Read again on every call rather than cached, so it follows Excel's current
                    // Hwnd value.
                    return new IntPtr(m_app.Hwnd);
                }

                return m_ApplicationHwnd;
            }
        }

        public override string ApplicationName
        {
            get
            {
                return m_app.Name;
            }
        }
        
        /// <summary>
        /// Get the caption of the active window
        /// </summary>
        public override string ActiveWindowCaption
        {
            get { return m_app.ActiveWindow.Caption.ToString(); }
        }

        /// <summary>
        /// Get the active document name
        /// </summary>
        public override string ActiveDocumentName
        {
            get
            {
                Excel.Workbook wb = m_app.ActiveWorkbook;
                if (wb == null)
                {
                    return string.Empty;
                }

                return wb.FullName;
            }
        }

        public override CultureInfo OfficeLocale
        {
            get
            {
                // The UI language ID is an LCID, so the CultureInfo(int) constructor builds the
                // culture from it; an ID the runtime does not know makes that constructor throw.
                return new CultureInfo(m_app.LanguageSettings.get_LanguageID(Office.MsoAppLanguageID.msoLanguageIDUI));
            }
        }

        /// <summary>
        /// determine if the application is the container window or window for embedded objects
        /// </summary>
        /// <returns></returns>
        public override bool IsApplicationVisible()
        {
            return m_app.Visible;
        }

        /// <summary>
        /// Check if the application is embedded
        /// </summary>
        /// <returns></returns>
        public override bool IsApplicationEmbedded()
        {
            // Counts as embedded when no top-level window has both the Excel frame class name and
            // exactly the application's caption.
            return User.FindWindow(kExcelClassName, m_app.Caption) == IntPtr.Zero;
        }

        /// <summary>
        /// Check if the active document is null
        /// </summary>
        /// <returns></returns>
        public override bool IsActiveDocumentNull()
        {
            return m_app.ActiveWorkbook == null;
        }

        /// <summary>
        /// Save the active document in the new path
        /// </summary>
        /// <param name="sTempFile"></param>
        /// <returns></returns>
        public override bool SaveDocument(string sTempFile)
        {
            // The current setting is kept so the finally block can restore it whether or not the
            // save throws.
            bool oldValue = m_app.CalculateBeforeSave;
            try
            {
                // Turning this off keeps SaveCopyAs from recalculating the workbook just to write
                // the copy.
                m_app.CalculateBeforeSave = false;
                m_app.ActiveWorkbook.SaveCopyAs(sTempFile);
            }
            finally
            {
                m_app.CalculateBeforeSave = oldValue;
            }

            // Always true once SaveCopyAs returns; failures reach the caller as exceptions, never
            // as false.
            return true;
        }

        /// <summary>
        /// Open this document
        /// </summary>
        /// <param name="sFileName"></param>
        public override void OpenDocument(string sFileName)
        {
            // Type.Missing for every optional parameter after the file name leaves each one at
            // Excel's default.
            object oMissing = Type.Missing;
            m_app.Workbooks.Open(sFileName,
               oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing);
        }

        public override IViewLimit GetLimits()
        {
            // A chart sheet is not a Worksheet, so the limits are then taken from a worksheet of
            // the same workbook.
            Excel.Worksheet sheet = m_app.ActiveSheet as Excel.Worksheet;
            if (sheet == null && m_app.ActiveWorkbook != null)
            {
                // The loop stops at the first item that casts to Worksheet, in collection order.
                foreach (object o in m_app.ActiveWorkbook.Worksheets)
                {
                    sheet = o as Excel.Worksheet;
                    if (sheet != null)
                    {
                        break;
                    }
                }
            }

            // Null when there is no active workbook or it holds no worksheet, so callers must
            // handle a null limit.
            if (sheet == null)
            {
                return null;
            }

            // Columns first, then rows, taken from the sheet's full grid size, not its used range.
            return new Limits(sheet.Columns.Count, sheet.Rows.Count);
        }

        /// <summary>
        /// Check if application is in edit mode.
        /// </summary>
        public override void CheckEditMode()
        {
            // The flag is kept current by the subclasser's window message callbacks; nothing is
            // queried from Excel here.
            if (m_EditSubclasser.IsInEditMode)
            {
                throw new ApplicationException(Resource.getMessage("ERR_EDIT_MODE"));
            }
        }

        /// <summary>
        /// Check if application is in edit mode.
        /// </summary>
        public override bool IsApplicationInEditMode()
        {
            return m_EditSubclasser.IsInEditMode;
        }

        #region document_extensions

        public override eDocumentClass GetCurrentDocType(string sExtension)
        {
            eDocumentClass type = eDocumentClass.eUnknown;

            // Needs an active workbook; sExtension only matters for the Open XML group below.
            Excel.XlFileFormat format = m_app.ActiveWorkbook.FileFormat;
            switch (format)
            {
                // Pre-2007 binary formats, their templates and XML Spreadsheet all map to the 2003
                // class.
                case Excel.XlFileFormat.xlExcel2:
                case Excel.XlFileFormat.xlExcel3:
                case Excel.XlFileFormat.xlExcel4:
                case Excel.XlFileFormat.xlExcel4Workbook:
                case Excel.XlFileFormat.xlTemplate:
                case Excel.XlFileFormat.xlWorkbookNormal:
                case Excel.XlFileFormat.xlExcel7:
                case Excel.XlFileFormat.xlExcel8:
                case Excel.XlFileFormat.xlXMLSpreadsheet:
                    type = eDocumentClass.eExcel2003;
                    break;
                case Excel.XlFileFormat.xlOpenXMLWorkbookMacroEnabled:
                case Excel.XlFileFormat.xlOpenXMLTemplateMacroEnabled:
                    type = eDocumentClass.eExcel200Xmacros;
                    break;
                case Excel.XlFileFormat.xlExcel12:
                case Excel.XlFileFormat.xlOpenXMLAddIn:
                case Excel.XlFileFormat.xlOpenXMLTemplate:
                case Excel.XlFileFormat.xlOpenXMLWorkbook:

                    const string kXlsb = ".xlsb";
                    // Exact, case-sensitive match: ".XLSB" does not equal the constant, so such a
                    // workbook falls through to the VB project check.
                    if (sExtension == kXlsb)
                    {
                        type = eDocumentClass.eExcel200XXlsb;
                    }else if (m_app.ActiveWorkbook.HasVBProject)
                    {
                        // Example: an xlOpenXMLWorkbook whose HasVBProject is true is classed as
                        // macro-enabled, the same as an xlsm format.
                        type = eDocumentClass.eExcel200Xmacros;
                    }
                    else
                    {
                        type = eDocumentClass.eExcel200X;
                    }
                    break;
            }

            // Formats not listed above keep eUnknown.
            return type;
        }

        public override string GetCurrentDocExtension(eDocumentClass type)
        {
            switch (type)
            {
                case eDocumentClass.eExcel200X: return ".xlsx";
                case eDocumentClass.eExcel2003: return ".xls";
                case eDocumentClass.eExcel200XXlsb: return ".xlsb";
                case eDocumentClass.eExcel200Xmacros: return ".xlsm";
            }
            // Returns null, not an empty string, for eUnknown and every non-Excel class.
            return null;
        }

        public override double[] GetAppLocation()
        {
            return new double[] { m_app.Left, m_app.Top };
        }
        #endregion document_extensions
    }
}
