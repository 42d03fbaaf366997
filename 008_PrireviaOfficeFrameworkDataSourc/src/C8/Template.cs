/*
 * Resolves SOAP and report template identifiers to names of resources embedded in this assembly
 * and loads their text. Each GetTemplateFile overload maps one enum value to a private constant
 * through a switch. The matching GetResource then passes that name and TemplateAssembly to
 * ResourceExtensions.GetFromResources. An enum value with no case, None included, throws before
 * any resource is read. Adding a template therefore needs a constant, an enum member and a case
 * here.
 */
using System;
using System.Reflection;

namespace C8
{
    public static class Template
    {
        /// <summary>
        /// Each constant is a dotted resource name built from the namespace prefix, the Templates
        /// folder and the file name. GetResource uses it verbatim as the lookup key.
        /// </summary>
        private const string SOAPNavReportVersion = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPNavRptVersions.xml";
        private const string SOAPNavReportSearch = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPNavRptSeach.xml";
        private const string SOAPBurstKeys = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.BurstKeys.xml";
        private const string SOAPQueryForFile = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.QueryForFile.xml";
        private const string SOAPPortalTree = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.PortalTree.xml";
        private const string SOAPLoadMetadataCompressed = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPLoadMetadataCompressed.xml";
        private const string SOAPLoadQoS = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPLoadPackageQoS.xml";
        private const string SOAPLoadQoSCompressed = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPLoadPackageQoSCompressed.xml";
        private const string SOAPSaveRequest = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPSaveRequest.xml";
        private const string SOAPReportPageCommand = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPReportPageCommand.xml";
        private const string SOAPQueryRequest = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPQueryRequest.xml";
        private const string SOAPReportRequest = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPReportRequest.xml";
        private const string SOAPReportRequestCompressed = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.SOAPReportRequestCompressed.xml";
        private const string SOAPDownloadFile = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.DownloadFile.xml";
        private const string SOAPDownloadReportSpec = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.DownloadReportSpec.xml";
        private const string SOAPUpdateDocumentContent = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.UpdateDocumentContent.xml";
        private const string SOAPCreateDocumnetObject = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.CreateDocumentObject.xml";
        private const string SOAPCreateDocumentVersion = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.CreateDocumentVersion.xml";
        private const string SOAPCreateDocumentContent = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.CreateDocumentContent.xml";
        private const string SOAPPackageRequest_MRU = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.MRU_PackageRequest.xml";
        private const string SOAPReportVersions = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.ReportVersions.xml";
        private const string SOAPAddFolder = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.AddFolder.xml";
        private const string SOAPRenameItem = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.RenameItem.xml";
        private const string SOAPDeleteItem = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.DeleteItem.xml";
        private const string SOAPLogOff = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.LogOff.xml";

        /// <summary>
        /// Report specification templates, chosen through the ReportTemplates overload rather than
        /// the SOAPTemplates one.
        /// </summary>
        private const string ReportSpecification = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.ReportSpecification.xml";
        private const string ReportSpecificationV9Plus = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.ReportSpecificationV9Plus.xml";
        private const string ReportCrosstabSpecification = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.ReportCrosstabSpecification.xml";
        private const string ReportListSpecification = @"Prirevia.Office.Framework.DataSource.Taldevio.Templates.ReportListSpecification.xml";

        /// <summary>
        /// Resolved once at type initialization to the assembly that defines Template, so every
        /// template must be embedded in that same assembly.
        /// </summary>
        private readonly static Assembly TemplateAssembly = typeof(Template).Assembly;

