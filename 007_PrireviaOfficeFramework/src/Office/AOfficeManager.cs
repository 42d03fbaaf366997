/*
 * Provides the abstract base for the per-application managers that OfficeManager forwards its
 * calls to. LoadManager is the factory: it picks the Excel, PowerPoint or Word subclass from the
 * loader's AppType. It then copies the type, version and application object onto the new instance,
 * so this code has not yet set them while a subclass constructor runs. Subclasses supply the
 * document and window queries. A few virtual members have neutral defaults, and the version test
 * and MIME-type lookup are shared by every subclass.
 */
using Prirevia.Office.Framework.Office.Managers;
using System;
using System.Globalization;

namespace Prirevia.Office.Framework.Office
{
    internal abstract class AOfficeManager
    {
        //abstract
        public abstract String ActiveDocumentName { get; }
        public abstract string ActiveWindowCaption { get; }
        public abstract IntPtr ApplicationHwnd { get; }
        public abstract string ApplicationName { get; }
        public abstract DataSource.eDocumentClass GetCurrentDocType(String sExtension);
        public abstract string GetCurrentDocExtension(DataSource.eDocumentClass type);
        public abstract bool IsActiveDocumentNull();
        public abstract bool IsApplicationVisible();
        public abstract bool IsApplicationEmbedded();
        public abstract void OpenDocument(string sFileName);
        public abstract bool SaveDocument(string sTempFile);
        public abstract CultureInfo OfficeLocale { get; }

        /// <summary>
        /// Returns null, with no property set, for any AppType other than Excel, PowerPoint or
        /// Word; no exception is raised here.
        /// </summary>
        public static AOfficeManager LoadManager(OfficeAssemblyLoader loader)
        {
            AOfficeManager manager;

            switch (loader.AppType)
            {
                case OfficeAppType.Excel: manager = new ExcelManager(loader.Application); break;
                case OfficeAppType.PowerPoint: manager = new PPTManager(loader.Application); break;
                case OfficeAppType.Word: manager = new WordManager(loader.Application); break;
                default: return null;
            }

            // These are assigned after construction. ApplicationVersion has a protected setter, so
            // a value a subclass sets in its constructor is replaced by the loader's value.
            manager.ApplicationVersion = loader.AppVersion;
            manager.ApplicationType = loader.AppType;
            manager.Application = loader.Application;

            return manager;
        }

        //property accessors
        public OfficeAppType ApplicationType { get; private set; }
        public object Application { get; private set; }
        public OfficeAppVersion ApplicationVersion { get; protected set; }

        //overriden virtual members
        public virtual void CheckEditMode() { }
        /// <summary>
        /// These defaults apply when a subclass does not override them: no edit mode, and null for
        /// GetAppLocation and GetLimits, so callers of those two must allow null.
        /// </summary>
        public virtual bool IsApplicationInEditMode()
        {
            return false;
        }
        public virtual double[] GetAppLocation()
        {
            return null;
        }
        public virtual Prirevia.Office.Framework.Office.IViewLimit GetLimits()
        {
            return null;
        }

        //non-overriden properties and methods
        public bool IsMultiWindowUI
        {
            get
            {
                bool retVal = false;
                // Excel counts as multi-window only from Excel_2013 upward, while Word and
                // PowerPoint always do. None or any other type falls through to false.
                switch (ApplicationType)
                {
                    case OfficeAppType.Excel:
                        retVal = IsAppVersionGreaterEqual(OfficeAppVersion.Excel_2013);
                        break;
                    case OfficeAppType.Word:
                    case OfficeAppType.PowerPoint:
                        retVal = true;
                        break;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Determines if the hosting application version is greater than or equal to the reference version
        /// </summary>
        /// <param name="testVersion">The reference version</param>
        /// <remarks>To compare against Excel versions, use the static members of excel specific OfficeAppVersion version type</remarks>
        public bool IsAppVersionGreaterEqual(OfficeAppVersion testVersion)
        {
            // Relies on the >= operator that OfficeAppVersion defines.
            return ApplicationVersion >= testVersion;
        }

        /// <summary>
        /// Retrieve the application type from the given document type
        /// </summary>
        /// <param name="docType">Type of the document</param>
        /// <returns>The matching application type, or OfficeAppType.None if the document type is unknown</returns>
        public static Framework.OfficeAppType GetApplicationType(string docType)
        {
            Framework.OfficeAppType retVal = OfficeAppType.None;
            // Matching is exact and case-sensitive: a null, differently cased or unlisted string
            // leaves the result at None. The plain name "Excel" is accepted alongside the MIME
            // types, but PowerPoint and Word have no such alias.
            switch (docType)
            {
                // Excel
                case "application/vnd.coc-xl":
                case "application/vnd.coc-xl.2007.macroEnabled":
                case "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet":
                case "application/vnd.ms-excel.sheet.binary.macroEnabled.12":
                case "Excel":
                    retVal = OfficeAppType.Excel;
                    break;

                // PowerPoint
                case "application/vnd.coc-pp":
                case "application/vnd.coc-pp.2007.macroEnabled":
                case "application/vnd.openxmlformats-officedocument.presentationml.presentation":
                    retVal = OfficeAppType.PowerPoint;
                    break;

                // Word
                case "application/vnd.coc-wd":
                case "application/vnd.coc-wd.2007.macroEnabled":
                case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                    retVal = OfficeAppType.Word;
                    break;
            }

            return retVal;
        }
    }
}
