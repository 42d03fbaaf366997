/*
 * Connects a PowerPoint application to the reporting engine's office-manager contract and supplies
 * static helpers that find, clear, resize and fill tagged table, chart and picture shapes.
 * OfficeManager subscribes to PowerPoint application events in its constructor. It forwards open,
 * activation, selection, right-click and save activity to Engine.Service.UIManager and
 * ContextMenuManager. Report elements are tied to shapes through a tag stored under
 * OfficeUtils.COC_SHAPE_NAME, which FindShapes, GetShapeName, GetNamedRangesList and DrawImages
 * read or write. Closing is tracked by the public closing flag: Document_Close sets it,
 * Document_Activate clears it, and Document_BeforeSave or the SubclassHWND message hook settles it
 * when the last presentation goes away. The static OfficeUtils.COC_TABLE_MAXSIZE is shared by the
 * whole process and can be changed by the OfficeManager constructor, so every later resize clamp
 * depends on it.
 */
namespace Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;
	using Prirevia.DALBENOR.CommonUI;
	using Prirevia.DALBENOR.Engine;
	using Prirevia.DALBENOR.Engine.ReportData;
	using Prirevia.DALBENOR.Engine.DataSource;
	using static Prirevia.DALBENOR.Engine.Service;	
	using Prirevia.DALBENOR.Utility;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Framework.Office;
	using Prirevia.Office.Framework.PowerPoint;
	using Prirevia.Office.Framework.UI.WinAPI;
    using Prirevia.DALBENOR.Office2K3.Renderer;
    using MsoTriState = Prirevia.Office.Framework.Core.MsoTriState;
    using Application = Prirevia.Office.Framework.PowerPoint.Application;
    using Resource = Prirevia.DALBENOR.Utility.Resource;
    using Cell = Prirevia.Office.Framework.PowerPoint.Cell;

	/// <summary>
	/// Holds the PowerPoint Application and a Win32Window around its main window handle.
	/// Location-based members that have no slide equivalent here throw NotSupportedException
	/// instead of returning a default.
	/// </summary>
	public class OfficeManager : Office2K3.AOfficeManager
	{
        protected Application m_app;
	    protected Win32Window m_OfficeWindow;

        /// <summary>
        /// Set when a presentation close event arrives and cleared on activation or once the close
        /// has been handled. It is public because SubclassHWND reads and resets it from its message
        /// hook.
        /// </summary>
        public bool closing = false;

		/// <summary>
		/// The app argument is cast with as, so anything other than a PowerPoint Application leaves
		/// m_app null and the first event subscription throws NullReferenceException.
		/// </summary>
		public OfficeManager( object app )
		{
            m_app = app as Application;

            m_app.PresentationOpen +=	new EApplication_PresentationOpenEventHandler(this.Document_Open);
            m_app.WindowActivate +=	new EApplication_WindowActivateEventHandler(this.Document_Activate);
            m_app.PresentationBeforeSave +=	new EApplication_PresentationBeforeSaveEventHandler(this.Document_BeforeSave);
            m_app.WindowSelectionChange +=	new EApplication_WindowSelectionChangeEventHandler(this.Window_SelectionChange);
            m_app.WindowBeforeRightClick +=	new EApplication_WindowBeforeRightClickEventHandler(this.Workbook_BeforeRightClick);
            m_app.PresentationClose += new EApplication_PresentationCloseEventHandler(this.Document_Close);

            m_OfficeWindow = new Win32Window(m_app.HWND);

            // For any version other than Office2002 and Office2003, the shared table limit rises
            // from its initial 25 to 75. Because the field is static, this changes every
            // OfficeUtils clamp and the GetMaxCols and GetMaxSupportedCols results for the rest of
            // the process.
            if (this.ApplicationVersion != OfficeAppVersion.Office2002 && this.ApplicationVersion != OfficeAppVersion.Office2003)
            {
               	OfficeUtils.COC_TABLE_MAXSIZE = 75;
            }                        
		}

        /// <summary>
        /// Refreshes the engine UI whenever PowerPoint reports that a presentation has opened; the
        /// presentation argument is not used.
        /// </summary>
        private void Document_Open(Presentation book)
        {
            Engine.Service.UIManager.Update();
        }

        /// <summary>
        /// When the closing presentation is saved and is the only one open, the report tree is
        /// cleared at once and closing is reset. When it has unsaved changes, the active window is
        /// subclassed and cleanup waits for Document_BeforeSave or SubclassHWND.WndProc. When the
        /// presentation is saved but others are still open, closing stays true until a later
        /// activation clears it.
        /// </summary>
        private void Document_Close(Presentation book)
        {
            closing = true;

            if (book.Saved == MsoTriState.msoTrue)
            {
                if (m_app.Presentations.Count == 1)
                {
                    Engine.Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
                    closing = false;
                }
            }
            else
            {
                InitWindowHandler();
            }
        }

        /// <summary>
        /// Any activation clears closing, so a presentation that is still in use after a close
        /// event is not treated as closing by the deferred cleanup.
        /// </summary>
        private void Document_Activate(Presentation book, DocumentWindow window)
        {
            Engine.Service.UIManager.Update();
            closing = false;
        }

        /// <summary>
        /// The report is always saved through DoSaveReport first. When this save happens during a
        /// close and only one presentation is open, the tree is cleared, closing is reset and the
        /// hook from InitWindowHandler is released. ReleaseHWND expects that hook to exist.
        /// </summary>
        private void Document_BeforeSave(Presentation book, ref bool Cancel)
        {
            Engine.Service.UIManager.DoSaveReport();

            if (closing)
            {
                if (m_app.Presentations.Count == 1)
                {
                    Engine.Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
                    closing = false;
                    ReleaseHWND();
                }
            }
        }

        /// <summary>
        /// GetShapeName turns the selection into the tagged element name, and the UI is asked to
        /// select the matching element. Untagged shapes and selections that are not shapes give an
        /// empty name and are ignored.
        /// </summary>
        private void Window_SelectionChange(Selection target)
        {
            string name = OfficeUtils.GetShapeName(target);

            if (name != string.Empty)
                Engine.Service.UIManager.DoSyncSelection(name);
        }	
        
        /// <summary>
        /// Only the selection is passed on and Cancel is never set here, so PowerPoint goes on with
        /// its own right-click handling.
        /// </summary>
        private void Workbook_BeforeRightClick(Selection target, ref bool Cancel)
        {
            ContextMenuManager.DocumentBeforeRightClick(target);
        }

        /// <summary>
        /// Attaches a SubclassHWND to the active document window, so WndProc inspects every message
        /// that window receives while closing is true. The handle must later be let go through
        /// ReleaseHWND, which clears s.
        /// </summary>
        private void InitWindowHandler()
        {
            //This is a fix for the following issue: 
            //In PPT2003/2007, if a COC file is embedded into another file(word, excel, or the same one),
            //COC PPT app will shut down when document close without prompting save.
            //The hack is to subclass the window and watch its messages.
            s = new SubclassHWND(this);
            s.AssignHandle(new IntPtr(m_app.ActiveWindow.HWND));
        }

		/// <summary>
		/// Reports that import is impossible by throwing ApplicationException with a localized
		/// message instead of returning a value. It throws first when the presentation has no
		/// slides, then when the active window is in print preview, slide sorter, outline or slide
		/// master view. Any other view passes.
		/// </summary>
		public override void CanDoImport()
		{
            if (m_app.ActivePresentation.Slides.Count <= 0)
            {
                throw new ApplicationException(Prirevia.DALBENOR.Utility.Resource.getMessage("ERR_NO_SLIDES"));
            }

            if (m_app.ActiveWindow.ViewType == PpViewType.ppViewPrintPreview ||
                m_app.ActiveWindow.ViewType == PpViewType.ppViewSlideSorter ||
                m_app.ActiveWindow.ViewType == PpViewType.ppViewOutline ||
                m_app.ActiveWindow.ViewType == PpViewType.ppViewSlideMaster) 
            {
                throw new ApplicationException(Prirevia.DALBENOR.Utility.Resource.getMessage("ERR_SLIDE_VIEW"));
            }
		}

        /// <summary>
        /// Returns the name of the first selected slide, or an empty string when none can be read.
        /// </summary>
        public override string GetActiveLocation()
		{
            return OfficeUtils.GetActiveSlideName(m_app);
        }

        /// <summary>
        /// This member, GetLocationValue, CheckValidLocation and PromptImportLocation all throw
        /// NotSupportedException whatever argument they get.
        /// </summary>
        public override string GetNamedRangeLocation(string name)
        {
            throw new NotSupportedException("GetNamedRangeLocation( string name )");
        }

        public override string GetLocationValue(string location)
        {
            throw new NotSupportedException("GetLocationValue(string location)");
        }

        /// <summary>
        /// Returns an empty string for every report.
        /// </summary>
        public override string GetReportBottom(Report report)
        {
            return string.Empty;
        }

        public override bool ShowWindowsInTaskbar
        {
            get
            {
                // Reads true only when PowerPoint's tri-state value is exactly msoTrue; every
                // other tri-state value reads as false.
                return (MsoTriState.msoTrue == m_app.ShowWindowsInTaskbar);
            }
        }

        /// <summary>
        /// Returns an object pair. The first item is an alias array: entry 0 is the localized
        /// new-slide caption, followed by one localized caption per slide built from its
        /// SlideIndex. The second is a Hashtable that maps each caption to the slide's Name, with
        /// the new-slide caption mapping to itself. A three-slide deck gives four array entries and
        /// four keys. Hashtable.Add throws on a repeated key, so two captions that come out equal
        /// would fail the call.
        /// </summary>
        public override IResult GetSlideList()
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			UIResult uiResult = new UIResult();
			string strOfficeObjName = string.Empty;
            string strAlias = string.Empty;

            // Slides are 1-based, so array index 0 is left for the new-slide entry and slide j
            // lands at index j.
            int count = m_app.ActivePresentation.Slides.Count;
            string[] strAliasArray = new string[count + 1];
            Hashtable htbl = new Hashtable(count + 1);
            strAliasArray[0] = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_NEW_SLIDE");
            htbl.Add(strAliasArray[0], strAliasArray[0]);

            for (int j = 1; j <= count; j++)
            {
                strOfficeObjName = m_app.ActivePresentation.Slides[j].Name;
                strAlias = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_SLIDE_IDX", m_app.ActivePresentation.Slides[j].SlideIndex);
                strAliasArray[j] = strAlias;
                htbl.Add(strAlias, strOfficeObjName);
            }

			uiResult.SetObject(new object[] { strAliasArray, htbl });

			logEntry.Exit();
			return uiResult;
        }

        /// <summary>
        /// Passes Count + 1 as the position, so the blank slide is added after the last one; in a
        /// five-slide deck it becomes slide 6.
        /// </summary>
        public override string AddNewSlide()
        {
            return AddNewSlide(m_app.ActivePresentation.Slides.Count + 1);
        }

        /// <summary>
        /// The value is passed straight to Slides.Add as the new slide's index. The new slide is
        /// selected, so GetActiveSlideName, which reads the selection, can report it, and its Name
        /// is returned. Any failure is shown in a message box, and an empty string is returned
        /// instead of an exception.
        /// </summary>
        public override string AddNewSlide(int insertAfter)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            string name = string.Empty;
            try
            {
                // Activate the thumbnail or outline pane before adding new Slides!
                foreach (Pane pane in m_app.ActiveWindow.Panes)
                {
                    // Every thumbnail or outline pane is activated in turn, so when both exist the
                    // last one in the Panes collection ends up active.
                    if (pane.ViewType == PpViewType.ppViewThumbnails || pane.ViewType == PpViewType.ppViewOutline)
                    {
                        pane.Activate();
                    }
                }

                Slide slide = m_app.ActivePresentation.Slides.Add(insertAfter, PpSlideLayout.ppLayoutBlank);
                slide.Select();
                name = slide.Name;

            }
            catch (Exception e)
            {
                String message = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IPB_CREATENEWSLIDEFAILED", e.Message);
                Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(message, MessageBoxButtons.OK, Prirevia.DALBENOR.Engine.Service.OfficeManager.GetIcon(message));
            }

            logEntry.Exit();
            return name;
        }

        public override IResult CheckValidLocation(string location)
        {
            throw new NotSupportedException("CheckValidLocation()"); 
        }

        /// <summary>
        /// Collects the COC_SHAPE_NAME tag of every tagged shape on every slide. Duplicates are
        /// kept, so a name appears once for each shape that carries it, and shapes with an empty
        /// tag are skipped.
        /// </summary>
        public override IResult GetNamedRangesList()
        {
            UIResult uiResult = new UIResult();
            ArrayList namesList = new ArrayList();

            foreach (Slide slide in m_app.ActivePresentation.Slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    if (shape.Tags[OfficeUtils.COC_SHAPE_NAME] != string.Empty)
                        namesList.Add(shape.Tags[OfficeUtils.COC_SHAPE_NAME]);
                }
            }

            uiResult.SetObject(namesList);

            return uiResult;
        }

        /// <summary>
        /// Delegates to OfficeUtils.GetMaxRows, which takes the largest row count among all shapes
        /// tagged with this name.
        /// </summary>
        public override int GetMaxRows(string shapename)
        {
            return OfficeUtils.GetMaxRows(m_app, shapename);
        }

        /// <summary>
        /// The shape name is ignored; the column limit is always the shared COC_TABLE_MAXSIZE as
        /// set by the constructor's version check.
        /// </summary>
        public override int GetMaxCols(string shapename)
        {
            return OfficeUtils.COC_TABLE_MAXSIZE;
        }

        public override int GetMaxSupportedRows() 
        {		
            return 0;
        }

        public override int GetMaxSupportedCols() 
        {		
            return OfficeUtils.COC_TABLE_MAXSIZE;
        }

        /// <summary>
        /// A name is rejected when it is longer than 215 characters, when it contains a space, or
        /// when usedNames already holds it under a case-insensitive comparison. BinarySearch only
        /// gives a correct answer if usedNames is sorted in that same case-insensitive order. With
        /// "SALES" in the list, "Sales" is rejected. elementType is not consulted.
        /// </summary>
        public override bool CheckValidElementName(COCElementTypes elementType, string elementName, ArrayList usedNames)
        {
            if (elementName.Length > 215) // MAX_NAME_LENGTH 255 - OfficeUtils.COC_TABLE_MAXSIZE. In fact, it is suppose to be 255 - 100 but in fact that is not true. Looks like leaving extra buffer for safeness.
                return false;
            // Check for spaces
            if (elementName.IndexOf(" ") >= 0)
                return false;

            // Check for blank or has been used name..
            if (usedNames.BinarySearch(elementName, new CaseInsensitiveComparer()) >= 0)
                return false;

            return true;
        }
        /// <summary>
        /// Finds the report that owns the selected shape. The shape tag gives an element name,
        /// which is compared with the Name of each imported element on every page of every active
        /// report, and the first report that holds it is returned. A null selection falls back to
        /// the active window's selection. An untagged selection, a missing report list, no match,
        /// or any exception, which is logged, all give null.
        /// </summary>
        public override Report GetActiveReport(object selection) 
        {
            try 
            {
                if (selection == null)
                {
                    selection = m_app.ActiveWindow.Selection;
                }

                string name = OfficeUtils.GetShapeName(selection as Selection);

                if (name == string.Empty)
                    return null;


                if (Engine.Service.UIManager.ReportMgr.ActiveReportList == null) // There is a possibility that the user deleted the report element already.
                    return null;

                foreach (Report report in Engine.Service.UIManager.ReportMgr.ActiveReportList.Values)
                {
                    foreach (Page page in report.Pages)
                    {
                        foreach (BaseReportElement e in page.ImportedElements)
                        {
                            if (e.Name == name)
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

        public override Prirevia.DALBENOR.Engine.DataSource.IResult PromptImportLocation(string prompt, string title, string initValue)
        {
            throw new NotSupportedException("PromptImportLocation");
        }

        /// <summary>
        /// Only ppAlertsAll reads as true, so any other alert level PowerPoint may hold also reads
        /// as false. Assigning false stores ppAlertsNone.
        /// </summary>
        public override bool DisplayAlerts
        {
            get
            {
                return (m_app.DisplayAlerts == PpAlertLevel.ppAlertsAll);
            }
            set
            {
                m_app.DisplayAlerts = value ? PpAlertLevel.ppAlertsAll : PpAlertLevel.ppAlertsNone;
            }
        }

        /// <summary>
        /// Interactivity cannot be changed: the getter always returns true and assigned values are
        /// discarded.
        /// </summary>
        public override bool Interactive
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// A presentation whose full name ends in .ppt is saved in place. Anything else, such as a
        /// .pot template or a presentation that has no file yet, goes through a SaveFileDialog and
        /// SaveAs in .ppt format, and closing the dialog without OK gives a cancel result. When
        /// ActiveDocument is not a Presentation, or when saving throws, the result is a failure
        /// carrying m_strFail, and the exception is logged.
        /// </summary>
        public override IResult SaveDocument()
        {
            UIResult uiResult = new UIResult();

            Presentation book = this.ActiveDocument as Presentation;

            if (book == null)
            {
                uiResult.SetFailure(m_strFail);
                return uiResult;
            }

            try
            {
                if(book.FullName.EndsWith(".ppt"))
                {
                    //Suppress PPT Close/Document Save CR Handling
                    SetHiddenProperty(SUPPRESS_SAVE, TRUE);

                    // SetHiddenProperty writes a presentation tag, so setting it before Save means
                    // the saved file carries it.
                    book.Save();
                }
                else
                {
                    string fileName = book.Name;
                    // Only the extension of a .pot name is cut off, so "Template.pot" is offered
                    // as "Template", and AddExtension with DefaultExt then proposes
                    // "Template.ppt".
                    if (book.Name.EndsWith(".pot"))
                        fileName = fileName.Substring(0, fileName.LastIndexOf("."));

                    using (SaveFileDialog saveFile = new SaveFileDialog())
                    {
                        saveFile.Filter = "Presentation (*.ppt)|*.ppt";
                        saveFile.RestoreDirectory = true;
                        saveFile.AddExtension = true;
                        saveFile.FileName = fileName;
                        saveFile.CreatePrompt = false;
                        saveFile.OverwritePrompt = true;
                        saveFile.DefaultExt = ".ppt";
                        saveFile.InitialDirectory = book.FullName;

                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            //Suppress PPT Close/Document Save CR Handling
                            SetHiddenProperty(SUPPRESS_SAVE, TRUE);
                            
                            string newFileName = saveFile.FileName;
                            // The third SaveAs argument is the embed-fonts flag. After SaveAs, the
                            // chosen path becomes the presentation's FullName, so later calls take
                            // the in-place .ppt branch.
                            book.SaveAs(newFileName, PpSaveAsFileType.ppSaveAsPresentation, MsoTriState.msoTrue);

                            uiResult.SetObject(true);
                            return uiResult;
                        }

                        uiResult.SetCancel();
                        return uiResult;
                    }					
                }
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
                uiResult.SetFailure(m_strFail);
                return uiResult;
            }

            // Reached only by the in-place .ppt save, because the dialog branch always returns
            // from inside its using block.
            uiResult.SetObject(true);
            return uiResult;
        }

        /// <summary>
        /// Returns the file name without its path, while GetDocumentFullname returns the full path.
        /// Both give an empty string when ActiveDocument is not a Presentation.
        /// </summary>
        public override string GetDocumentName()
		{
            Presentation book = this.ActiveDocument as Presentation;

            if(book!=null)
                return book.Name;

            return String.Empty;
        }

        public override string GetDocumentFullname()
		{
            Presentation book = this.ActiveDocument as Presentation;

            if(book!=null)
                return book.FullName;

            return String.Empty;
        }

        /// <summary>
        /// The result starts as a failure and becomes true only when the presentation has no
        /// unsaved changes and its FullName exists on disk. A presentation that has never been
        /// written to a file therefore reports failure even when PowerPoint marks it as saved.
        /// Exceptions are logged and leave the failure in place.
        /// </summary>
        public override IResult IsDocumentSaved()
		{
            UIResult uiResult = new UIResult();
            uiResult.SetFailure(m_strFail);
            try
            {
                Presentation book = this.ActiveDocument as Presentation;
                if (book != null && book.Saved == MsoTriState.msoTrue && System.IO.File.Exists(book.FullName))
                {
                    uiResult.SetObject(true);
                }
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
            return uiResult;
        }

        /// <summary>
        /// The Presentations.Open arguments after the file name are ReadOnly, Untitled and
        /// WithWindow, so the file opens read-write, under its own name and in a visible window.
        /// The result is true only when a presentation object comes back; errors are logged and
        /// leave the initial failure.
        /// </summary>
        public override IResult OpenSavedDocument(string file)
        {
            UIResult uiResult = new UIResult();
            uiResult.SetFailure(m_strFail);
            try
            {
                
                Presentation book =	m_app.Presentations.Open(file,MsoTriState.msoFalse,MsoTriState.msoFalse,MsoTriState.msoTrue);
                if(book!=null)
                    uiResult.SetObject(true);
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            return uiResult;
        }

		/// <summary>
		/// Reads ActivePresentation afresh on every access. SubclassHWND treats a throw or a null
		/// from this getter as the sign that no presentation is left.
		/// </summary>
		public override object ActiveDocument
		{
			get
			{
                return m_app.ActivePresentation;
			} 
		}

        /// <summary>
        /// Hidden properties live in the active presentation's Tags collection, so they travel with
        /// the saved file. A null tag value is returned as an empty string.
        /// </summary>
        public override string GetHiddenProperty(string strProp)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod() );
            Log.LogParam( "property", strProp );

            string objValue = null;
            objValue = m_app.ActivePresentation.Tags[ strProp ];

            logEntry.Exit();
            return (objValue != null)?objValue:String.Empty;
        }

        /// <summary>
        /// Writes into the active presentation's Tags under strProp; the value reaches disk only
        /// when the presentation itself is saved.
        /// </summary>
        public override void SetHiddenProperty(string strProp, string strValue)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod() );
            Log.LogParam( "property", strProp );
            Log.LogParam( "value", strValue );

            m_app.ActivePresentation.Tags.Add(strProp, strValue);
            
            logEntry.Exit();
        }

        /// <summary>
        /// Freezes painting of the PowerPoint main window with LockWindowUpdate and unlocks it by
        /// passing a zero handle. Win32 locks at most one window at a time, so unlocking releases
        /// whichever window is locked, and UpdateWindow then repaints the application window at
        /// once.
        /// </summary>
        public override void SetScreenUpdating(bool bEnable)
        {
            if (bEnable)
            {
                User.LockWindowUpdate(IntPtr.Zero);
                User.UpdateWindow(new IntPtr(m_app.HWND)); // Force a refresh.                
            }
            else
            {
                User.LockWindowUpdate(new IntPtr(m_app.HWND));
            }
        }

        /// <summary>
        /// The body is empty, so the post-rendering step does nothing for PowerPoint.
        /// </summary>
        public override void PostRendering()
        {
        }

        /// <summary>
        /// The message hook created by InitWindowHandler. It is null until a close with unsaved
        /// changes, and null again after ReleaseHWND.
        /// </summary>
        private SubclassHWND s;
        /// <summary>
        /// Stops intercepting messages for the subclassed window and drops the hook. s must not be
        /// null, so this may only follow InitWindowHandler.
        /// </summary>
        public void ReleaseHWND()
        {
            s.ReleaseHandle();
            s = null;
        }

	}
    /// <summary>
    /// A NativeWindow that watches a PowerPoint document window during a pending close. It runs the
    /// report-tree cleanup once the manager no longer has an active presentation.
    /// </summary>
    public class SubclassHWND : NativeWindow
    {
        private OfficeManager officeManager;

        public SubclassHWND(OfficeManager manager)
        {
            officeManager = manager;
        }

        /// <summary>
        /// Runs for every message the window receives. While closing is true, it reads
        /// ActiveDocument and treats an exception the same as null. When no document is left, it
        /// clears the report tree, resets closing and detaches itself through ReleaseHWND. The
        /// message is then passed to base.WndProc in every case, so the window keeps its normal
        /// handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (officeManager.closing)
            {
                object document = null;
                try
                {
                    document = officeManager.ActiveDocument;
                }
                catch
                {
                    document = null;
                }

                if (document == null)
                {
                    Engine.Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
                    officeManager.closing = false;
                    officeManager.ReleaseHWND();
                }
            }
            // Pass the message to the default implementation
            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Holds static helpers only; being abstract with a protected constructor, it is not created
    /// directly. Most helpers take the application or shape as object and cast it with as, so an
    /// argument of the wrong type throws NullReferenceException at the first member access.
    /// </summary>
    public abstract class OfficeUtils
	{
        /// <summary>
        /// A mutable limit on table rows and columns, shared process-wide. The OfficeManager
        /// constructor may change it, so it must be read when used, not copied once.
        /// </summary>
        public static int COC_TABLE_MAXSIZE = 25;

		/// <summary>
		/// The tag key under which report shapes store their element name. FindShapes and
		/// GetShapeName read it, and DrawImages writes it onto added pictures.
		/// </summary>
		public const string COC_SHAPE_NAME = "COC_NAME";
        public const string COC_TAG_NAMEDSHAPES = "NAMEDSHAPES";
		
        /// <summary>
        /// Type.Missing, exposed through Missing for COM calls whose optional arguments are left at
        /// their defaults.
        /// </summary>
        private static Object m_missing = Type.Missing;

        protected OfficeUtils () {}

		/// <summary>
		/// An empty location means the current slide, found through GetActiveSlideName. Any other
		/// value is returned unchanged, and the application is used only in the empty case.
		/// </summary>
		public static string GetLocation( object application, String location )
		{
			if( location == string.Empty )
			{
				return GetActiveSlideName(application);
			}

			return location;
        }

        /// <summary>
        /// Returns the Name of the first slide in the active window's slide selection. An empty
        /// presentation, a null selection, an empty SlideRange or any exception all give an empty
        /// string.
        /// </summary>
        public static string GetActiveSlideName(object application)
        {
            Application app = application as Application;
            try 
            {
                if (app.ActivePresentation.Slides.Count > 0 
                    && app.ActiveWindow.Selection != null)
                {
                    SlideRange selection = app.ActiveWindow.Selection.SlideRange;
                    if (selection.Count > 0)
                    {
                        Slide slide = selection[1]; // Only support select one slide at a time.
                        if (slide != null)
                            return slide.Name;
                    }
                }
            }
            catch(Exception) {}
            return string.Empty;
        }

		/// <summary>
		/// A convenience overload that discards the parallel slide list.
		/// </summary>
		public static ArrayList FindShapes( object pp_app, string name )
		{
			ArrayList shapes = new ArrayList();
			ArrayList slides = new ArrayList();
			FindShapes( pp_app, name, shapes, slides );
			return shapes;
		}

		/// <summary>
		/// Walks every shape on every slide and adds each one whose COC_SHAPE_NAME tag equals name
		/// exactly, with case counted. Shapes and Slides stay parallel, so Slides[i] holds
		/// Shapes[i], and a name used on two slides gives two entries in each list. Both lists are
		/// appended to and never cleared.
		/// </summary>
		public static void FindShapes( object pp_app, string name, ArrayList Shapes, ArrayList Slides )
		{
            foreach (Slide slide in (pp_app as Application).ActivePresentation.Slides)
			{
                foreach (Shape shape in slide.Shapes)
				{
					if( shape.Tags[COC_SHAPE_NAME] == name )
					{
						Shapes.Add( shape );
						Slides.Add( slide );
					}
				}
			}
		}

		/// <summary>
		/// Empties every shape tagged with name. A table keeps its size but has each cell's text
		/// set to empty. An MSGraph chart is reached by late binding, from the OLE object through
		/// Application and DataSheet to Cells, where ClearContents empties the datasheet. A shape
		/// that is neither a table nor an OLE object whose ProgID contains MSGraph.Chart is not
		/// cleared.
		/// </summary>
		public static void ClearShape( object pp_app, string name, bool updateAndQuit )
		{
			ArrayList shapes = FindShapes( pp_app, name );
			
			for( int i = 0; i < shapes.Count; i++ )
			{
                Shape shape = (Shape)shapes[i];

                if (shape.HasTable == MsoTriState.msoTrue)
                {
                    // The counts are read once before the loops. Cells are 1-based, so a 3x4 table
                    // gets 12 writes, from (1,1) to (3,4).
                    int rowCount = shape.Table.Rows.Count;
                    int colCount = shape.Table.Columns.Count;

                    for (int j = 1; j <= rowCount; j++)
                    {
                        for (int k = 1; k <= colCount; k++)
                        {
                            shape.Table.Cell(j, k).Shape.TextFrame.TextRange.Text = string.Empty;
                        }
                    }
                }
                else if (shape.OLEFormat.ProgID.IndexOf("MSGraph.Chart") >= 0) 
                {
                    // We are working with a graph object
                    object objGraph = shape.OLEFormat.Object;
                    object objChart = objGraph.GetType().InvokeMember("Application", BindingFlags.Public|BindingFlags.GetProperty, null, objGraph, null);

					try
					{
                        object objDataSheet = objChart.GetType().InvokeMember("DataSheet", BindingFlags.Public|BindingFlags.GetProperty, null, objChart, null);
                        object objCells = objDataSheet.GetType().InvokeMember("Cells", BindingFlags.Public|BindingFlags.GetProperty, null, objDataSheet, null);						
                        objCells.GetType().InvokeMember("ClearContents", BindingFlags.Public|BindingFlags.InvokeMethod, null, objCells, null);

						if( updateAndQuit )
						{
							// Update the chart, weird MSGraph lamps and update, causing the
							// chart to be removed!  Without this, the chart references are left
							// as formulals in the tag anyway.
                            objChart.GetType().InvokeMember("Update", BindingFlags.Public|BindingFlags.InvokeMethod, null, objChart, null);
						}
					}
					finally
					{
						// Quit sits in finally, so with updateAndQuit the chart application is
						// closed even when reading or clearing the datasheet throws.
						if( updateAndQuit )
						{
							objChart.GetType().InvokeMember("Quit", BindingFlags.Public|BindingFlags.InvokeMethod, null, objChart, null);
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes one value into the chart's datasheet by setting Cells.Item(row, col) through late
		/// binding, inside a USCultureSwitcher scope that is disposed when the write ends. The
		/// chart is neither updated nor closed here; UpdateGraph does both.
		/// </summary>
		public static void SetGraphCell(Shape shape, int row, int col, string sValue)
		{
			using( USCultureSwitcher m_wks = new USCultureSwitcher() )
			{
				object objGraph = shape.OLEFormat.Object;
				object objChart = objGraph.GetType().InvokeMember("Application", BindingFlags.Public|BindingFlags.GetProperty, null, objGraph, null);
				object objDataSheet = objChart.GetType().InvokeMember("DataSheet", BindingFlags.Public|BindingFlags.GetProperty, null, objChart, null);
				object objCells = objDataSheet.GetType().InvokeMember("Cells", BindingFlags.Public|BindingFlags.GetProperty, null, objDataSheet, null);

				objCells.GetType().InvokeMember("Item", BindingFlags.Public|BindingFlags.SetProperty, null, objCells, new object[]{row, col, sValue});
			}
		}

		/// <summary>
		/// Calls Update and then Quit on the chart's Application object. Because Update comes
		/// first, pending datasheet changes are applied before the chart application closes.
		/// </summary>
		public static void UpdateGraph(Shape shape)
        {
			using( USCultureSwitcher m_wks = new USCultureSwitcher() )
			{
				// We are working with a graph object
				object objGraph = shape.OLEFormat.Object;
				object objChart = objGraph.GetType().InvokeMember("Application", BindingFlags.Public|BindingFlags.GetProperty, null, objGraph, null);
				objChart.GetType().InvokeMember("Update", BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod, null, objChart, null);
				objChart.GetType().InvokeMember("Quit", BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod, null, objChart, null);
			}
        }

		/// <summary>
		/// Deletes every shape that carries name as its tag, on all slides. FindShapes builds a
		/// separate list first, so deleting does not disturb the walk over the slide collections.
		/// </summary>
		public static void DeleteShape( object pp_app, string name )
		{
			ArrayList shapes = FindShapes( pp_app, name );
			
			for( int i = 0; i < shapes.Count; i++ )
			{
                Shape shape = (Shape)shapes[i];
				shape.Delete();
			}
		}

         /// <summary>
         /// Returns the largest row count among the shapes tagged shapename. A table adds its
         /// Rows.Count, and any other shape adds its MAXROWS tag read as an integer. A missing or
         /// non-numeric tag is skipped by the empty catch. A 12-row table plus a chart whose
         /// MAXROWS tag is "30" gives 30, and no matching shape gives 0.
         /// </summary>
         public static int GetMaxRows(object pp_app, string shapename)
        {
            int maxRows = 0;
            ArrayList shapes = FindShapes(pp_app, shapename);
            for (int i = 0; i < shapes.Count; i++)
            {
                Shape shape = (Shape)shapes[i];
                if (shape.HasTable == MsoTriState.msoTrue)
                {
                    maxRows = Math.Max(maxRows, shape.Table.Rows.Count);
                }
                else
                {
                    try
                    {
                        maxRows = Math.Max(maxRows, Convert.ToInt32(shape.Tags["MAXROWS"]));
                    }
                    catch { }
                }
            }
            return maxRows;
        }



		/// <summary>
		/// Reads the COC_SHAPE_NAME tag of the first shape in a shape or text selection; other
		/// selection types give an empty string. The argument is cast with as, so a null or
		/// non-Selection argument throws on target.Type.
		/// </summary>
		public static string GetShapeName(object otarget)
		{
            Selection target = otarget as Selection;

			string name = string.Empty;
            if (target.Type == PpSelectionType.ppSelectionShapes || target.Type == PpSelectionType.ppSelectionText)
            {
                if (target.ShapeRange != null && target.ShapeRange.Count >= 1 ) // This check is for text book mark selections
				{
                    name = target.ShapeRange[1].Tags[OfficeUtils.COC_SHAPE_NAME];
				}
			}

			return name;
		}

        /// <summary>
        /// Brings a table to nRows rows, clamped between 1 and COC_TABLE_MAXSIZE. Extra rows are
        /// deleted from the bottom up so the remaining indices stay valid, and missing rows are
        /// added at the end with Rows.Add(-1). For a 5-row table with a limit of 25, nRows 30
        /// becomes 25 and adds 20 rows, while nRows 0 becomes 1 and deletes rows 5 down to 2.
        /// Shapes without a table are ignored.
        /// </summary>
        public static void ResizeShapeRows(object oShape, int nRows)
        {
            Shape shape = oShape as Shape;
            if (shape.HasTable == MsoTriState.msoTrue)
            {
                int currentNumRows = shape.Table.Rows.Count;
                nRows = Math.Min(nRows, OfficeUtils.COC_TABLE_MAXSIZE);
                nRows = Math.Max(nRows, 1);
                // If we need to shrink the table, do it.
                if (currentNumRows > nRows)
                {
                    for (int idx = currentNumRows; idx > nRows; idx--)
                    {
                        shape.Table.Rows[idx].Delete();
                    }
                }
                // If we need to grow the table, do it.
                if (currentNumRows < nRows)
                {
                    for (int idx = currentNumRows; idx < nRows; idx++)
                    {
                        shape.Table.Rows.Add(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same clamping and order as ResizeShapeRows, applied to columns. A 10-column
        /// table asked for 3 loses columns 10 down to 4, and a request above the limit stops at
        /// COC_TABLE_MAXSIZE.
        /// </summary>
        public static void ResizeShapeColumns(object oShape, int nCols)
        {
            Shape shape = oShape as Shape;
            if (shape.HasTable == MsoTriState.msoTrue)
            {
                int currentNumCols = shape.Table.Columns.Count;
				nCols = Math.Min(nCols, OfficeUtils.COC_TABLE_MAXSIZE);
				nCols = Math.Max(nCols, 1);

                // 1 by 1 base...
                // If we need to shrink the table, do it.
                if (currentNumCols > nCols)
                {
					for (int idx = currentNumCols; idx > nCols; idx--)
					{
						shape.Table.Columns[idx].Delete();
					}
                }
                // If we need to grow the table, do it.
                if (currentNumCols < nCols)
                {
					for (int idx = currentNumCols; idx < nCols; idx++)
					{                        
						shape.Table.Columns.Add(-1);
					}
                }
            }
        }

		/// <summary>
		/// Picks the font size from the row count: 12 for up to 10 rows, 10 for 11 to 20, and 8
		/// above that, so a 15-row table gets 10. The size is set on cell (1,1), that cell's
		/// formatting is copied with PickUp, and Apply puts it on the whole table shape. Errors
		/// from PickUp or Apply are swallowed, which leaves only the first cell resized.
		/// </summary>
		public static void SetTableFontSize(object oShape)
		{
			Shape shape = oShape as Shape;
			if (shape.HasTable == MsoTriState.msoTrue)
			{
                    int rowCount = shape.Table.Rows.Count;
                    int colCount = shape.Table.Columns.Count;

                    int fontSize = 8;
                    if (rowCount <= 10)
                    {
                        fontSize = 12;
                    }    
                    else if (rowCount <= 20)
                    {
                        fontSize = 10;
                    }
                    else
                    {
                        fontSize = 8;
                    }

                    Cell cell = shape.Table.Cell(1, 1);
                    // An empty first cell gets a single space, so its text range has a character
                    // to carry the font size before the formatting is picked up.
                    if (cell.Shape.TextFrame.TextRange.Text == string.Empty)
                    {
                        cell.Shape.TextFrame.TextRange.Text = " ";
                    }
                    cell.Shape.TextFrame.TextRange.Font.Size = fontSize;

                    try
                    {
                        cell.Shape.PickUp();
                        shape.Apply();
                    }
                    catch (Exception) { }
                }
        }

		/// <summary>
		/// Places the images of a list or crosstab element into its table on the slide; other
		/// element types return at once. Each MultiImage names a table cell, and its images are
		/// laid out left to right from that cell's top-left corner. Inline rendering fills the cell
		/// background with the first image. Otherwise each image becomes a separate picture tagged
		/// UniqueName_Name, so FindShapes and DeleteShape can find it. Without refresh the row and
		/// column grow to fit; with refresh the pictures are scaled to the existing cell.
		/// </summary>
		public static void DrawImages(  List<ADraw.MultiImage> Images, Shape shape, Slide slide, BaseReportElement element, Renderer.PowerPoint.ReportRenderer renderer, bool refresh )
		{
			if(element.Type!=ReportElementType.List && element.Type!=ReportElementType.Crosstab) return;

			String name = element.UniqueName+"_"+element.Name;
			foreach(ADraw.MultiImage m in Images)
			{
                Shape image = null;
				// The cell's position and size are read once per MultiImage. Later images in the
				// same cell move only through left, and the original width and height are used for
				// scaling.
				float top = shape.Table.Cell(m.row, m.column).Shape.Top;
				float left = shape.Table.Cell(m.row, m.column).Shape.Left;
				float oldLeft = left;
				float width = shape.Table.Columns[m.column].Width;
				float height = shape.Table.Rows[m.row].Height;
				float imageHeight = 0;

				foreach (ADraw.Imagedata data in m.images)
				{
					// extract image to temporary file and add it to the slide
					String file = System.IO.Path.GetTempFileName();
					Bitmap curImage = null;
					bool isErrorImage = false;
				
					// The bitmap is first generated from the URL. A null result falls back to the
					// renderer and the element's data source. A URL containing "&ccs_color=" is
					// split there: the part before it is fetched and the part after it goes to
					// UpdateImage. Any exception, including a null bitmap reaching Save, brings in
					// the BMP_ERROR_IMAGE resource instead.
					try
					{
						curImage = Prirevia.DALBENOR.Engine.ReportData.Image.GenerateImage(data.url);

						if (curImage == null)
						{
							if (data.url.Contains("&ccs_color"))
							{
								string[] imageurl = data.url.Split(new string[] { "&ccs_color=" }, StringSplitOptions.RemoveEmptyEntries);
								curImage = renderer.GetBitmap(element.DataSourceURL, imageurl[0]);
								curImage = Prirevia.DALBENOR.Engine.ReportData.Image.UpdateImage(curImage, imageurl[1]);
							}
							else
							{
								curImage = renderer.GetBitmap(element.DataSourceURL, data.url);
							}
						}
						curImage.Save(file);
					}
					catch
					{
						// The resource bitmap is marked as an error image, so it is not disposed
						// at the end of the iteration.
						curImage = Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
						isErrorImage = true;
						curImage.Save(file);
					}

					if (element.RenderImagesInline)
					{
						left += curImage.Width;
						imageHeight = curImage.Height;
						shape.Table.Cell(m.row, m.column).Shape.Fill.UserPicture(file);
					}
					else
					{
						
						if (refresh)
						{
							float newWidth = width;
							float newHeight = height;

							// Scaling keeps the aspect ratio by using the smaller of the width and
							// height ratios, and happens only when both dimensions differ from the
							// cell's. A 100x50 cell with a 200x200 image gives ratios 0.5 and
							// 0.25, so the width becomes 0.25 x 200 = 50 and the picture is 50x50.
							// A 200x50 image matches the height and is placed at the cell size of
							// 100x50.
							if (width != curImage.Width && height != curImage.Height)
							{
								if ((width / curImage.Width) < (height / curImage.Height))
								{
									newHeight = (width / curImage.Width) * curImage.Height;
								}
								else
								{
									newWidth = (height / curImage.Height) * curImage.Width;
								}
							}

							image = slide.Shapes.AddPicture(file, MsoTriState.msoFalse, MsoTriState.msoTrue, left, top, newWidth, newHeight);
						}
						else
						{
							// A width and height of -1 let PowerPoint use the picture's own size.
							image = slide.Shapes.AddPicture(file, MsoTriState.msoFalse, MsoTriState.msoTrue, left, top, -1, -1);
						}

						image.Tags.Add(OfficeUtils.COC_SHAPE_NAME, name);

						// left moves past each picture so the next one in the cell goes to its
						// right. imageHeight keeps only the height of the most recent picture.
						left += image.Width;
						imageHeight = image.Height;
					}

					if (!refresh)
					{
						// The column is set to the larger of the cell width and the combined width
						// of the pictures so far, and the row to the larger of its height and the
						// last picture's, so neither ever shrinks. The indices come from the image
						// data's own colindex and rowindex.
						shape.Table.Columns[data.colindex].Width = Math.Max(width, left - oldLeft);
						shape.Table.Rows[data.rowindex].Height = Math.Max(height, imageHeight);
					}

					// The picture is embedded in the slide, so the temporary file and bitmap are no
					// longer needed.
					try { System.IO.File.Delete(file); } catch { }
					if (!isErrorImage && curImage != null)
					{
						curImage.Dispose();
					}

					// In inline mode only the first image of each cell is used, since each
					// UserPicture call would replace the cell fill.
					if (element.RenderImagesInline)
					{
						break;
					}				
				}
			}
		}

		public static object Missing
		{
			get
			{
				return m_missing;
			}
		}

        /// <summary>
        /// Reduces a name to word characters. A leading digit first gets an underscore prefix, then
        /// every non-word character is removed. "3 Sales-Q1" becomes "_3 Sales-Q1" and then
        /// "_3SalesQ1".
        /// </summary>
        public static string FixString(string strName) 
        {
            string pattern = "^\\d";
            if (System.Text.RegularExpressions.Regex.IsMatch(strName, pattern))
            {
                strName = "_" + strName;
            }
            
            pattern = "\\W";
            strName = System.Text.RegularExpressions.Regex.Replace(strName, pattern, string.Empty);
            return strName;
        }

        /// <summary>
        /// Does the same cleanup, then shortens a result longer than max by keeping max / 2
        /// characters from each end. With max 10, "_3SalesQ1Totals" (15 characters) becomes "_3Sal"
        /// + "otals" = "_3Salotals". An odd max such as 9 keeps 4 characters from each end, giving
        /// 8 characters.
        /// </summary>
        public static string FixString(string strName, int max) 
        {
            string pattern = "^\\d";
            if (System.Text.RegularExpressions.Regex.IsMatch(strName, pattern))
            {
                strName = "_" + strName;
            }
            
            pattern = "\\W";
            strName = System.Text.RegularExpressions.Regex.Replace(strName, pattern, string.Empty);

            // Must handle long table name. Even though Excel table name only supports 3xx character, Access refuses to do so.
            if(strName.Length > max) {
                int frontPart = max / 2;
                strName = strName.Substring(0, frontPart) + strName.Substring(strName.Length - frontPart, frontPart);;
            }
            return strName;
        }
	}
}
