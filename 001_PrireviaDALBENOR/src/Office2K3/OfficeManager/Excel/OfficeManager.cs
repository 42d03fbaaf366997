/*
 * Adapts a running Excel application to the reporting engine's Office manager contract. The
 * constructor subscribes to workbook and sheet events, which refresh the add-in UI, clear report
 * trees when the last workbook closes, and remove copied named ranges when a sheet is activated.
 * The override methods answer the engine's queries: cell addresses, named ranges, which report
 * owns a selection, and where a report ends. Other overrides prompt for import locations and save
 * or open workbooks. Per-workbook settings are kept as custom properties on a very hidden cache
 * worksheet, which SaveDocument writes just before saving.
 */
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using static Prirevia.Office.Framework.Service;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.WinAPI;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Resource = Prirevia.DALBENOR.Utility.Resource;
using Service = Prirevia.DALBENOR.Engine.Service;

namespace Prirevia.DALBENOR.Office2K3.OfficeManager.Excel
{
	public class OfficeManager : AOfficeManager
	{
	
		/// <summary>
		/// Set once in the constructor; every method reads and writes Excel through this object.
		/// </summary>
		protected Prirevia.Office.Framework.Excel.Application m_app;
		protected Win32Window m_OfficeWindow;

		/// <summary>
		/// Set by Workbook_BeforeClose and read by Workbook_Deactivate, so the deactivate that
		/// follows a close can be told apart from switching between workbooks.
		/// </summary>
		private bool closing=false;

		#region COffice2003

		/// <summary>
		/// app must be the framework's Excel Application; any other object leaves m_app null, and
		/// the first event subscription then throws.
		/// </summary>
		public OfficeManager(Object app)
		{
			m_app = app as Prirevia.Office.Framework.Excel.Application;
			m_app.WorkbookActivate +=new AppEvents_WorkbookActivateEventHandler(Workbook_Activate);
			m_app.WorkbookBeforeSave +=new AppEvents_WorkbookBeforeSaveEventHandler(Workbook_BeforeSave);
			m_app.SheetBeforeRightClick +=new AppEvents_SheetBeforeRightClickEventHandler(Workbook_BeforeRightClick);
			m_app.WorkbookBeforeClose +=new AppEvents_WorkbookBeforeCloseEventHandler(Workbook_BeforeClose);
			m_app.WorkbookDeactivate+=new AppEvents_WorkbookDeactivateEventHandler(Workbook_Deactivate);
			m_app.SheetActivate +=new AppEvents_SheetActivateEventHandler(Sheet_Activate);
			m_OfficeWindow = new Win32Window( m_app.Hwnd );
		}

		private void Workbook_Activate( Workbook book )
		{
			Service.UIManager.Update();
			closing = false;
		}

		private void Workbook_Deactivate( Workbook book )
		{
			// Excel still counts the closing workbook during its deactivate event, so a count of 1
			// means the last open workbook is going away and the report tree is emptied.
			if(closing && m_app.Workbooks.Count==1)
			{
				Service.UIManager.ReportMgr.ActiveTree.ClearTreeNodesOnClose();
				closing=false;
			}
			Service.UIManager.Update();
		}

		private void Workbook_BeforeSave( Workbook book, bool SaveAsUI, ref bool Cancel )
		{
			Service.UIManager.DoSaveReport();
		}

		private void Workbook_BeforeClose( Workbook book, ref bool Cancel )
		{
			// Mirrors the Cancel flag as it stands when this handler runs, so a close that was
			// cancelled earlier does not later clear the tree.
			if(! Cancel)
			{
				closing = true;
			}
			else
			{
				closing = false;
			}
		}

		private void Workbook_BeforeRightClick( object obj, Range range,ref bool Cancel )
		{
			Service.ContextMenuManager.DocumentBeforeRightClick(range);
		}

		private void Sheet_Activate( object sheet )
		{
			Worksheet wks = sheet as Worksheet;

			// Chart sheets and other non-worksheet sheets have no cell ranges to tidy, so they are
			// ignored.
			if (wks == null)
			{
				return;
			}

			// The full list of names and shape alternative texts in the workbook is passed along,
			// so the utility can tell copied report ranges from the ones still in use.
			IResult namedRanges =
				Prirevia.DALBENOR.Engine.Service.OfficeManager.GetNamedRangesList();
			ArrayList usedNames = namedRanges.ResultObject as ArrayList;

			OfficeUtils.removeCopiedCOCNamedRanges(wks, m_app, usedNames);
			
		}

		#endregion

		#region ICOCOfficeManager Members

