/*
 * Declares the enumerations the data-source layer shares: connection status, cache mode, logon
 * kind, connection-test error kind, document class and portal object class. Several of these enums
 * list aliases that share a numeric value with a main member. Equality therefore treats an alias
 * and its target as one value, and a switch statement may list only one of them.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// None (0) means no status has been set.
    /// </summary>
    public enum ConnectionStatus
    {
        None = 0,
        Connected = 1,
        ServerUnavailable = 2,
        AuthRequired = 3,
        Exception = 4,
    }

    public enum DataCacheMode
    {
        None = 0,
        RefreshAll = 1,
        ClearAll = 2,
    }

    /// <summary>
    /// AutomationServer passes WithCredentials (2) together with a property set of namespace,
    /// username and password.
    /// </summary>
    public enum LogonType
    {
        None = 0,
        Default = 1,
        WithCredentials = 2,
        FBAC = 3,
        HTTP = 4,
        Proxy = 5,
        x509 = 6,
        NoContextCheck = 7,
        NoServerInfo = 8,
        Access = 9,
        Credential = 10,
        IWA = 11,
        BrowserBog = 12,
        Context = 13,
        Namespace = 14,
        Certificate = 15,
        Anonymous = 16,
        Form = 17,
        Windows = 18,
        UserInterface = 19,
        wdgLogon = 20,
    }

    /// <summary>
    /// Each second name repeats an earlier value: InvalidUri and Uri are both 0, and Timeout and
    /// TimeOut are both 4. Enum.ToString may return either name for a shared value, so compare
    /// values rather than names.
    /// </summary>
    public enum TestConnectionExceptionEnum
    {
        Uri = 0,
        UriScheme = 1,
        Web = 2,
        Unknown = 3,
        TimeOut = 4,
        None = 5,
        InvalidUri = Uri,
        InvalidUriScheme = UriScheme,
        WebException = Web,
        Timeout = TimeOut,
    }

    /// <summary>
    /// The main classes are numbered 1 to 10 and every alias maps onto one of them; for example,
    /// EXCEL_XLSX, eExcel200X and ExcelSpreadSheetXLSX are all Excel12 (2).
    /// </summary>
    public enum eDocumentClass
    {
        None = 0,
        Excel = 1,
        Excel12 = 2,
        Excel12macroEnabled = 3,
        Excel12macroEnabledBinary = 4,
        PowerPoint = 5,
        PowerPoint12 = 6,
        PowerPoint12macroEnabled = 7,
        Word = 8,
        Word12 = 9,
        Word12macroEnabled = 10,
        // Other names for the same classes, as the Office managers and the provider use them.
        eUnknown = None,
        eExcel2003 = Excel, eExcel200X = Excel12, eExcel200Xmacros = Excel12macroEnabled, eExcel200XXlsb = Excel12macroEnabledBinary,
        ePower2003 = PowerPoint, ePower200X = PowerPoint12, ePower200Xmacros = PowerPoint12macroEnabled,
        WordDocument = Word, WordDocumentOpenXML = Word12, WordDocumentEnabled = Word12macroEnabled,
        EXCEL = Excel, EXCEL_XLSX = Excel12, EXCEL_SCK = Excel12macroEnabled, EXCEL_BIN = Excel12macroEnabledBinary,
        POWERPOINT = PowerPoint, POWERPOINT_PPTX = PowerPoint12, POWERPOINT_SCK = PowerPoint12macroEnabled,
        WORD = Word, WORD_DOCX = Word12, WORD_SCK = Word12macroEnabled,
        ExcelSpreadSheet = Excel, ExcelSpreadSheetXLSX = Excel12, ExcelSpreadSheetXLSM = Excel12macroEnabled, ExcelSpreadSheetXLSB = Excel12macroEnabledBinary,
        PowerPointPresentation = PowerPoint, PowerPointPresentationPPTX = PowerPoint12, PowerPointPresentationPPTM = PowerPoint12macroEnabled,
        WordDocumentDOCX = Word12, WordDocumentDOCM = Word12macroEnabled,
    }

    public enum eObjectClass
    {
        None = 0,
        Package = 1,
        Folder = 2,
        Report = 3,
        Analysis = 4,
        Query = 5,
        PowerPlayReport = 6,
        PowerPlay8Report = 7,
        Document = 8,
        Dashboard = 9,
        Server = 10,
        Reference = 11,
        PortalFolders = 12,
        mountPoint = 13,
        Model = 14,
        eExcelOperation = 15,
        ePackageTransformationOutputSet = 16,
        // Other names for the same classes, as the parts use them.
        none = None, DoNotUse = None,
        /// <summary>
        /// eReportObject maps to Document (8), not to Report (3) like the other report aliases on
        /// this line.
        /// </summary>
        report = Report, ReportStudioReport = Report, CM_REPORT = Report, eReportObject = Document,
        analysis = Analysis, AnalysisStudioReport = Analysis, CM_ANALYSIS = Analysis,
        query = Query, QueryStudioReport = Query,
        PowerPlay = PowerPlayReport, powerplayReport = PowerPlayReport, powerplayreport = PowerPlayReport,
        /// <summary>
        /// reportTemplate shares Dashboard's value 9, and CM_NAMESPACE below shares PortalFolders'
        /// value 12.
        /// </summary>
        powerplayReport8 = PowerPlay8Report, reportTemplate = Dashboard,
        CM_FOLDER = Folder, ePortalFolder = Folder, CM_PACKAGE = Package, CM_NAMESPACE = PortalFolders, CM_MODEL = Model,
        eDeepReferenceDocument = Reference,
    }
}
