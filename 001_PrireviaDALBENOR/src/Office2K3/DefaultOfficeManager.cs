/*
 * Fallback office manager with no host document behind it. Every member that the base leaves
 * abstract throws NotSupportedException naming the member, except GetHiddenProperty, which returns
 * null. Members implemented in the base class keep working: the save dialog, window focus,
 * severity icons, and the application type, version and visibility read from the framework
 * service.
 */
using System;
using System.Collections;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// Internal, so instances can only be created inside this assembly.
    /// </summary>
    internal class DefaultOfficeManager : AOfficeManager
    {

        #region IOfficeManager Implementation

        public override IResult PromptImportLocation(string prompt, string title, string initValue)
        {
            // Calls that need a host document fail at once, and the member signature in the
            // exception message identifies which operation was attempted.
            throw new System.NotSupportedException("PromptImportLocation(string prompt, string title, string initValue)");
        }

        public override int GetMaxRows(string shapename)
        {
            throw new System.NotSupportedException("GetMaxRows(string shapename)");
        }

        public override int GetMaxCols(string shapename)
        {
            throw new System.NotSupportedException("GetMaxCols(string shapename)");
        }

        public override int GetMaxSupportedRows()
        {
            throw new System.NotSupportedException("GetMaxSupportedRows()");
        }

        public override int GetMaxSupportedCols()
        {
            throw new System.NotSupportedException("GetMaxSupportedCols()");
        }

        public override IResult CheckValidLocation(string location)
        {
            throw new System.NotSupportedException("CheckValidLocation(string location)");
        }

        public override IResult GetNamedRangesList()
        {
            throw new System.NotSupportedException("GetNamedRangesList()");
        }

        public override bool CheckValidElementName(COCElementTypes elementType, string elementName, ArrayList usedNames)
        {
            throw new System.NotSupportedException("CheckValidElementName(COCElementTypes elementType, string elementName, ArrayList usedNames)");
        }

        public override bool DisplayAlerts
        {
            // Both accessors throw, so even reading the flag in order to save and restore it is
            // not possible with this manager.
            get { throw new System.NotSupportedException("DisplayAlerts.Get"); }
            set { throw new System.NotSupportedException("DisplayAlerts.Set"); }
        }

        public override bool Interactive
        {
            get { throw new System.NotSupportedException("Interactive.Get"); }
            set { throw new System.NotSupportedException("Interactive.Set"); }
        }

        public override bool ShowWindowsInTaskbar
        {
            get
            {
                throw new System.NotSupportedException("ShowWindowsInTaskbar.Get");
            }
        }

        public override String GetActiveLocation()
        {
            throw new System.NotSupportedException("GetActiveLocation()");
        }

        public override String GetReportBottom(Report report)
        {
            throw new System.NotSupportedException("GetReportBottom(Report report)");
        }

        public override String GetNamedRangeLocation(string name)
        {
            throw new System.NotSupportedException("GetNamedRangeLocation(string name)");
        }

        public override String GetLocationValue(String location)
        {
            throw new System.NotSupportedException("GetLocationValue(string location)");
        }
        
        public override Report GetActiveReport(object selection)
        {
            throw new System.NotSupportedException("GetActiveReport(object selection)");
        }

        public override IResult GetSlideList()
        {
            throw new System.NotSupportedException("GetSlideList()");
        }

        /// <summary>
        /// Both AddNewSlide overloads throw, and the messages tell them apart by signature.
        /// </summary>
        public override String AddNewSlide()
        {
            throw new System.NotSupportedException("AddNewSlide()");
        }

        public override String AddNewSlide(int insertAfter)
        {
            throw new System.NotSupportedException("AddNewSlide(int insertAfter)");
        }

        /// <summary>
        /// Saving and the document name and state queries all throw, as does ActiveDocument below.
        /// </summary>
        public override IResult SaveDocument()
        {
            throw new System.NotSupportedException("SaveDocument()");
        }

        public override String GetDocumentName()
        {
            throw new System.NotSupportedException("GetDocumentName()");
        }

        public override string GetDocumentFullname()
        {
            throw new System.NotSupportedException("GetDocumentFullname()");
        }

        public override IResult IsDocumentSaved()
        {
            throw new System.NotSupportedException("IsDocumentSaved()");
        }

        public override IResult OpenSavedDocument(String file)
        {
            throw new System.NotSupportedException("OpenSavedDocument(string file)");
        }

        public override object ActiveDocument
        {
            get { throw new System.NotSupportedException("ActiveDocument.Get"); }
        }

        /// <summary>
        /// Retrieves the hidden document property that is the specified value.
        /// </summary>
        /// <param name="strProp">(IN) The hidden property of choice.</param>
        /// <returns>The value of the specified hidden document property.</returns>
        public override String GetHiddenProperty(String strProp)
        {
            // Unlike the other members, this returns null for any name instead of throwing, so
            // code that only reads hidden properties can run against this manager. Writing one
            // through SetHiddenProperty still throws.
            return null;
        }

        public override void SetHiddenProperty(String strProp, String strValue)
        {
            throw new System.NotSupportedException("SetHiddenProperty(string strProp, string strValue)");
        }

        /// <summary>
        /// The rendering hooks throw as well; a caller that toggles screen updating or calls
        /// PostRendering gets NotSupportedException.
        /// </summary>
        public override void SetScreenUpdating(bool status)
        {
            throw new System.NotSupportedException("SetScreenUpdating(bool status)");
        }

        public override void PostRendering()
        {
            throw new System.NotSupportedException("PostRendering()");
        }
        #endregion
    }
}