		public override string GetActiveLocation()
		{
			return OfficeUtils.GetAddress(m_app.ActiveCell);
		}

		public override string GetNamedRangeLocation(string name)
		{
			try
			{
				// Any lookup failure, such as an unknown name, is reported as an empty string
				// instead of an exception.
				return OfficeUtils.GetAddress(OfficeUtils.GetLocation(m_app,name));
			}
			catch
			{
				return string.Empty;
			}
		}

		public override string GetLocationValue(string location)
		{
			// Reading happens only for an address that resolves to a single contiguous area;
			// anything else yields an empty string.
			if(CheckValidLocation(location).ResultCode==ResultCodeEnum.SUCCESS)
			{
				return COCRange.ReadCell(m_app,location);
			}
			else
			{
				return string.Empty;
			}
		}

		public override string GetReportBottom(Report report)
		{
			Range bottom=null;

				// Finds the lowest last row over all imported elements of all pages. Example:
				// elements at A1:C5 and A10:D12 give the last row A12:D12, the offset moves it to
				// A13:D13, and the first cell returned is A13.
				foreach(Page pg in report.Pages)
				{
					foreach (BaseReportElement element in pg.ImportedElements)
					{
                        Range location = OfficeUtils.GetLocation(m_app, element.Name);
						if(location!=null)
						{
							Range r = location.Rows[location.Rows.Count,m_missing];
							if((bottom==null)||r.Row > bottom.Row)
								bottom = r;
						}
					}
				}
				// No element of the report has a resolvable range, so there is no bottom to
				// report.
				if(bottom==null)
					return string.Empty;
				bottom = bottom.get_Offset(1, Type.Missing);
				bottom = bottom.Cells[1,1];
				return OfficeUtils.GetAddress(bottom);
		}

		public override IResult GetSlideList()
		{
			throw new NotSupportedException("GetSlideList()");
		}
		
		public override string AddNewSlide()
		{
			throw new NotSupportedException("AddNewSlide()");
		}

		public override string AddNewSlide(int insertAfter)
		{
			throw new NotSupportedException("AddNewSlide()");
		}

		public override void CanDoImport()
		{
			// If in edit mode Column insert and deletes are performed
			// on a button click!
			Prirevia.Office.Framework.Service.Instance.OfficeManager.CheckEditMode();
		}
    
		public override IResult CheckValidLocation(string location)
		{
			ILogEntry entry=Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			UIResult result=new UIResult();
			Range range=null;
			try
			{
				// Try in the current worksheet
				if(m_app.ActiveSheet is Worksheet )
				{
					range=m_app.get_Range(location, m_missing);
				}
				else
				{
					// Try in all worksheets
					foreach(Worksheet sheet in m_app.Worksheets)
					{
						if(sheet!=null)
						{
							range=sheet.get_Range(location, m_missing);
							break;
						}
					}
					if(range==null)
					{
						result.SetFailure(string.Empty);
					}
				}

				// A multi-area address such as "A1,C3" is rejected; success carries an empty
				// string as its object.
				if(range.Areas.Count==1)
					result.SetObject(string.Empty);
				else
					result.SetFailure(string.Empty);
			}
			catch
			{
				result.SetFailure(string.Empty);
			}
			entry.Exit();
			return result;
		}

		//return in UI Result
		public override IResult GetNamedRangesList()
		{
			UIResult result=new UIResult();
			ArrayList list=new ArrayList();
			// The current culture is switched for the duration of the COM calls and restored in
			// the finally block, even when a call throws.
			System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
			
			try
			{
				Workbook book = m_app.ActiveWorkbook;
				foreach(Name name in book.Names)
				{
					// Name2 is collected for each workbook name; shape alternative texts follow,
					// so the list can contain both kinds and duplicates.
					list.Add(name.Name2);
				}
				// Support alternative text for named ranges
				foreach (Worksheet sheet in book.Worksheets)
				{
					for( int i=1; i <= sheet.Shapes.Count; i++ )
                    {
                        Shape shape = sheet.Shapes.Item(i);
                        if (shape != null && shape.AlternativeText != string.Empty)
                        {
                            list.Add(shape.AlternativeText);
                        }
                    }
				}
				result.SetObject(list);
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = ci;
			}
			return result;

		}

