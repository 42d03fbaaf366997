/*
 * Connects the reporting engine to Word. OfficeManager subscribes to Word application events to
 * refresh the UI, to save report data before each document save, and to clear the report tree once
 * the last document closes. It answers the engine's name, table and save queries, and throws
 * NotSupportedException for cell and slide operations. Hidden report properties are stored as Word
 * document variables. The public closing flag is shared by the close and save handlers and by
 * SubclassHWND, which watches Word's main window after an unsaved close until no document is
 * active. The static OfficeUtils helpers find and update DOCVARIABLE fields, shapes, bookmarks and
 * tables, resize tables and clean up names.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.WinAPI;

using Prirevia.DALBENOR;
using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;


using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Utility;
using Service = Prirevia.DALBENOR.Engine.Service;
using Shape = Prirevia.Office.Framework.Word.Shape;
using Page = Prirevia.DALBENOR.Engine.ReportData.Page;

namespace Prirevia.DALBENOR.Office2K3.OfficeManager.Word
{
    /// <summary>
    /// Word implementation of AOfficeManager. The constructor wires every Word event it needs, so
    /// an instance must exist before the engine reacts to document opens, changes, saves and
    /// closes.
    /// </summary>
    public class OfficeManager : AOfficeManager
    {
        /// <summary>
        /// Every Word call goes through this application object. The constructor sets it from an
        /// as-cast, so it is null when the constructor gets anything other than a Word Application.
        /// </summary>
        protected Prirevia.Office.Framework.Word.Application m_app;
        protected Win32Window m_OfficeWindow;

        /// <summary>
        /// Set by Document_BeforeClose. It is cleared when a window is activated, by
        /// Document_BeforeSave during a last-document close, or by SubclassHWND once no document is
        /// active. It is public so SubclassHWND can read and reset it.
        /// </summary>
        public bool closing = false;
        /// <summary>
        /// Main-window subclass. It exists only between InitWindowHandler and ReleaseHWND and is
        /// null the rest of the time.
        /// </summary>
        private SubclassHWND s;
        /// <summary>
        /// Source of the main window handle that InitWindowHandler subclasses. It is captured here
        /// and captured again on each document open.
        /// </summary>
        private Process thisProc;

        /// <summary>
        /// The argument must be a Word Application. Otherwise the as-cast yields null and the first
        /// event subscription below throws.
        /// </summary>
        public OfficeManager(object app)
        {
            m_app = app as Prirevia.Office.Framework.Word.Application;

            // Open, change and activate events refresh the UI. Save and close events keep the
            // report tree in step with closing documents. Right-clicks are passed on to the
            // context menu manager.
            m_app.DocumentOpen += new DocumentOpenEventHandler(Document_Open);
            m_app.DocumentChange += new DocumentChangeEventHandler(Document_Change);
            m_app.DocumentBeforeSave += new DocumentBeforeSaveEventHandler(Document_BeforeSave);
            m_app.WindowBeforeRightClick += new WindowBeforeRightClickEventHandler(Workbook_BeforeRightClick);
            m_app.DocumentBeforeClose += new DocumentBeforeCloseEventHandler(Document_BeforeClose);
            m_app.WindowActivate += new WindowActivateEventHandler(Document_Activate);

            m_OfficeWindow = new Win32Window(0);

            thisProc = Process.GetCurrentProcess();
        }

        private void Document_Open(Prirevia.Office.Framework.Word.Document doc)
        {
            Service.UIManager.Update();

            // Re-read on every open, so the handle used by InitWindowHandler comes from the
            // current process state.
            thisProc = Process.GetCurrentProcess();
        }

        private void Document_Activate(Prirevia.Office.Framework.Word.Document doc, Prirevia.Office.Framework.Word.Window window)
        {
            // Any window activation ends a pending close state, so SubclassHWND stops probing for
            // a missing document once a window is active again.
            closing = false;
            Service.UIManager.Update();
        }

        /// <summary>
        /// Two paths. If the document is already saved and it is the last one open, the report tree
        /// is cleared now. If it is saved but other documents remain, closing stays set until the
        /// next activation. If it is unsaved, Word's own prompt decides what happens, so the main
        /// window is subclassed. Document_BeforeSave or SubclassHWND then finishes the cleanup once
        /// the outcome is known.
        /// </summary>
        private void Document_BeforeClose(Prirevia.Office.Framework.Word.Document doc, ref bool Cancel)
        {
            closing = true;
            if (doc.Saved)
            {
                if (m_app.Documents.Count == 1)
                {
                    Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
                    closing = false; // avoid infinite loop of repeat event firing
                }
            }
            else
            {
                // Gives SubclassHWND the chance to notice when the document has gone, because an
                // unsaved close can still be answered with Save, Don't Save or Cancel.
                InitWindowHandler();
            }
        }


        private void Document_Change()
        {
            Service.UIManager.Update();
        }

        /// <summary>
        /// Report data is saved first, on every save, so it is stored before Word writes the file.
        /// When the save comes from closing the last document, this handler clears the tree and
        /// releases the window subclass that Document_BeforeClose installed on the unsaved path.
        /// </summary>
        private void Document_BeforeSave(Prirevia.Office.Framework.Word.Document doc, ref System.Boolean SaveAsUI, ref System.Boolean Cancel)
        {
            Service.UIManager.DoSaveReport();
            if (closing && m_app.Documents.Count == 1)
            {
                Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
                closing = false; // avoid infinite loop of repeat event firing
                ReleaseHWND();
            }
        }

        private void Workbook_BeforeRightClick(Prirevia.Office.Framework.Word.Selection target, ref Boolean Cancel)
        {
            Service.ContextMenuManager.DocumentBeforeRightClick(target);
        }

        /// <summary>
        /// Each call creates a new SubclassHWND that replaces any earlier one in s, and attaches it
        /// to the process's main window handle.
        /// </summary>
        private void InitWindowHandler()
        {
            s = new SubclassHWND(this);
            s.AssignHandle(thisProc.MainWindowHandle);
        }

        /// <summary>
        /// Word documents have no cell-style location, so both location queries return an empty
        /// string.
        /// </summary>
        public override string GetActiveLocation()
        {
            return string.Empty;
        }

        public override string GetReportBottom(DALBENOR.Engine.ReportData.Report report)
        {
            return string.Empty;
        }

        /// <summary>
        /// Named-range, cell-value, slide, location-check and import-prompt operations are not
        /// implemented for Word. Each throws NotSupportedException with the member name as the
        /// message.
        /// </summary>
        public override string GetNamedRangeLocation(string name)
        {
            throw new System.NotSupportedException("GetNamedRangeLocation( string name )");
        }

        public override string GetLocationValue(string location)
        {
            throw new System.NotSupportedException("GetLocationValue()");
        }

        public override IResult GetSlideList()
        {
            throw new System.NotSupportedException("GetSlideList()");
        }

        public override string AddNewSlide()
        {
            throw new System.NotSupportedException("AddNewSlide()");
        }

        public override string AddNewSlide(int insertAfter)
        {
            throw new System.NotSupportedException("AddNewSlide()");
        }

        public override IResult CheckValidLocation(string location)
        {
            throw new System.NotSupportedException("CheckValidLocation()");
        }

        /// <summary>
        /// Row count of the table inside the bookmark named shapename, or 0 when that bookmark or
        /// table cannot be found (see OfficeUtils.GetMaxRows).
        /// </summary>
        public override int GetMaxRows(string shapename)
        {
            return OfficeUtils.GetMaxRows(m_app, shapename);
        }

        /// <summary>
        /// Column count of the named table. When the table cannot be found, it falls back to the
        /// 63-column cap.
        /// </summary>
        public override int GetMaxCols(string shapename)
        {
            return OfficeUtils.GetMaxCols(m_app, shapename);
        }

        public override int GetMaxSupportedRows()
        {
            return 0;
        }

        /// <summary>
        /// The same cap that ResizeShapeColumns applies to column requests.
        /// </summary>
        public override int GetMaxSupportedCols()
        {
            return OfficeUtils.DALBENOR_TABLE_MAXSIZE_COLS;
        }

        /// <summary>
        /// Rules are checked in order. Crosstab and list names must be at most 40 characters and
        /// start with a letter. Every name must then be at most 215 characters, contain no space
        /// and not already be in usedNames. The first failed rule returns false.
        /// </summary>
        public override bool CheckValidElementName(COCElementTypes elementType, string elementName, ArrayList usedNames)
        {
            // Crosstab and list maps to LIST_COLUMN_TITLE_n bookmarks and must start with a letter
            if (elementType == COCElementTypes.Crosstab || elementType == COCElementTypes.List)
            {
                // A 41-character list name fails here, while a 41-character name of another type
                // goes on to the later checks.
                if (elementName.Length > 40)
                {
                    return false;
                }
                string regMatch = "^[a-zA-Z]";
                // The name fails only when both tests reject its first character. "Ölwert" passes
                // through char.IsLetter even though the ASCII pattern rejects it. "9x" and "_x"
                // fail. An empty name fails because the pattern cannot match and Length is 0.
                if (System.Text.RegularExpressions.Regex.IsMatch(elementName, regMatch) == false
                    && (elementName.Length == 0 || char.IsLetter(elementName[0]) == false))
                {
                    return false;
                }
            }

            // Most other bookmarks are limited to 215 (40 was somewhat arbitrarily chosen) characters anyway
            if (elementName.Length > 215)
            {
                return false;
            }

            // Now we get into specifics
            // http://support.microsoft.com/default.aspx?scid=KB;EN-US;q211876
            // http://support.microsoft.com/default.aspx?scid=KB;EN-US;211839
            // We need to eliminate spaces too so Missing_Bookmarks shape test works
            if (elementName.IndexOf(" ") >= 0)
            {
                return false;
            }

            // We do not allow duplicates either, since at the canvas
            // level we differentiate by name and renaming a duplicate
            // to a good name could have unforeseen consequences.

            // Additionally, in Word bookmark names are case-insensitive so a case-sensitive check might let through duplicates.
            if (usedNames.BinarySearch(elementName, new CaseInsensitiveComparer()) >= 0)
            {
                return false;
            }
            return true;
        }

        public override IResult PromptImportLocation(String prompt, String title, String initValue)
        {
            throw new System.NotSupportedException("PromptImportLocation");
        }

        /// <summary>
        /// The names already used in the document: bookmarks (tables, lists, repeaters, rich
        /// text), document variables (inline text and hyperlinks) and the alternative text of
        /// shapes and inline pictures.
        /// </summary>
        public override IResult GetNamedRangesList()
        {
            // The list keeps collection order, is not sorted and may hold duplicates. Shapes and
            // inline shapes with empty alternative text are left out.
            UIResult result = new UIResult();
            ArrayList list = new ArrayList();
            Document doc = m_app.ActiveDocument;
            foreach (Bookmark bookmark in doc.Bookmarks)
            {
                list.Add(bookmark.Name);
            }
            foreach (Variable variable in doc.Variables)
            {
                list.Add(variable.Name);
            }
            foreach (Shape shape in doc.Shapes)
            {
                if (shape.AlternativeText != string.Empty)
                    list.Add(shape.AlternativeText);
            }
            foreach (InlineShape shape in doc.InlineShapes)
            {
                if (shape.AlternativeText != string.Empty)
                    list.Add(shape.AlternativeText);
            }
            result.SetObject(list);
            return result;
        }

        /// <summary>
        /// The report with an imported element at the selection (the current one when null): an
        /// element's bookmark, DOCVARIABLE field or picture within the selection.
        /// </summary>
        public override Report GetActiveReport(object selection)
        {
            // Collects the candidate names from the selection, then returns the first report with
            // an imported element of that name. Any exception is logged and gives null, as does
            // finding no match.
            try
            {
                Selection sel = selection as Selection;
                if (sel == null)
                {
                    // A null or non-Selection argument means the current Word selection is used.
                    sel = m_app.Selection;
                }

                // There is a possibility that the user deleted the report element already.
                if (Service.UIManager.ReportMgr.ActiveReportList == null)
                    return null;

                ArrayList names = new ArrayList();
                foreach (Bookmark bookmark in sel.Bookmarks)
                {
                    names.Add(bookmark.Name);
                }
                foreach (Field field in sel.Fields)
                {
                    if (field.Type == WdFieldType.wdFieldDocVariable)
                        names.Add(field.Code.Text.Replace("DOCVARIABLE", string.Empty).Replace("\"", string.Empty).Trim());
                }
                foreach (InlineShape shape in sel.InlineShapes)
                {
                    // Inline shapes are added even when their alternative text is empty.
                    names.Add(shape.AlternativeText);
                }

                // ArrayList.Contains compares with Equals, so this match is case-sensitive. The
                // first report in the dictionary's enumeration order that matches wins.
                foreach (Report report in Service.UIManager.ReportMgr.ActiveReportList.Values)
                {
                    foreach (Page page in report.Pages)
                    {
                        foreach (BaseReportElement e in page.ImportedElements)
                        {
                            if (names.Contains(e.Name))
                                return report;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
            return null;
        }

        public override bool DisplayAlerts
        {
            get
            {
                // Any alert level other than none reads as true.
                return m_app.DisplayAlerts != WdAlertLevel.wdAlertsNone;
            }
            set
            {
                if (value == true)
                {
                    // Setting true always selects the message-box level, whatever level was in
                    // place before.
                    m_app.DisplayAlerts = WdAlertLevel.wdAlertsMessageBox;
                }
                else
                {
                    m_app.DisplayAlerts = WdAlertLevel.wdAlertsNone;
                }
            }
        }

        /// <summary>
        /// Word always reports itself as interactive here, and the setter ignores its value.
        /// </summary>
        public override bool Interactive
        {
            get
            {
                return true;
            }
            set
            {
                // nothing to do here
            }
        }


        public override bool ShowWindowsInTaskbar
        {
            get
            {
                return m_app.ShowWindowsInTaskbar;
            }
        }

        /// <summary>
        /// Returns a failure when no Word document is active. A document whose full name ends in
        /// ".doc" is saved in place. Any other document gets a Save As dialog that writes Word
        /// 97-2003 format. The result is true after a save, a cancel when the dialog is dismissed,
        /// and a failure after a logged exception.
        /// </summary>
        public override IResult SaveDocument()
        {
            UIResult result = new UIResult();

            Prirevia.Office.Framework.Word.Document app = ActiveDocument as Prirevia.Office.Framework.Word.Document;
            if (app == null)
            {
                result.SetFailure(m_strFail);
                return result;
            }
            try
            {
                // The match is case-sensitive, so "REPORT.DOC" and "Report.docx" both take the
                // dialog path.
                if (app.FullName.EndsWith(".doc"))
                {
                    // The SUPPRESS_SAVE hidden property is written as a document variable before
                    // Word saves, so the saved file carries it.
                    SetHiddenProperty(SUPPRESS_SAVE, TRUE);
                    app.Save();
                }
                else
                {
                    string strDocName = app.Name;
                    if (app.Name.EndsWith(".dot"))
                    {
                        // remove the .dot from the filename
                        strDocName = strDocName.Substring(0, strDocName.LastIndexOf("."));
                    }
                    using (SaveFileDialog fileDialog = new SaveFileDialog())
                    {
                        fileDialog.Filter = "Document (*.doc)|*.doc";
                        fileDialog.RestoreDirectory = true;
                        fileDialog.AddExtension = true;
                        fileDialog.FileName = strDocName;
                        fileDialog.CreatePrompt = false;
                        fileDialog.OverwritePrompt = true;
                        fileDialog.DefaultExt = ".doc";
                        fileDialog.InitialDirectory = app.FullName;
                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            SetHiddenProperty(SUPPRESS_SAVE, TRUE);

                            // Passing Type.Missing for each optional by-ref argument leaves those
                            // settings to Word's defaults.
                            object missing = Type.Missing;
                            object fileformat = WdSaveFormat.wdFormatDocument;
                            object filename = fileDialog.FileName;
                            app.SaveAs(
                             FileName: ref filename,            //string  FileName
                             FileFormat: ref fileformat,       //ref WdSaveFormat FileFormat
                             LockComments: ref missing,         //ref bool  LockComments
                             Password: ref missing,             //ref string  Password
                             AddToRecentFiles: ref missing,     //ref bool  AddToRecentFiles
                             WritePassword: ref missing,        //ref string  WritePassword
                             ReadOnlyRecommended: ref missing,  //ref bool  ReadOnlyRecommended
                             EmbedTrueTypeFonts: ref missing,   //ref bool  EmbedTrueTypeFonts
                             SaveNativePictureFormat: ref missing,  //ref bool  SaveNativePictureFormat
                             SaveFormsData: ref missing,        //ref bool  SaveFormsData
                             SaveAsAOCELetter: ref missing,     //ref bool  SaveAsAOCELetter
                             Encoding: ref missing,             //ref Microsoft.Office.Core.MsoEncoding Encoding
                             InsertLineBreaks: ref missing,     //ref bool  InsertLineBreaks
                             AllowSubstitutions: ref missing,   //ref bool  AllowSubstitutions
                             LineEnding: ref missing,           //ref Microsoft.Office.Interop.Word.WdLineEndingType LineEnding
                             AddBiDiMarks: ref missing);        //ref bool  AddBiDiMarks

                            result.SetObject(true);
                            return result;
                        }
                        else
                        {
                            result.SetCancel();
                            return result;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.LogException(ex);
                result.SetFailure(m_strFail);
                return result;
            }

            // Reached only after the in-place save of a ".doc" file.
            result.SetObject(true);
            return result;
        }

        public override string GetDocumentName()
        {
            // Returns an empty string when no Word document is active. GetDocumentFullname behaves
            // the same way.
            Prirevia.Office.Framework.Word.Document app = ActiveDocument as Prirevia.Office.Framework.Word.Document;
            if (app != null)
            {
                return app.Name;
            }
            return String.Empty;
        }

        public override string GetDocumentFullname()
        {
            Prirevia.Office.Framework.Word.Document app = ActiveDocument as Prirevia.Office.Framework.Word.Document;
            if (app != null)
            {
                return app.FullName;
            }
            return String.Empty;
        }

        /// <summary>
        /// Starts as a failure and becomes true only when the active document has no unsaved
        /// changes and its full name exists on disk. A new document that has never been saved has
        /// no file, so it stays a failure.
        /// </summary>
        public override IResult IsDocumentSaved()
        {
            UIResult result = new UIResult();
            result.SetFailure(m_strFail);
            try
            {
                Prirevia.Office.Framework.Word.Document app = ActiveDocument as Prirevia.Office.Framework.Word.Document;
                if (app != null && app.Saved && File.Exists(app.FullName))
                {
                    result.SetObject(true);
                }
            }
            catch (System.Exception ex)
            {
                Log.LogException(ex);
            }
            return result;
        }

        /// <summary>
        /// Opens the file read-only and visible. The result is true when Word returns a document,
        /// and a failure when Open returns null or throws (the exception is logged).
        /// </summary>
        public override Prirevia.DALBENOR.Engine.DataSource.IResult OpenSavedDocument(string file)
        {
            UIResult result = new UIResult();
            result.SetFailure(m_strFail);

            object missing = m_missing;
            object readOnly = true;
            object visible = true;
            object filename = file;
            try
            {
                if (m_app.Documents.Open(FileName: ref filename,
                    ConfirmConversions: ref missing,
                    ReadOnly: ref readOnly,
                    AddToRecentFiles: ref missing,
                    PasswordDocument: ref missing,
                    PasswordTemplate: ref missing,
                    Revert: ref missing,
                    WritePasswordDocument: ref missing,
                    WritePasswordTemplate: ref missing,
                    Format: ref missing,
                    Encoding: ref missing,
                    Visible: ref visible,
                    OpenConflictDocument: ref missing,
                    OpenAndRepair: ref missing,
                    DocumentDirection: ref missing,
                    NoEncodingDialog: ref missing) != null)
                {
                    result.SetObject(true);
                }
            }
            catch (System.Exception ex)
            {
                Log.LogException(ex);
            } return result;
        }

        public override object ActiveDocument
        {
            get
            {
                // SubclassHWND treats both a null from this getter and an exception thrown through
                // it as "no document".
                return m_app.ActiveDocument;
            }
        }

        /// <summary>
        /// Hidden properties are document variables; a missing one reads as empty.
        /// </summary>
        public override string GetHiddenProperty(string strProp)
        {
            // Each entry opened here is closed by logEntry.Exit before returning.
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            Log.LogParam("property", strProp);

            Document doc = ActiveDocument as Document;
            string value = string.Empty;
            // A missing variable or no active document reads as an empty string.
            if (doc != null && doc.Variables.Contains(strProp))
            {
                object name = strProp;
                value = doc.Variables.get_Item(ref name).Value;
            }
            logEntry.Exit();
            return value;
        }

        /// <summary>
        /// A document variable cannot hold an empty value, so setting an empty value removes the
        /// variable.
        /// </summary>
        public override void SetHiddenProperty(string strProp, string strValue)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            Log.LogParam("property", strProp);
            Log.LogParam("value", strValue);

            Document doc = ActiveDocument as Document;
            if (doc != null)
            {
                // Three cases. An existing variable with an empty value is deleted, and one with a
                // value is overwritten. A missing variable is created only for a non-empty value.
                // Setting "X" to "" when "X" does not exist does nothing.
                object name = strProp;
                if (doc.Variables.Contains(strProp))
                {
                    Variable variable = doc.Variables.get_Item(ref name);
                    if (String.IsNullOrEmpty(strValue))
                        variable.Delete();
                    else
                        variable.Value = strValue;
                }
                else if (!String.IsNullOrEmpty(strValue))
                {
                    object value = strValue;
                    doc.Variables.Add(strProp, ref value);
                }
            }
            logEntry.Exit();
        }

        /// <summary>
        /// On re-enable, ScreenRefresh redraws the changes made while updating was off.
        /// </summary>
        public override void SetScreenUpdating(bool bEnable)
        {
            m_app.ScreenUpdating = bEnable;
            if (bEnable)
            {
                m_app.ScreenRefresh();
            }
        }

        public override void PostRendering()
        {
            // Run after rendering, so DOCVARIABLE fields in the body, headers and footers show the
            // newly set variable values.
            OfficeUtils.UpdateAllFields(m_app);
        }

        /// <summary>
        /// Detaches the subclass from the main window and clears s. It may be called only while s
        /// is set.
        /// </summary>
        public void ReleaseHWND()
        {
            s.ReleaseHandle();
            s = null;
        }
    }

    /// <summary>
    /// Watches messages sent to Word's main window during a pending close, to detect the point at
    /// which no document remains active.
    /// </summary>
    public class SubclassHWND : NativeWindow
    {
        private OfficeManager officeManager;

        public SubclassHWND(OfficeManager manager)
        {
            officeManager = manager;
        }

        /// <summary>
        /// On every message while closing is set, the active document is probed. A null result or
        /// an exception means the last document has gone, so the report tree is cleared, the flag
        /// is reset and the subclass is detached.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (officeManager.closing == true)
            {
                object doc = null;
                try
                {
                    doc = officeManager.ActiveDocument;
                }
                catch
                {
                    doc = null;
                }

                if (doc == null)
                {
                    Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
                    officeManager.closing = false; // avoid infinite loop of repeat event firing
                    officeManager.ReleaseHWND();
                }
            }
            // Each message is still passed on, so Word's window keeps its normal handling whether
            // or not the probe ran.
            base.WndProc(ref m);
        }
    }

    public abstract partial class OfficeUtils
    {
        /// <summary>
        /// Type.Missing, exposed through Missing for optional COM arguments.
        /// </summary>
        private static object m_missing = System.Type.Missing;
        /// <summary>
        /// Row cap applied by ResizeShapeRows; a request for 40000 rows is sized to 32000.
        /// </summary>
        public const int DALBENOR_TABLE_MAXSIZE_ROWS = 32000;
        /// <summary>
        /// Column cap applied by ResizeShapeColumns, and the fallback of GetMaxCols when no table
        /// is found.
        /// </summary>
        public const int DALBENOR_TABLE_MAXSIZE_COLS = 63;

        /// <summary>
        /// Find all the fields in the Word documents. Includes Headers and Footers
        /// </summary>
        /// <param name="application">The word application object containing the document</param>
        /// <param name="name">The name in the field to look for</param>
        /// <returns></returns>
        public static System.Collections.ArrayList FindAllFields(object application, string name)
        {
            Prirevia.Office.Framework.Word.Application wd_app = application as Prirevia.Office.Framework.Word.Application;
            ArrayList fields = new ArrayList();
            foreach (Prirevia.Office.Framework.Word.Field field in wd_app.ActiveDocument.Fields)
            {
                if (field.Type == WdFieldType.wdFieldDocVariable &&
                    field.Code.Text.IndexOf(name) >= 0)
                {
                    fields.Add(field);
                }
            }
            // Find all the fields in H&Fs
            foreach (Section section in wd_app.ActiveDocument.Sections)
            {
                foreach (HeaderFooter header in section.Headers)
                {
                    foreach (Field field in header.Range.Fields)
                    {
                        if (field.Type == WdFieldType.wdFieldDocVariable &&
                            field.Code.Text.IndexOf(name) >= 0)
                        {
                            fields.Add(field);
                        }
                    }
                }
                foreach (HeaderFooter footer in section.Footers)
                {
                    foreach (Field field in footer.Range.Fields)
                    {
                        if (field.Type == WdFieldType.wdFieldDocVariable &&
                            field.Code.Text.IndexOf(name) >= 0)
                        {
                            fields.Add(field);
                        }
                    }
                }
            }
            return fields;
        }

        public static void UpdateAllFields(object application)
        {
            Prirevia.Office.Framework.Word.Application wd_app = application as Prirevia.Office.Framework.Word.Application;
            // Updates the body fields in one call, then the fields of each header and footer that
            // exists, so DOCVARIABLE fields show current variable values.
            wd_app.ActiveDocument.Fields.Update();

            // Update those in H&Fs
            foreach (Section section in wd_app.ActiveDocument.Sections)
            {
                foreach (HeaderFooter header in section.Headers)
                {
                    if (header.Exists)
                    {
                        header.Range.Fields.Update();
                    }
                }
                foreach (HeaderFooter footer in section.Footers)
                {
                    if (footer.Exists)
                    {
                        footer.Range.Fields.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Returns floating shapes whose alternative text equals name exactly: body shapes first,
        /// then shapes from each existing header and footer, in collection order.
        /// </summary>
        public static System.Collections.ArrayList FindAbsoluteShapes(object wd_app, string name)
        {
            Prirevia.Office.Framework.Word.Application application = wd_app as Prirevia.Office.Framework.Word.Application;
            ArrayList anchored = new ArrayList();
            foreach (Shape shape in application.ActiveDocument.Shapes)
            {
                if (shape.AlternativeText == name)
                {
                    anchored.Add(shape);
                }
            }

            // Find all the shapes in headers or footers
            foreach (Section section in application.ActiveDocument.Sections)
            {
                foreach (Prirevia.Office.Framework.Word.HeaderFooter header in section.Headers)
                {
                    if (header.Exists == true)
                    {
                        // Cast to Word.HeaderFooter
                        Prirevia.Office.Framework.Word.HeaderFooter hf = header;
                        foreach (Shape shape in hf.Shapes)
                        {
                            if (shape.AlternativeText == name)
                            {
                                anchored.Add(shape);
                            }
                        }
                    }
                }
                foreach (Prirevia.Office.Framework.Word.HeaderFooter footer in section.Footers)
                {
                    if (footer.Exists == true)
                    {
                        // Cast to Word.HeaderFooter
                        Prirevia.Office.Framework.Word.HeaderFooter hf = footer;
                        foreach (Shape shape in hf.Shapes)
                        {
                            if (shape.AlternativeText == name)
                            {
                                anchored.Add(shape);
                            }
                        }
                    }
                }
            }
            return anchored;
        }

        /// <summary>
        /// Same search for inline pictures. Header and footer inline shapes are read through each
        /// one's Range.
        /// </summary>
        public static System.Collections.ArrayList FindInlineShapes(object wd_app, string name)
        {
            Prirevia.Office.Framework.Word.Application application = wd_app as Prirevia.Office.Framework.Word.Application;
            ArrayList inlines = new ArrayList();
            foreach (InlineShape shape in application.ActiveDocument.InlineShapes)
            {
                if (shape.AlternativeText == name)
                {
                    inlines.Add(shape);
                }
            }

            // Find all the shapes in headers or footers
            foreach (Section section in application.ActiveDocument.Sections)
            {
                foreach (Prirevia.Office.Framework.Word.HeaderFooter header in section.Headers)
                {
                    if (header.Exists == true)
                    {
                        // Cast to Word.HeaderFooter
                        Prirevia.Office.Framework.Word.HeaderFooter hf = header;
                        foreach (InlineShape shape in hf.Range.InlineShapes)
                        {
                            if (shape.AlternativeText == name)
                            {
                                inlines.Add(shape);
                            }
                        }
                    }
                }
                foreach (Prirevia.Office.Framework.Word.HeaderFooter footer in section.Footers)
                {
                    if (footer.Exists == true)
                    {
                        // Cast to Word.HeaderFooter
                        Prirevia.Office.Framework.Word.HeaderFooter hf = footer;
                        foreach (InlineShape shape in hf.Range.InlineShapes)
                        {
                            if (shape.AlternativeText == name)
                            {
                                inlines.Add(shape);
                            }
                        }
                    }
                }
            }
            return inlines;
        }

        /// <summary>
        /// For each floating shape whose alternative text equals name, a picture from filename is
        /// added at the shape's position, size and anchor. The new picture takes the old shape's
        /// formatting, reference frames, alternative text, geometry and rotation, and then the old
        /// shape is deleted. An empty filename only deletes the matching shapes.
        /// </summary>
        public static void ReplaceAbsoluteShape(object oShapes, string name, string filename)
        {
            // Cast our object to the proper thing
            Prirevia.Office.Framework.Word.Shapes shapes = oShapes as Prirevia.Office.Framework.Word.Shapes;

            // Manually loop through and find matches
            foreach (Shape oValidWordCOMObject in shapes)
            {
                if (oValidWordCOMObject.AlternativeText != name)
                    continue;
                {
                    Prirevia.Office.Framework.Word.Shape shape = oValidWordCOMObject;

                    object Left = shape.Left;
                    object Top = shape.Top;
                    object Width = shape.Width;
                    object Height = shape.Height;
                    object Anchor = shape.Anchor;
                    object linkToFile = MsoTriState.msoFalse;
                    object saveWithDocument = MsoTriState.msoTrue;

                    if (filename != "")
                    {
                        Prirevia.Office.Framework.Word.Shape pic = shapes.AddPicture(filename, ref linkToFile, ref saveWithDocument, ref Left, ref Top, ref Width, ref Height, ref Anchor);

                        // PickUp and Apply copy the old shape's formatting onto the new picture.
                        shape.PickUp();
                        pic.Apply();

                        // The reference frames are copied before Top and Left, because Word
                        // measures those coordinates from these frames.
                        pic.RelativeHorizontalPosition = shape.RelativeHorizontalPosition;
                        pic.RelativeVerticalPosition = shape.RelativeVerticalPosition;
                        //Need to restore Alt text, otherwise the image will loose this feature after a refresh.
                        pic.AlternativeText = shape.AlternativeText;
                        pic.Top = shape.Top;
                        pic.Left = shape.Left;
                        pic.Height = shape.Height;
                        pic.Width = shape.Width;
                        pic.Rotation = shape.Rotation;
                    }
                    shape.Delete();
                }
            }
        }

        /// <summary>
        /// Matching inline shapes are collected first, so adding pictures does not change the
        /// collection being enumerated. Each new picture is inserted at the old shape's range and
        /// copies its size, alternative text, fill and visible borders. Only then are the old
        /// shapes deleted. An empty filename only deletes them.
        /// </summary>
        public static void ReplaceInlineShape(object oShapes, string name, string filename)
        {
            // Cast our object to the proper thing
            Prirevia.Office.Framework.Word.InlineShapes shapes = oShapes as Prirevia.Office.Framework.Word.InlineShapes;

            ArrayList itemsToDelete = new ArrayList();
            // Manually loop through and find matches
            foreach (InlineShape oValidWordCOMObject in shapes)
            {
                if (oValidWordCOMObject.AlternativeText == name)
                {
                    itemsToDelete.Add(oValidWordCOMObject);
                }
            }

            // Set up some objects for use later
            foreach (InlineShape shape in itemsToDelete)
            {
                object linkToFile = MsoTriState.msoFalse;
                object saveWithDocument = MsoTriState.msoTrue;
                // Every property is read here, before any insertion, so the values come from the
                // original shape.
                Prirevia.Office.Framework.Word.Range oRange = shape.Range;
                string shapeAlternativeText = shape.AlternativeText;
                float height = shape.Height;
                float width = shape.Width;
                int fillForeColor = shape.Fill.ForeColor.RGB;
                MsoFillType fillType = shape.Fill.Type;

                WdLineStyle leftLineStyle = shape.Borders[WdBorderType.wdBorderLeft].LineStyle;
                WdLineWidth leftLineWeight = shape.Borders[WdBorderType.wdBorderLeft].LineWidth;
                WdColor leftLineColor = shape.Borders[WdBorderType.wdBorderLeft].Color;
                WdLineStyle rightLineStyle = shape.Borders[WdBorderType.wdBorderRight].LineStyle;
                WdLineWidth rightLineWeight = shape.Borders[WdBorderType.wdBorderRight].LineWidth;
                WdColor rightLineColor = shape.Borders[WdBorderType.wdBorderRight].Color;
                WdLineStyle topLineStyle = shape.Borders[WdBorderType.wdBorderTop].LineStyle;
                WdLineWidth topLineWeight = shape.Borders[WdBorderType.wdBorderTop].LineWidth;
                WdColor topLineColor = shape.Borders[WdBorderType.wdBorderTop].Color;
                WdLineStyle bottomLineStyle = shape.Borders[WdBorderType.wdBorderBottom].LineStyle;
                WdLineWidth bottomLineWeight = shape.Borders[WdBorderType.wdBorderBottom].LineWidth;
                WdColor bottomLineColor = shape.Borders[WdBorderType.wdBorderBottom].Color;

                MsoTriState fillVisible = shape.Fill.Visible;
                if (filename != "")
                {
                    Prirevia.Office.Framework.Word.InlineShape inline = shapes.AddPicture(filename/*FileName*/, ref linkToFile/*LinkToFile*/, ref saveWithDocument/*SaveWithDocument*/, ref oRange/*Range*/);
                    inline.Height = height;
                    inline.Width = width;
                    inline.AlternativeText = shapeAlternativeText;
                    inline.Fill.ForeColor.RGB = fillForeColor;
                    inline.Fill.Visible = fillVisible;

                    // Only a solid fill is re-applied; other fill types keep the new picture's
                    // default.
                    if (fillType == MsoFillType.msoFillSolid)
                    {
                        inline.Fill.Solid();
                    }
                    // Sides whose style is none are skipped, so no width or color is written for a
                    // border that does not show.
                    if (leftLineStyle != WdLineStyle.wdLineStyleNone)
                    {
                        inline.Borders[WdBorderType.wdBorderLeft].LineStyle = leftLineStyle;
                        inline.Borders[WdBorderType.wdBorderLeft].LineWidth = leftLineWeight;
                        inline.Borders[WdBorderType.wdBorderLeft].Color = leftLineColor;
                    }
                    if (rightLineStyle != WdLineStyle.wdLineStyleNone)
                    {
                        inline.Borders[WdBorderType.wdBorderRight].LineStyle = rightLineStyle;
                        inline.Borders[WdBorderType.wdBorderRight].LineWidth = rightLineWeight;
                        inline.Borders[WdBorderType.wdBorderRight].Color = rightLineColor;
                    }
                    if (topLineStyle != WdLineStyle.wdLineStyleNone)
                    {
                        inline.Borders[WdBorderType.wdBorderTop].LineStyle = topLineStyle;
                        inline.Borders[WdBorderType.wdBorderTop].LineWidth = topLineWeight;
                        inline.Borders[WdBorderType.wdBorderTop].Color = topLineColor;
                    }
                    if (bottomLineStyle != WdLineStyle.wdLineStyleNone)
                    {
                        inline.Borders[WdBorderType.wdBorderBottom].LineStyle = bottomLineStyle;
                        inline.Borders[WdBorderType.wdBorderBottom].LineWidth = bottomLineWeight;
                        inline.Borders[WdBorderType.wdBorderBottom].Color = bottomLineColor;
                    }
                }
            }
            // A failed delete is logged and the loop goes on with the remaining shapes.
            foreach (InlineShape shape in itemsToDelete)
            {
                try
                {
                    shape.Delete();
                }
                catch (Exception e)
                {
                    Prirevia.Office.Framework.Log.LogException(e);
                }
            }
        }

        /// <summary>
        /// Resizes the table to the capped count. For example, a 5-row table asked for 3 rows loses
        /// rows 5 and 4. Asked for 8 rows, it gains 3.
        /// </summary>
        public static void ResizeShapeRows(object oShape, int nRows)
        {
            // Cast our object to the proper thing
            Prirevia.Office.Framework.Word.Table table = oShape as Prirevia.Office.Framework.Word.Table;
            int oRows = table.Rows.Count;
            // The requested count is capped at DALBENOR_TABLE_MAXSIZE_ROWS, so a request for 40000
            // rows sizes the table to 32000.
            nRows = Math.Min(nRows, DALBENOR_TABLE_MAXSIZE_ROWS);

            if (oRows > nRows)
            {
                // Deleting from the highest index down keeps the lower indices valid, because Word
                // numbers rows from 1.
                for (int i = oRows; i > nRows; i--)
                {
                    table.Rows[i].Delete();
                }
            }
            if (oRows < nRows)
            {
                // oBefore stays the row that was last at the start, and each Add inserts above it,
                // so that row remains at the bottom of the table.
                Object oBefore = table.Rows[table.Rows.Count];
                for (int i = oRows; i < nRows; i++)
                {
                    table.Rows.Add(ref oBefore);
                }
            }
        }

        /// <summary>
        /// Works like ResizeShapeRows: surplus columns are deleted from the right, and new columns
        /// are inserted left of the column that was last at the start.
        /// </summary>
        public static void ResizeShapeColumns(object oShape, int nCols)
        {
            // Cast our object to the proper thing
            Prirevia.Office.Framework.Word.Table table = oShape as Prirevia.Office.Framework.Word.Table;
            int oCols = table.Columns.Count;
            // The requested count is capped at DALBENOR_TABLE_MAXSIZE_COLS (63).
            nCols = Math.Min(nCols, DALBENOR_TABLE_MAXSIZE_COLS);

            if (oCols > nCols)
            {
                for (int i = oCols; i > nCols; i--)
                {
                    table.Columns[i].Delete();
                }
            }

            if (oCols < nCols)
            {
                Object oBefore = table.Columns[table.Columns.Count];
                for (int i = oCols; i < nCols; i++)
                {
                    table.Columns.Add(ref oBefore);
                }
            }
        }

        public static int GetMaxCols(object wd_app, string shapename)
        {
            try
            {
                // When no table is found, FindTable returns null, reading Columns then throws, and
                // the catch returns 63.
                return (FindTable(wd_app, shapename) as Prirevia.Office.Framework.Word.Table).Columns.Count;
            }
            catch
            {
                return DALBENOR_TABLE_MAXSIZE_COLS;
            }

        }

        public static int GetMaxRows(object wd_app, string shapename)
        {
            try
            {
                // The same lookup for rows, which falls back to 0 instead.
                return (FindTable(wd_app, shapename) as Prirevia.Office.Framework.Word.Table).Rows.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The table of a list or crosstab: the first table in the bookmark named after it, or
        /// null when the document has no such bookmark or table.
        /// </summary>
        public static object FindTable(object wd_app, string name)
        {
            Prirevia.Office.Framework.Word.Application app = wd_app as Prirevia.Office.Framework.Word.Application;
            Bookmarks bookmarks = app.ActiveDocument.Bookmarks;
            if (!bookmarks.Exists(name))
            {
                return null;
            }
            object index = name;
            Prirevia.Office.Framework.Word.Range range = bookmarks.get_Item(ref index).Range;
            if (range.Tables.Count == 0)
            {
                return null;
            }
            // Word collections are 1-based, so index 1 is the first table in the bookmark.
            return range.Tables[1];
        }

        /// <summary>
        /// The range of the bookmark with the given name, or null when there is none.
        /// </summary>
        public static Prirevia.Office.Framework.Word.Range FindBookmarkRange(object wd_app, string name)
        {
            Bookmarks bookmarks = (wd_app as Prirevia.Office.Framework.Word.Application).ActiveDocument.Bookmarks;
            if (!bookmarks.Exists(name))
            {
                return null;
            }
            object index = name;
            return bookmarks.get_Item(ref index).Range;
        }

        /// <summary>
        /// Does nothing when the bookmark is absent. Deleting a bookmark leaves its text in the
        /// document.
        /// </summary>
        public static void RemoveBookmark(object wd_app, string name)
        {
            Bookmarks bookmarks = (wd_app as Prirevia.Office.Framework.Word.Application).ActiveDocument.Bookmarks;
            if (bookmarks.Exists(name))
            {
                object index = name;
                bookmarks.get_Item(ref index).Delete();
            }
        }

        /// <summary>
        /// Sets the document variable shown by an element's DOCVARIABLE fields. A variable cannot
        /// hold an empty value, so an empty value is stored as a single space.
        /// </summary>
        public static void SetVariable(object wd_app, string name, string value)
        {
            Variables variables = (wd_app as Prirevia.Office.Framework.Word.Application).ActiveDocument.Variables;
            // A null value is treated like an empty one, and the variable is always kept, unlike
            // with SetHiddenProperty.
            object text = String.IsNullOrEmpty(value) ? " " : value;
            if (variables.Contains(name))
            {
                object index = name;
                variables.get_Item(ref index).Value = (string)text;
            }
            else
            {
                variables.Add(name, ref text);
            }
        }

        /// <summary>
        /// Does nothing when the variable does not exist.
        /// </summary>
        public static void RemoveVariable(object wd_app, string name)
        {
            Variables variables = (wd_app as Prirevia.Office.Framework.Word.Application).ActiveDocument.Variables;
            if (variables.Contains(name))
            {
                object index = name;
                variables.get_Item(ref index).Delete();
            }
        }

        // used to call methods with optional parameter
        public static object Missing
        {
            get { return m_missing; }

        }

        /// <summary>
        /// Prefixes "_" when the name starts with a digit, then strips every non-word character.
        /// For example, "3 Sales-Q1" becomes "_3 Sales-Q1" and then "_3SalesQ1".
        /// </summary>
        public static String FixString(String strName)
        {
            String strRegEx = @"^\d";
            if (System.Text.RegularExpressions.Regex.IsMatch(strName, strRegEx))
                strName = "_" + strName;

            strRegEx = @"\W";
            strName = System.Text.RegularExpressions.Regex.Replace(strName, strRegEx, String.Empty);

            return strName;
        }

        public static String FixString(String strName, int max)
        {
            String strRegEx = @"^\d";
            if (System.Text.RegularExpressions.Regex.IsMatch(strName, strRegEx))
                strName = "_" + strName;

            strRegEx = @"\W";
            strName = System.Text.RegularExpressions.Regex.Replace(strName, strRegEx, String.Empty);

            // An over-long name keeps its first and last max/2 characters. With max 10,
            // "ABCDEFGHIJKLMNOP" becomes "ABCDELMNOP". With an odd max such as 9, half is 4 and
            // the result has 8 characters.
            if (strName.Length > max)
            {
                int half = max / 2;

                strName = strName.Substring(0, half) +
                    strName.Substring(strName.Length - half, half);
            }
            return strName;
        }
    }
}
