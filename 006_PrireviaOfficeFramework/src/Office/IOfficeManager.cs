/*
 * Declares the contract for the Office host wrapper. It covers the application object, window
 * handle, name, type and version, edit-mode and visibility checks, opening and saving documents,
 * and COM object wrapping and release. It also converts between file extensions and
 * eDocumentClass. IOfficeRibbonFactory registers plugins and ribbon XML with a handler, and
 * AppResize is the delegate shape for resize notifications.
 */
using System;

using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.Office
{
    public delegate void AppResize(object sender, ExcelResizeEventArgs e);

    public interface IOfficeManager
    {
        string ActiveDocumentName { get; }
        string ActiveWindowCaption { get; }
        object Application { get; }
        IntPtr ApplicationHwnd { get; }
        string ApplicationName { get; }
        OfficeAppType ApplicationType { get; }
        /// <summary>
        /// The result is a flags enum, so it can hold more than one host bit.
        /// </summary>
        OfficeAppType GetApplicationType(string mimeType);
        OfficeAppVersion ApplicationVersion { get; }
        IFormatProvider FormatProvider { get; }
        void CheckEditMode();
        bool IsActiveDocumentNull();
        bool IsApplicationInEditMode();
        double[] GetAppLocation();
        bool IsApplicationVisible();
        bool IsApplicationEmbedded();
        /// <summary>
        /// OfficeAppVersion values equal Office major version numbers, so the argument is a numeric
        /// version threshold.
        /// </summary>
        bool IsAppVersionGreaterEqual(OfficeAppVersion testVersion);
        void OpenDocument(string sFileName);
        bool SaveDocument(string sTempFile);
        [Obsolete("Do not use")]
        IOfficeSubclasser Subclasser { get; }
        void Initialize(object app);
        IViewLimit GetLimits();
        object WrapObject(string sClassName, object oObject);
        object WrapOfficeObject(string sClassName, object oObject);
        void Release();
        /// <summary>
        /// AutomationServer.Publish passes Path.GetExtension output here, dot included, as in
        /// ".docx"; GetCurrentDocExtension maps in the other direction.
        /// </summary>
        eDocumentClass GetCurrentDocType(string sExtension);
        string GetCurrentDocExtension(eDocumentClass type);
        bool IsMultiWindowUI { get; }
    }

    public interface IOfficeRibbonFactory
    {
        void AddPlugin(string id);
        void AddPluginRibbon(string id, IOfficeRibbonHandler handler, string xml);
    }
}