		public override int GetMaxRows(string shapename)
		{
			return 0;
		}
		public override int GetMaxCols(string shapename)
		{
			return 0;
		}
		public override int GetMaxSupportedRows()
		{
			return 0;
		}
		/// <summary>
		/// Only the column limit is non-zero here; the other three limits return 0.
		/// </summary>
		public override int GetMaxSupportedCols()
		{
			return 255;
		}
		public override bool CheckValidElementName(COCElementTypes elementType, string elementName,ArrayList usedNames)
		{

			// Names longer than 215 characters or containing a space are refused before the
			// used-name lookup.
			if(elementName.Length > 215)
			{
				return false;
			}
			if(elementName.IndexOf(" ")>=0)
			{
				return false;
			}

			// ArrayList.BinarySearch needs usedNames sorted with the same case-insensitive
			// comparison; otherwise an existing name can be missed. A match in any letter case
			// counts as taken.
			if(usedNames.BinarySearch(elementName, new System.Collections.CaseInsensitiveComparer()) >= 0 )
			{
				return false;
			}
		
			return true;
		}

		public override Report GetActiveReport(object selection)
		{
			try
			{
				// With no selection given, the active cell is tested instead.
				if(selection==null)
				{
					selection=m_app.ActiveCell;
				}
				Range selectedRange=selection as Range;

				if(Service.UIManager.ReportMgr.ActiveReportList==null)
				{
					return null;
				}
				foreach(Report report in Service.UIManager.ReportMgr.ActiveReportList.Values)
				{
					foreach(Page page in report.Pages)
					{
						foreach (BaseReportElement element in page.ImportedElements)
						{
							// A crosstab is matched by its main range first, then by its
							// "_Columns" range if columns are shown, then by its "_Rows" range if
							// rows are shown.
							if (element is Crosstab)
							{
								Crosstab crosstab = element as Crosstab;
								Range mrange = OfficeUtils.GetLocation(m_app, crosstab.Name);
								if(OfficeUtils.Intersect(selectedRange,mrange))
								{
									return report;
								}
								else
								{
									mrange = OfficeUtils.GetLocation(m_app,crosstab.Name+"_Columns");
									if(crosstab.ShowCols&&OfficeUtils.Intersect(selectedRange,mrange))
									{
										return report;
									}
									else
									{
										mrange = OfficeUtils.GetLocation(m_app,crosstab.Name+"_Rows");
										if(crosstab.ShowRows&&OfficeUtils.Intersect(selectedRange,mrange))
										{
											return report;
										}
									}
								}
							}
							else if (element is Prirevia.DALBENOR.Engine.ReportData.Chart || element is Image)
							{
							}
							else
							{
								// check if there is named range against all other elements
								try
								{
									Range mrange = OfficeUtils.GetLocation(m_app, element.Name);
									if(OfficeUtils.Intersect(selectedRange,mrange))
									{
										return report;
									}
								}
								catch
								{
									// do nothing here 
								}
							}
						}
					}
				}
				return null;
			}
			catch(Exception e)
			{
				// Any other failure is logged and treated as no owning report.
				Log.LogException(e);
			}
			return null;
		}

		public override Prirevia.DALBENOR.Engine.DataSource.IResult PromptImportLocation(string prompt, string title, string initValue)
		{
			ILogEntry entry=Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			// send the Office window to the back of the z-order
			SendWindowToBack(Prirevia.DALBENOR.Engine.Service.OfficeManager.GetOfficeWindow().Handle);
			
			Range inRange;
			try
			{
			// An empty initial value or one that cannot be resolved falls back to the active cell,
			// so the prompt always opens with a valid address.
			if (initValue == string.Empty)
			{
				inRange = m_app.ActiveCell;
			}
			else
			{
				inRange = m_app.get_Range(initValue,m_missing);
			}

			}
			catch(Exception inputRangeException)
			{
				Log.LogException(inputRangeException);
				inRange = m_app.ActiveCell;
			}

			string resultValue = OfficeUtils.GetAddress(inRange);

			UIResult result=new UIResult();
			object obj = null;

			try
			{
				int x1=0;
				int y1=0;
				int type=8;
				// Excel's InputBox returns a Range when the user picks cells and another value on
				// Cancel; only a Range is accepted below.
				obj = m_app.InputBox(prompt, title, resultValue, x1, y1, m_missing, m_missing, type);
			}
			catch(Exception e)
			{
				Log.LogException(e);
				result.SetFailure(e.Message);
				return result;
			}

			if(obj is Range)
			{
				resultValue = OfficeUtils.GetAddress(obj as Range);
				result.SetObject(resultValue);
			}
			else
			{
				// Anything other than a Range is treated as the user cancelling, not as a failure.
				result.SetCancel();
			}
			entry.Exit();
			return result;
		}
		public override bool DisplayAlerts
		{
			get
			{
				try
				{
					return m_app.DisplayAlerts;
				}
				catch
				{
					// Any COM error while reading or writing the setting is replaced by a
					// localized ApplicationException, so callers get a readable message instead of
					// the raw COM error.
					throw new ApplicationException(Resource.getMessage("ERR_EXCEL_EDIT_MODE"));
				}
			}
			set
			{
				try
				{
					m_app.DisplayAlerts = value;
				}
				catch
				{
					throw new ApplicationException(Resource.getMessage("ERR_EXCEL_EDIT_MODE"));
				}
			}
		}

