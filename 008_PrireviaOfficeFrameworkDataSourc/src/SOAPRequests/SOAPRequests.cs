/*
 * Builds the SOAP messages sent to the content manager and navigation services. Each class loads
 * its XML template in a field initializer, which runs before the constructor body. The constructor
 * then replaces each @NAME@ placeholder with an argument, mostly passed through
 * SecurityElement.Escape so that "R&D" is inserted as "R&amp;D". SoapRequest returns the finished
 * text and ServiceType names the target service. Classes with a Parse method read the reply
 * through ConversationResponse, using prefixes from C8SOAPUtilities.GetNamespaceManager.
 */
using System;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests {
  using C8;

  internal class SOAPCreateDocumentContent : ISOAPRequest {
    private string sCreateDocumentContent = Template.GetResource(SOAPTemplates.SOAPCreateDocumentContent);
    public SOAPCreateDocumentContent(string searchPath, string name, string dataType, string data, string contentLocale) {
      // String.Replace swaps every occurrence, so a placeholder that appears twice in the template
      // gets the same value both times.
      this.sCreateDocumentContent = this.sCreateDocumentContent.Replace("@SEARCH_PATH@", System.Security.SecurityElement.Escape(searchPath));
      this.sCreateDocumentContent = this.sCreateDocumentContent.Replace("@NAME@", System.Security.SecurityElement.Escape(name));
      this.sCreateDocumentContent = this.sCreateDocumentContent.Replace("@DATATYPE@", System.Security.SecurityElement.Escape(dataType));
      // The length is taken from the raw data before escaping, so "a<b" gives 3 even though the
      // inserted text is "a&lt;b".
      this.sCreateDocumentContent = this.sCreateDocumentContent.Replace("@DATALENGTH@", data.Length.ToString());
      this.sCreateDocumentContent = this.sCreateDocumentContent.Replace("@DATA@", System.Security.SecurityElement.Escape(data));
      this.sCreateDocumentContent = this.sCreateDocumentContent.Replace("@LOCALE@", System.Security.SecurityElement.Escape(contentLocale));
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.sCreateDocumentContent;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }

  /// <summary>
  /// Same pattern for a document version: path, name, screen tip, description and locale, all
  /// escaped.
  /// </summary>
  internal class SOAPCreateDocumentVersion : ISOAPRequest {
    private string sCreateDocumentVersion = Template.GetResource(SOAPTemplates.SOAPCreateDocumentVersion);
    public SOAPCreateDocumentVersion(string searchPath, string name, string screenTip, string description, string contentLocale) {
      this.sCreateDocumentVersion = this.sCreateDocumentVersion.Replace("@SEARCH_PATH@", System.Security.SecurityElement.Escape(searchPath));
      this.sCreateDocumentVersion = this.sCreateDocumentVersion.Replace("@NAME@", System.Security.SecurityElement.Escape(name));
      this.sCreateDocumentVersion = this.sCreateDocumentVersion.Replace("@SCREENTIP@", System.Security.SecurityElement.Escape(screenTip));
      this.sCreateDocumentVersion = this.sCreateDocumentVersion.Replace("@DESCRIPTION@", System.Security.SecurityElement.Escape(description));
      this.sCreateDocumentVersion = this.sCreateDocumentVersion.Replace("@LOCALE@", System.Security.SecurityElement.Escape(contentLocale));
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.sCreateDocumentVersion;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }

  internal class SOAPCreateDocumentObject : ISOAPRequest {
    private string sCreateDocumentObject = Template.GetResource(SOAPTemplates.SOAPCreateDocumnetObject);
    public SOAPCreateDocumentObject(string searchPath, string name, string screenTip, string description, string docType, string contentLocale) {
      this.sCreateDocumentObject = this.sCreateDocumentObject.Replace("@SEARCH_PATH@", System.Security.SecurityElement.Escape(searchPath));
      this.sCreateDocumentObject = this.sCreateDocumentObject.Replace("@NAME@", System.Security.SecurityElement.Escape(name));
      this.sCreateDocumentObject = this.sCreateDocumentObject.Replace("@SCREENTIP@", System.Security.SecurityElement.Escape(screenTip));
      this.sCreateDocumentObject = this.sCreateDocumentObject.Replace("@DESCRIPTION@", System.Security.SecurityElement.Escape(description));
      this.sCreateDocumentObject = this.sCreateDocumentObject.Replace("@DOCUMENTTYPE@", System.Security.SecurityElement.Escape(docType));
      this.sCreateDocumentObject = this.sCreateDocumentObject.Replace("@LOCALE@", System.Security.SecurityElement.Escape(contentLocale));
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.sCreateDocumentObject;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }

  public class GetPortalNodes : ISOAPRequest {
    private string sRequest = Template.GetResource(SOAPTemplates.SOAPPortalTree);

    public GetPortalNodes(string searchPath) {
			// Only an exact empty string gets the default query for shown content and shown
			// folders. That text is then escaped like any other value, so its apostrophes enter
			// the template as &apos;, which an XML parser reads back as apostrophes.
			if (searchPath == string.Empty) {
				searchPath = searchPath + "/content[@shown='true'] | ~/folder[@shown='true']";
			}
			this.sRequest = this.sRequest.Replace("@SEARCH_PATH@", System.Security.SecurityElement.Escape(searchPath));
    }

    /// <summary>
    /// Returns an iterator over each queryResult item in the bus:queryResponse. It is empty, not
    /// null, when the reply holds no items.
    /// </summary>
    public System.Xml.XPath.XPathNodeIterator Parse(ISOAPResponse response) {
      System.Xml.XPath.XPathNavigator nav = response.ConversationResponse.CreateNavigator();
      System.Xml.XmlNamespaceManager nsmgr = C8SOAPUtilities.GetNamespaceManager(nav.NameTable);

      string findStr = "//soapenv:Envelope/soapenv:Body/bus:queryResponse/queryResult/item";
      return nav.Select(findStr, nsmgr);
    }
    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.sRequest;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }

  internal class SOAPLogoff : ISOAPRequest {
    public SOAPLogoff() {

    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }

    public string SoapRequest {
      // No placeholders to fill, so the template is fetched afresh on every read instead of being
      // stored.
      get { return Template.GetResource(SOAPTemplates.SOAPLogOff); }
    }
  }

  internal class SOAPQueryForFile : ISOAPRequest {
    private string m_request = Template.GetResource(SOAPTemplates.SOAPQueryForFile);
    public SOAPQueryForFile(string searchPath) {
      this.m_request = this.m_request.Replace("@SEARCH_PATH@", System.Security.SecurityElement.Escape(searchPath));

    }

    internal bool Parse(ISOAPResponse response) {
      System.Xml.XPath.XPathNavigator nav = response.ConversationResponse.CreateNavigator();
      System.Xml.XmlNamespaceManager nsmgr = C8SOAPUtilities.GetNamespaceManager(nav.NameTable);
      // Accepts the reply in either of two shapes: cm1:queryResponse/result or
      // bus:queryResponse/queryResult. The result is true when either holds an item whose xsi:type
      // is bus:document, and false otherwise.
      string c8Response = "//soapenv:Body/cm1:queryResponse/result/item[@xsi:type=\"bus:document\"]";
      string c10Response = "//soapenv:Body/bus:queryResponse/queryResult/item[@xsi:type=\"bus:document\"]";

      return nav.SelectSingleNode(c8Response, nsmgr) != null || nav.SelectSingleNode(c10Response, nsmgr) != null;
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.m_request;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }

  public class ReportSearch : ISOAPRequest {
    private string sRequest = Template.GetResource(SOAPTemplates.SOAPNavReportSearch);

    public ReportSearch(string searchString, string scope, string modified, string reportType, string matchType, string fields) {
      // The search text uses HttpUtility.HtmlEncode while the other values use
      // SecurityElement.Escape. For "a<b" both produce "a&lt;b".
      this.sRequest = this.sRequest.Replace("@SEARCH_STRING@", System.Web.HttpUtility.HtmlEncode(searchString));
      this.sRequest = this.sRequest.Replace("@SCOPE@", System.Security.SecurityElement.Escape(scope));
      this.sRequest = this.sRequest.Replace("@SEARCH_MODIFIED@", System.Security.SecurityElement.Escape(modified));
      this.sRequest = this.sRequest.Replace("@SEARCH_RPTTYPE@", System.Security.SecurityElement.Escape(reportType));
      this.sRequest = this.sRequest.Replace("@SEARCH_MATCH@", System.Security.SecurityElement.Escape(matchType));
      // The value "cf" empties @SEARCH_FIELDS@ and puts the literal content into @CONTENT@. Any
      // other value is escaped into @SEARCH_FIELDS@ and @CONTENT@ is emptied.
      if (fields == "cf") {
        this.sRequest = this.sRequest.Replace("@SEARCH_FIELDS@", "");
        this.sRequest = this.sRequest.Replace("@CONTENT@", "content");
      } else {
        this.sRequest = this.sRequest.Replace("@SEARCH_FIELDS@", System.Security.SecurityElement.Escape(fields));
        this.sRequest = this.sRequest.Replace("@CONTENT@", "");
      }
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.NAV; }
    }

    public string SoapRequest {
      get {
        return this.sRequest;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }



  public class SaveReport : ISOAPRequest {
    /// <summary>
    /// Shorthand that saves with type "report" and hidden set to false.
    /// </summary>
    public SaveReport(string searchPath, string reportName)
      : this(searchPath, reportName, "report", false) {
    }
    /// <summary>
    /// This field is declared after the chained constructor, but field initializers run before any
    /// constructor body, so the replacements always start from the full template.
    /// </summary>
    private string m_Request = Template.GetResource(SOAPTemplates.SOAPSaveRequest);
    public SaveReport(string searchPath, string reportName, string reportType, bool hidden) {
      this.m_Request = this.m_Request.Replace("@PATH@", System.Security.SecurityElement.Escape(searchPath));
      this.m_Request = this.m_Request.Replace("@REPORTNAME@", System.Security.SecurityElement.Escape(reportName));
      this.m_Request = this.m_Request.Replace("@REPORTTYPE@", System.Security.SecurityElement.Escape(reportType));
      // bool.ToString gives "True" or "False" with a capital first letter, and that exact text is
      // placed in @HIDDEN@.
      this.m_Request = this.m_Request.Replace("@HIDDEN@", hidden.ToString());
    }


    /// <summary>
    /// Call after construction, since this parses the already filled request as XML. Setting
    /// InnerText stores the report as text, so any markup in it is written out escaped by OuterXml.
    /// Each call overwrites the earlier value. If that path is missing, SelectSingleNode returns
    /// null and the assignment throws.
    /// </summary>
    public void UpdateReport(string report) {
      System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
      xmlDoc.LoadXml(this.m_Request);
      System.Xml.XmlNamespaceManager nsmgr = C8SOAPUtilities.GetNamespaceManager(xmlDoc.NameTable);

      string c8XPathStr = "//soapenv:Envelope/soapenv:Body/bus:add/objects/item/specification/value";
      xmlDoc.SelectSingleNode(c8XPathStr, nsmgr).InnerText = report;

      this.m_Request = xmlDoc.OuterXml;
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.m_Request;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }

  public class SOAPUpdateDocumentObject : ISOAPRequest {
    /// <summary>
    /// Fills the SOAPUpdateDocumentContent template with only a search path and a description.
    /// </summary>
    private string sUpdateDocumentObject = Template.GetResource(SOAPTemplates.SOAPUpdateDocumentContent);
    public SOAPUpdateDocumentObject(string searchPath, string description) {
      this.sUpdateDocumentObject = this.sUpdateDocumentObject.Replace("@SEARCH_PATH@", System.Security.SecurityElement.Escape(searchPath));
      this.sUpdateDocumentObject = this.sUpdateDocumentObject.Replace("@DESCRIPTION@", System.Security.SecurityElement.Escape(description));
    }

    public ServiceTypes ServiceType {
      get { return ServiceTypes.ContentManager; }
    }

    public string SoapRequest {
      get {
        return this.sUpdateDocumentObject;
      }
    }


    public string SOAPAction {
      get { throw new Exception("The method or operation is not implemented."); }
    }
  }
}
