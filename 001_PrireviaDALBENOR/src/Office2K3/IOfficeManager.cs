using System;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using System.Collections;
using System.Windows.Forms;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// this is the interface for a generic way to handle all of the common Office 2003 calls.  
    /// </summary>
    public interface IOfficeManager
    {
        /// <summary>
        /// Returns the active document
        /// </summary>
        Object ActiveDocument
        {
            // Returned as object, so callers cast it to the document type of the host application.
            get;
        }

        /// <summary>
        /// This method prompts the user for the import report location.
        /// </summary>
        /// <param name="prompt"></param>
        /// <param name="title"></param>
        /// <param name="initValue"></param>
        /// <returns></returns>
        IResult PromptImportLocation(string prompt, string title, string initValue);

        
        /// <summary>
        /// Get the last row of a report location.  This can be used to start export after the last row
        /// of a report.  World to Excel only.
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        string GetReportBottom(Report report);


        /// <summary>
        /// This method will get the maximum number of available rows from a specified location.
        /// This method is currently setup for Excel's needs.
        /// </summary>
        /// <param name="shapename">The starting location for the blank rows.</param>
        /// <returns>The number of available rows.</returns>
        int GetMaxRows(string shapename);


        /// <summary>
        /// This method will get the maximum number of available columns from specified location.
        /// This method is currently setup for Excel's needs.
        /// </summary>
        /// <param name="shapename">The starting location for the blank columns.</param>
        /// <returns>The number of available columns.</returns>
        int GetMaxCols(string shapename);

        /// <summary>
        /// Returns the maximum number of rows supported for this application.
        /// This method is currently setup for Excel's needs.
        /// </summary>
        /// <returns>The maximum rows supported.</returns>
        int GetMaxSupportedRows();

        
        /// <summary>
        /// Returns the maximum number of columns supported for this application.
        /// This method is currently setup for Excel's needs.
        /// </summary>
        /// <returns>The maximum rows columns.</returns>
        int GetMaxSupportedCols();

        /// <summary>
        /// This method reads the current excel state and determine if an import is allowed.
        /// </summary>
        void CanDoImport();


        /// <summary>
        /// This method validates that a location can be exported to.
        /// This method is currently setup for Excel's needs.
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        IResult CheckValidLocation(string location);


        /// <summary>
        /// This method generates a list of named ranges and their locations.
        /// This method is currently setup for Excel's needs.
        /// </summary>
        /// <returns>List of Named Ranges.</returns>
        IResult GetNamedRangesList();


        /// <summary>
        /// This method validates that the element name contains no spaces and no more than 40 chars
        /// </summary>
        /// <param name="elementType">the element type being used</param>
        /// <param name="elementName">the name of the element</param>
        /// <param name="usedNames">the list of names already used</param>
        /// <returns></returns>
        bool CheckValidElementName(COCElementTypes elementType, string elementName, ArrayList usedNames);


        /// <summary>
        /// This method prompts for the export location.
        /// </summary>
        /// <param name="pNode"></param>
        /// <returns></returns>
        IResult PromptSaveLocation(PortalNode pNode);

        /// <summary>
        /// Sets whether or not Alerts are displayed in Excel
        /// </summary>
        bool DisplayAlerts { get; set; }

        /// <summary>
        /// Sets whether or not to save as an office interactive report.
        /// </summary>
        bool Interactive { get; set; }

        /// <summary>
        /// Tells us whether or not to show Excel Windows in Taskbar
        /// </summary>
        bool ShowWindowsInTaskbar { get; }

        /// <summary>
        /// This method get the active report from the selection.
        /// </summary>
        Report GetActiveReport(object selection);

        /// <summary>
        /// This method set the application focus to the office application.
        /// </summary>
        /// <param name="AppHWnd"></param>
        void SetAppFocus(IWin32Window AppHWnd);

        /// <summary>
        /// This method returns the location of the active cell or shape.
        /// </summary>
        /// <returns></returns>
        string GetActiveLocation();

        /// <summary>
        /// This method gets the location of a named range based on the parameters passed in.
        /// </summary>
        /// <param name="name">The name of the named range.</param>
        /// <returns>The location of the named range.</returns>
        string GetNamedRangeLocation(string name);

        /// <summary>
        /// Get the value of the selected cell or shape text frame.
        /// </summary>
        /// <returns></returns>
        string GetLocationValue(string location);


        /// <summary>
        /// This method returns the office applicaiton type.
        /// </summary>
        OfficeAppType ApplicationType
        {
            get;
        }

        /// <summary>
        /// This method returns the office applicaiton version.
        /// </summary>
        OfficeAppVersion ApplicationVersion
        {
            get;
        }

        /// <summary>
        /// This method gets the list of Slides in the presentation.
        /// </summary>
        /// <returns></returns>
        IResult GetSlideList();

        /// <summary>
        /// This method create a new slide in the presentation.
        /// </summary>
        /// <returns></returns>
        string AddNewSlide();

        /// <summary>
        /// This method create a new slide in the presentation.
        /// </summary>
        /// <returns></returns>
        string AddNewSlide(int insertAfter);

        /// <summary>
        /// This method tells the application to save the document.
        /// </summary>
        /// <returns></returns>
        IResult SaveDocument();
        /// <summary>
        /// This method gets the document name.
        /// </summary>
        /// <returns></returns>
        string GetDocumentName();

        /// <summary>
        /// This method gets the full document name.
        /// </summary>
        /// <returns></returns>
        string GetDocumentFullname();


        /// <summary>
        /// Host facts used before showing UI over the Office window.
        /// </summary>
        bool IsApplicationVisible();

        IWin32Window GetOfficeWindow();

        IResult IsDocumentSaved();

        IResult OpenSavedDocument(string file);

        /// <summary>
        /// String values of true and false used with the hidden document properties.
        /// </summary>
        string FALSE { get;  }

        /// <summary>
        /// Hidden properties are stored with the document and read back as strings.
        /// </summary>
        string GetHiddenProperty(string strProp);

        /// <summary>
        /// Name of the hidden property that controls saving.
        /// </summary>
        string SUPPRESS_SAVE { get; }

        void SetHiddenProperty(string strProp, string strValue);

        string TRUE { get;  }

        /// <summary>
        /// Calls that turn screen updating off should be paired with a call that turns it back on,
        /// even on failure.
        /// </summary>
        void SetScreenUpdating(bool status);

        /// <summary>
        /// Called once rendering is done, for work in the host that must come afterwards.
        /// </summary>
        void PostRendering();

        /// <summary>
        /// Picks the message box icon from the text of the message.
        /// </summary>
        MessageBoxIcon GetIcon(string strMessage);
    }
}