		public override bool Interactive 
		{
			get
			{
				try
				{
					return m_app.Interactive; 
				}
				catch
				{
					// Same translation as DisplayAlerts: any COM error becomes the localized
					// edit-mode message.
					throw new ApplicationException(Resource.getMessage("ERR_EXCEL_EDIT_MODE"));
				}
			}
			set
			{
				try
				{
					m_app.Interactive = value;
				}
				catch
				{
					throw new ApplicationException(Resource.getMessage("ERR_EXCEL_EDIT_MODE"));
				}
			}
		}
		public override bool ShowWindowsInTaskbar
		{get{return m_app.ShowWindowsInTaskbar;}}

		public override IResult SaveDocument()
		{
			UIResult result=new UIResult();
			string fail=Resource.getMessage("ERR_MSC_OPERATION_FAILED");

			// Result protocol: failure with a message when there is no workbook or an exception
			// occurs, cancel when the dialog is dismissed, and the object true after a save.
			Workbook workbook=ActiveDocument as Workbook;
			if(workbook==null)
			{
				result.SetFailure(fail);
				return result;
			}

			try
			{
				// Plain save if the workbook is already an .xls file
				if	(workbook.FullName.EndsWith(".xls"))
				{
					SetHiddenProperty(SUPPRESS_SAVE, TRUE);	
					workbook.Save();
					result.SetObject(true);
					return result;
				}

				string suggestedName=workbook.Name;
				// A template name loses its extension, e.g. "Report.xlt" becomes "Report", so the
				// dialog adds ".xls" instead of suggesting the template itself.
				if (workbook.Name.EndsWith(".xlt"))
				{	
					suggestedName = suggestedName.Substring(0,suggestedName.LastIndexOf("."));
				}
				using(SaveFileDialog saveFileDlg = new SaveFileDialog())
				{
					saveFileDlg.Filter = "Microsoft Office Excel Workbook (*.xls)|*.xls";
					saveFileDlg.RestoreDirectory = true;
					saveFileDlg.AddExtension = true;
					saveFileDlg.FileName = suggestedName;
					saveFileDlg.CreatePrompt = false;
					saveFileDlg.OverwritePrompt=true;
					saveFileDlg.DefaultExt = ".xls";
					saveFileDlg.InitialDirectory = workbook.FullName;

					if (saveFileDlg.ShowDialog() == DialogResult.OK)
					{
						SetHiddenProperty(SUPPRESS_SAVE, TRUE);	

						string exFileName = saveFileDlg.FileName;
						// Saved in the classic workbook format that matches the dialog's only
						// filter.
						workbook.SaveAs(exFileName, XlFileFormat.xlWorkbookNormal,
							m_missing, m_missing, m_missing,
							m_missing, XlSaveAsAccessMode.xlNoChange, m_missing,
							m_missing, m_missing,
							m_missing, m_missing);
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
			catch(Exception e)
			{
				Log.LogException(e);
				result.SetFailure(fail);
				return result;
			}
		}

		public override string GetDocumentName()
		{
			Workbook workbook=ActiveDocument as Workbook;
			if(workbook!=null)
			{
				return workbook.Name;
			}
			return string.Empty;
		}

		public override string GetDocumentFullname()
		{
			Workbook workbook=ActiveDocument as Workbook;
			if(workbook!=null)
			{
				return workbook.FullName;
			}
			return string.Empty;
		}

		public override IResult IsDocumentSaved()
		{
			UIResult result=new UIResult();
			// The result starts as failure and becomes success only when every check passes;
			// exceptions are logged and leave it failed.
			result.SetFailure( m_strFail);

			try
			{
				Workbook workbook=ActiveDocument as Workbook;
				if(	workbook!=null
					&& workbook.Saved
					&& File.Exists(workbook.FullName))
				{
					result.SetObject(true);
				}
			}
			catch(Exception e)
			{
				Log.LogException(e);
			}
			return result;
		}

		public override IResult OpenSavedDocument(string file)
		{
			UIResult result=new UIResult();
			result.SetFailure( m_strFail);

			try
			{
				Workbook workbook= m_app.Workbooks.Open(file, m_missing, m_missing, m_missing, m_missing, m_missing, 
					m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing);
				// Activation makes the opened workbook the ActiveDocument that the other members
				// read.
				workbook.Activate();


				if(workbook != null)
				{
					result.SetObject(true);
				}
			}
			catch(Exception e)
			{
				Log.LogException(e);
			}
			return result;
		}
		
		#endregion

		/// <summary>
		/// Recalculate the Excel template at then end of the rendering operation.
		/// </summary>
		public override void PostRendering()
		{
			// A full rebuild recalculates every formula and its dependencies in all open
			// workbooks, not just the changed cells.
			m_app.CalculateFullRebuild();
		}
    
        public override object ActiveDocument
		{
			get
			{
					return m_app.ActiveWorkbook;
			}
		}
		
		public override string GetHiddenProperty(string strProp)
		{
			ILogEntry entry=Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			Log.LogParam("property", strProp);
			Worksheet wsPrireviaCache = null;

			Workbook activeWorkbook = ActiveDocument as Workbook;
			if(activeWorkbook==null)
			{
				return string.Empty;
			}

			// Property names are matched case-insensitively; a missing workbook, cache sheet or
			// property gives an empty string, and a non-string value gives null.
			if(activeWorkbook.Worksheets.Contains("BrinoVo_Cache"))
			{	
				//Get property worksheet
				wsPrireviaCache=activeWorkbook.Worksheets["BrinoVo_Cache"] as Worksheet;


				strProp = strProp.ToLower();
				for(int i=1; i <= wsPrireviaCache.CustomProperties.Count; i++)
				{
					CustomProperty prop = wsPrireviaCache.CustomProperties[i];
					if (strProp == prop.Name.ToLower())
					{
						// Exit is called on both return paths so the log entry is closed.
						entry.Exit();
						return prop.Value as string;
					}
				}
			}
			entry.Exit();
			return string.Empty;
		}

		public override void SetHiddenProperty(string strProp, string strValue)
		{
			ILogEntry entry=Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			Log.LogParam("property", strProp);
			Log.LogParam("value", strValue);
			Worksheet wsPrireviaCache = null;
	
			// exit here if we do not have a document
			Workbook activeWorkbook = ActiveDocument as Workbook;
			if(activeWorkbook==null)
			{
				// Without an active workbook there is nowhere to store the property, so the call
				// does nothing.
				return;
			}
		    
			if(activeWorkbook.Worksheets.Contains("BrinoVo_Cache"))
			{	
				//Get property worksheet
				wsPrireviaCache=activeWorkbook.Worksheets["BrinoVo_Cache"] as Worksheet;
			}
			else
			{
				//Create property worksheet
				wsPrireviaCache=m_app.ActiveWorkbook.Worksheets.Add(m_missing, m_missing, m_missing, m_missing) as Worksheet;
				wsPrireviaCache.Name="BrinoVo_Cache";
				wsPrireviaCache.Visible=XlSheetVisibility.xlSheetVeryHidden;
			}

			try
			{
				// An existing property with the same name in any case is removed first, so at most
				// one entry per name remains after the add.
				for(int i=1; i <= wsPrireviaCache.CustomProperties.Count; i++)
				{
					CustomProperty prop = wsPrireviaCache.CustomProperties[i];
					if (strProp.ToLower() == prop.Name.ToLower())
					{
						prop.Delete();
						break;
					}
				}
			}
			catch
			{
				// do nothing
			}

			try
			{
				// If Add fails, the properties are scanned again; the error is swallowed only when
				// an entry with the same name and value is already there, and rethrown otherwise.
				wsPrireviaCache.CustomProperties.Add(strProp, strValue);
			}
			catch(Exception e)
			{
				// SR TI 847301725 - This error is caused by lost ownership of the property
				// wsPrireviaCache.CustomProperties has been delete and re
				// this happens if the user deletes or adds something themselves in excel
				// Check the value ourselves - if it's correct , eat
				bool cachevalueok = false;
				for(int i=1; i <= wsPrireviaCache.CustomProperties.Count; i++)
				{
					CustomProperty prop = wsPrireviaCache.CustomProperties[i];
					if (strProp.ToLower() == prop.Name.ToLower() && strValue == (string)prop.Value)
					{
						cachevalueok = true;
						break;
					}
				}
				if (!cachevalueok)
					throw e;
				
			}
			entry.Exit();
		}

		#region ICOCOfficeManager Members

		public override void SetScreenUpdating(bool status)
		{
			// Turning updating off also makes Excel ignore remote requests, and turning it back on
			// accepts them again.
			m_app.ScreenUpdating =status;
			// FWBG SR TI 856658645
			m_app.IgnoreRemoteRequests = !status;
		}

		#endregion
	}
}
