/*
 * Enumerations that name the templates used to build requests. SOAPTemplates members are passed to
 * Template.GetResource by the request classes to get their XML text, and the first member of each
 * enum, None, has value 0.
 */
namespace C8 {
  public enum ReportTemplates {
    None,
    ReportSpecification,
    ReportSpecificationV9Plus,
    ReportListSpecification,
  }
  public enum SOAPTemplates {
    None,
    SOAPNavReportVersion,
    SOAPNavReportSearch,
    SOAPBurstKeys,
    SOAPQueryForFile,
    SOAPPortalTree,
    SOAPLoadQoS,
    SOAPLoadQoSCompressed,
    SOAPSaveRequest,
    SOAPReportPageCommand,
    SOAPReportRequest,
    SOAPQueryRequest,
    SOAPReportRequestCompressed,
    SOAPDownloadFile,
    SOAPDownloadReportSpec,
    SOAPUpdateDocumentContent,
    SOAPCreateDocumnetObject,
    SOAPCreateDocumentVersion,
    SOAPCreateDocumentContent,
    SOAPPackageRequest_MRU,
    SOAPReportVersions,
    SOAPAddFolder,
    SOAPRenameItem,
    SOAPDeleteItem,
    SOAPLogOff
  }
}
