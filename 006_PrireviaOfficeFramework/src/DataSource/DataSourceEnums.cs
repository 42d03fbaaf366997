using System;

namespace Prirevia.Office.Framework.DataSource
{
    public enum ConnectionStatus
    {
        None = 0,
        Connected = 1,
        ServerUnavailable = 2,
        AuthRequired = 3,
        Exception = 4,
    }

    /// <summary>
    /// None means no cache action.
    /// </summary>
    public enum DataCacheMode
    {
        None = 0,
        RefreshAll = 1,
        ClearAll = 2,
    }

    /// <summary>
    /// The automation logon methods always use WithCredentials.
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
    }

    /// <summary>
    /// None is 5, not 0, so a default-initialized value of this enum is Uri.
    /// </summary>
    public enum TestConnectionExceptionEnum
    {
        Uri = 0,
        UriScheme = 1,
        Web = 2,
        Unknown = 3,
        TimeOut = 4,
        None = 5,
    }

    /// <summary>
    /// The document class is used to describe published content. IOfficeManager maps file
    /// extensions to it and back.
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
    }

    /// <summary>
    /// These are object kinds in the content store.
    /// </summary>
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
    }
}