        /// <summary>
        /// Returns only the resource name and reads nothing. For example, SOAPTemplates.SOAPLogOff
        /// yields the name ending in ".Templates.LogOff.xml".
        /// </summary>
        public static string GetTemplateFile(SOAPTemplates template)
        {
            // Each case returns directly, so no case falls through to the next template.
            switch (template)
            {
                case SOAPTemplates.SOAPNavReportVersion:
                    return SOAPNavReportVersion;
                case SOAPTemplates.SOAPNavReportSearch:
                    return SOAPNavReportSearch;
                case SOAPTemplates.SOAPBurstKeys:
                    return SOAPBurstKeys;
                case SOAPTemplates.SOAPQueryForFile:
                    return SOAPQueryForFile;
                case SOAPTemplates.SOAPPortalTree:
                    return SOAPPortalTree;
                case SOAPTemplates.SOAPLoadQoS:
                    return SOAPLoadQoS;
                case SOAPTemplates.SOAPLoadQoSCompressed:
                    return SOAPLoadQoSCompressed;
                case SOAPTemplates.SOAPSaveRequest:
                    return SOAPSaveRequest;
                case SOAPTemplates.SOAPReportPageCommand:
                    return SOAPReportPageCommand;
                case SOAPTemplates.SOAPReportRequest:
                    return SOAPReportRequest;
                case SOAPTemplates.SOAPQueryRequest:
                    return SOAPQueryRequest;
                case SOAPTemplates.SOAPReportRequestCompressed:
                    return SOAPReportRequestCompressed;
                case SOAPTemplates.SOAPDownloadFile:
                    return SOAPDownloadFile;
                case SOAPTemplates.SOAPDownloadReportSpec:
                    return SOAPDownloadReportSpec;
                case SOAPTemplates.SOAPUpdateDocumentContent:
                    return SOAPUpdateDocumentContent;
                case SOAPTemplates.SOAPCreateDocumnetObject:
                    return SOAPCreateDocumnetObject;
                case SOAPTemplates.SOAPCreateDocumentVersion:
                    return SOAPCreateDocumentVersion;
                case SOAPTemplates.SOAPCreateDocumentContent:
                    return SOAPCreateDocumentContent;
                case SOAPTemplates.SOAPPackageRequest_MRU:
                    return SOAPPackageRequest_MRU;
                case SOAPTemplates.SOAPReportVersions:
                    return SOAPReportVersions;
                case SOAPTemplates.SOAPAddFolder:
                    return SOAPAddFolder;
                case SOAPTemplates.SOAPRenameItem:
                    return SOAPRenameItem;
                case SOAPTemplates.SOAPDeleteItem:
                    return SOAPDeleteItem;
                case SOAPTemplates.SOAPLogOff:
                    return SOAPLogOff;
                // None shares the default branch. It fails the same way as a value outside the
                // enum, such as a cast integer, by throwing an Exception with the message
                // "Undefined Resource".
                case SOAPTemplates.None:
                default:
                    throw new Exception("Undefined Resource");
            }
        }


        /// <summary>
        /// Maps three ReportTemplates values, each to its own file. Any other value, None included,
        /// throws "Undefined Resource".
        /// </summary>
        public static string GetTemplateFile(ReportTemplates template)
        {
            // ReportSpecificationV9Plus gets its own case, separate from ReportSpecification.
            switch (template)
            {
                case ReportTemplates.ReportSpecification:
                    return ReportSpecification;
                case ReportTemplates.ReportListSpecification:
                    return ReportListSpecification;
                case ReportTemplates.ReportSpecificationV9Plus:
                    return ReportSpecificationV9Plus;
                case ReportTemplates.None:
                default:
                    throw new Exception("Undefined Resource");
            }
        }

        /// <summary>
        /// The name is resolved first, so an unmapped template throws before the resource loader
        /// runs.
        /// </summary>
        public static string GetResource(SOAPTemplates template)
        {
            return Prirevia.Office.Framework.ResourceExtensions.GetFromResources(TemplateAssembly, GetTemplateFile(template));
        }
        /// <summary>
        /// Same flow for report specifications: resolve the name from the ReportTemplates switch,
        /// then load it from TemplateAssembly.
        /// </summary>
        public static string GetResource(ReportTemplates template)
        {
            return Prirevia.Office.Framework.ResourceExtensions.GetFromResources(TemplateAssembly, GetTemplateFile(template));
        }
    }
}
