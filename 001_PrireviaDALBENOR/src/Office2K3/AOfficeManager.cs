/*
 * Base for the Office application managers. It supplies the behaviour that does not depend on the
 * host document: window z-order through the Win32 SetWindowPos call, a message severity icon, and
 * a save dialog whose file filter follows the document class and Office version. Application
 * visibility, window handle, type and version are read from the framework service's office manager
 * rather than stored here. Everything tied to a specific host, such as locations, named ranges,
 * slides, saving and hidden document properties, is left abstract for subclasses.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.UI;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.UI.WinAPI;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// This class represents an Adapter class for all COC Office managers 
    /// regardless of the std supported.
    /// </summary>
    public abstract class AOfficeManager : IOfficeManager
    {
        /*********************************************************
		 * Implements IOfficeManager
		**********************************************************/
        protected object m_missing = System.Reflection.Missing.Value;
        /// <summary>
        /// Looked up from the message resources once per instance, when the manager is constructed.
        /// </summary>
        protected readonly string m_strFail = Resource.getMessage("ERR_MSC_OPERATION_FAILED");

        /*********************************************************
		 * Implements IOfficeManager
		**********************************************************/
        #region IOfficeManager Implementation

        public virtual MessageBoxIcon GetIcon( string Message )
        {
            // Messages carrying a COC code get an icon chosen by code range; see SeverityIcon.
            return SeverityIcon( Message );
        }

        /*********************************************************
	     * Implements IOfficeManager.SetAppFocus
	     **********************************************************/
        public void SetAppFocus( System.Windows.Forms.IWin32Window AppHWnd )
        {
            // The cursor is reset to the default before the window is raised. Only the z-order
            // changes, not the window's position or size.
            Util.SetWaitCursor( Cursors.Default );
            BringWindowToFront( AppHWnd.Handle );
        }

        /*********************************************************
		 * Implements IOfficeManager.IsApplicationVisible
		 **********************************************************/
        public bool IsApplicationVisible()
        {
            return Service.Instance.OfficeManager.IsApplicationVisible();
        }

        /*********************************************************
		 * Implements IOfficeManager.GetOfficeWindow
		 **********************************************************/
        public System.Windows.Forms.IWin32Window GetOfficeWindow()
        {
            // When the application is hidden, a wrapper around handle zero is returned instead of
            // the application window.
            if ( Service.Instance.OfficeManager.IsApplicationVisible() )
            {
                return new Win32Window( Service.Instance.OfficeManager.ApplicationHwnd );
            }
            else
            {
                return new Win32Window( 0 );
            }
        }

        /*********************************************************
		 * Implements IOfficeManager.ApplicationType
		 **********************************************************/
        public OfficeAppType ApplicationType
        {
            get
            {
                return Service.Instance.OfficeManager.ApplicationType;
            }
        }

        /*********************************************************
		 * Implements IOfficeManager.ApplicationVersion
		 **********************************************************/
        public OfficeAppVersion ApplicationVersion
        {
            get
            {
                return Service.Instance.OfficeManager.ApplicationVersion;
            }
        }

        /// <summary>
		/// Determines if import is allowed into the surrounding document.
		/// </summary>
		/// <exception cref="COC_Exception">If import is prohibited.</exception>
		public virtual void CanDoImport()
        {
        }

        /// <summary>
        /// Prompts the user for a save location for the newly imported document.
        /// </summary>
        /// <param name="pNode">The PortalNode for the import</param>
        /// <returns>The full path, filename, and extension that the document should be saved as.</returns>
        public IResult PromptSaveLocation( PortalNode pNode )
        {
            String filter = string.Empty;
            String defaultExtension = string.Empty;
            // Each filter pairs a description with a pattern, separated by |, as SaveFileDialog
            // expects, and the first pair is the initial choice. Version 12 and later get the
            // newer extensions and earlier versions the older ones. A document class not listed
            // leaves the filter and default extension empty.
            switch (pNode.DocumentClass)
            {
                case eDocumentClass.Excel:
                    if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Version12))
                    {
                        filter = "Microsoft Office Excel Workbook (*.xlsx)|*.xlsx|Template (*.xltx)|*.xltx";
                        defaultExtension = ".xlsx";
                    }
                    else
                    {
                        filter = "Microsoft Office Excel Workbook (*.xls)|*.xls|Template (*.xlt)|*.xlt";
                        defaultExtension = ".xls";
                    }
                    break;
                case eDocumentClass.PowerPoint:
                    if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Version12))
                    {
                        filter = "Presentation (*.pptx)|*.pptx|Design Template (*.potx)|*.potx";
                        defaultExtension = ".pptx";
                    }
                    else
                    {
                        filter = "Presentation (*.ppt)|*.ppt|Design Template (*.pot)|*.pot";
                        defaultExtension = ".ppt";
                    }
                    break;
                case eDocumentClass.Word:
                    if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Version12))
                    {
                        filter = "Microsoft Word Document (*.docx)|*.docx|Document Template (*.dotx)|*.dotx";
                        defaultExtension = ".docx";
                    }
                    else
                    {
                        filter = "Microsoft Word Document (*.doc)|*.doc|Document Template (*.dot)|*.dot";
                        defaultExtension = ".doc";
                    }
                    break;
            }

            // The portal node's default name is offered as the initial file name.
            return PromptSaveLocation( pNode.DefaultName, filter, defaultExtension );
        }

        #endregion

        /*********************************************************
		 * Abstract Methods 
		 **********************************************************/
        #region Abstract Methods 

        public abstract IResult PromptImportLocation( string prompt, string title, string initValue );

        /// <summary>
        /// Host-specific limits and queries; DefaultOfficeManager implements these by throwing
        /// NotSupportedException.
        /// </summary>
        public abstract int GetMaxRows( string shapename );

        public abstract int GetMaxCols( string shapename );

        public abstract int GetMaxSupportedRows();

        public abstract int GetMaxSupportedCols();

        public abstract IResult CheckValidLocation( string location );

        public abstract IResult GetNamedRangesList();

        public abstract bool CheckValidElementName( COCElementTypes elementType, string elementName, ArrayList usedNames );

        public abstract bool DisplayAlerts
        {
            get; set;
        }

        public abstract bool Interactive
        {
            get; set;
        }

        public abstract bool ShowWindowsInTaskbar
        {
            get;
        }

        public abstract String GetActiveLocation();

        public abstract String GetReportBottom( Report report );

        public abstract String GetNamedRangeLocation( string name );
        
        public abstract String GetLocationValue( string location );

        public abstract Report GetActiveReport( object selection );

        public abstract IResult GetSlideList();

        public abstract String AddNewSlide();

        public abstract String AddNewSlide(Int32 insertAfter);

        public abstract IResult SaveDocument();

        public abstract String GetDocumentName();

        public abstract String GetDocumentFullname();

        public abstract IResult IsDocumentSaved();

        public abstract IResult OpenSavedDocument( String file );

        public String SUPPRESS_SAVE
        {
            get { return "brinovo_suppress_save"; }
        }


        public String TRUE
        {
            get { return "TRUE"; }
        }

        public String FALSE
        {
            get { return "FALSE"; }
        }

        public abstract object ActiveDocument
        {
            get;
        }

        /// <summary>
        /// Hidden document properties are read and written by name as strings; the default manager
        /// returns null from the getter.
        /// </summary>
        public abstract String GetHiddenProperty( String strProp );

        public abstract void SetHiddenProperty( String strProp,
                                                String strValue );

        public abstract void SetScreenUpdating( bool status );

        public abstract void PostRendering();

        #endregion

        /// <summary>
        /// Prompts the user for the output location.  This function is basically stolen/borrowed from EOSOFFICE.
        /// </summary>
        /// <param name="docName">(IN) The current name of the document.</param>
        /// <param name="filter">(IN) The filter to use.  This should be null if we are looking for a directory.</param>
        /// <returns>The result is cancel or error or a string with the full output pathname.</returns>
        protected IResult PromptSaveLocation( String docName, String filter, String defaultExtension )
        {
            // The log entry is closed on every path, because exceptions are caught below rather
            // than propagated.
            ILogEntry le = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult result = new UIResult();
            try
            {
                using ( SaveFileDialog dialog = new SaveFileDialog() )
                {
                    dialog.Filter = filter;
                    // RestoreDirectory puts the current directory back after the dialog closes.
                    // OverwritePrompt asks before an existing file is replaced, and AddExtension
                    // with DefaultExt appends the extension when the user types a name without
                    // one.
                    dialog.RestoreDirectory = true;
                    dialog.AddExtension = true;
                    dialog.FileName = docName;
                    dialog.CreatePrompt = false;
                    dialog.OverwritePrompt = true;
                    dialog.DefaultExt = defaultExtension;
                    DialogResult ret = dialog.ShowDialog();
                    // OK yields the chosen full path as the result object, Cancel marks the result
                    // as cancelled, and any other outcome is a failure with an empty message.
                    switch ( ret )
                    {
                        case DialogResult.OK:
                            result.SetObject( dialog.FileName );
                            break;

                        case DialogResult.Cancel:
                            result.SetCancel();
                            break;

                        default:
                            result.SetFailure( String.Empty );
                            break;
                    }
                }
            }
            catch ( Exception e )
            {
                // An exception from showing the dialog is reported as a failure carrying its
                // message instead of being thrown.
                result.SetFailure( e.Message );
            }

            le.Exit();
            return result;
        }

        /// <summary>
        /// Returns the MessageBoxIcon to display for a msg.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private MessageBoxIcon SeverityIcon( String msg )
        {
            try
            {
                // Only messages starting with COC are graded, and the four characters at offsets 8
                // to 11 are parsed as the code. Any other message, or one too short or with
                // non-digits there, gets the error icon through the catch.
                if ( msg.StartsWith( "COC" ) )
                {
                    int code = int.Parse( msg.Substring( 8, 4 ) );
                    // Codes up to 1299 and from 2001 to 2299 are errors, 1300 to 1599 and 2300 to
                    // 2599 are warnings, and the rest are information. For example 1450 gives a
                    // warning, while 1600 or exactly 2000 fall through to information.
                    if ( code <= 1299 || ( code > 2000 && code <= 2299 ) )
                    {
                        return MessageBoxIcon.Error;
                    }
                    else if ( ( code >= 1300 && code <= 1599 ) || ( code >= 2300 && code <= 2599 ) )
                    {
                        return MessageBoxIcon.Warning;
                    }
                    else
                    {
                        return MessageBoxIcon.Information;
                    }
                }
                else
                {
                    return MessageBoxIcon.Error;
                }
            }
            catch
            {
                return MessageBoxIcon.Error;
            }
        }

        /// <summary>
        /// Used only to change z-order; the position and size arguments are passed as zero and
        /// ignored because of SWP_NOMOVE and SWP_NOSIZE.
        /// </summary>
        [DllImport( "user32.dll" )]
        private static extern bool SetWindowPos( IntPtr hWnd, int hWndInsertAfter,
                                        int X, int Y, int cx, int cy, uint uFlags );

        /// <summary>
        /// Standard SetWindowPos flags and insert-after values. NOSIZE and NOMOVE keep the current
        /// size and position, and HWND_TOP and HWND_BOTTOM place the window at the top or bottom of
        /// the z-order.
        /// </summary>
        private const UInt32 SWP_NOSIZE = 0x0001;
        private const UInt32 SWP_NOMOVE = 0x0002;
        private const UInt32 SWP_NOACTIVATE = 0x0010;
        private const Int32 HWND_TOP = 0x0000;
        private const Int32 HWND_BOTTOM = 0x0001;
        private const Int32 HWND_NOTOPMOST = -1;

        protected bool SendWindowToBack( IntPtr hwnd )
        {
            // Places the window behind all others without resizing or moving it, and returns
            // whether SetWindowPos succeeded.
            return SetWindowPos( hwnd, HWND_BOTTOM
                            , 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE );
        }

        protected bool BringWindowToFront( IntPtr hwnd )
        {
            // Places the window at the top of the z-order, keeping its size and position, and
            // returns whether the call succeeded.
            return SetWindowPos( hwnd, HWND_TOP, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE );
        }
    }
}
