#pragma warning disable 1591

namespace GalnoVex.Communications.rdsv85 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Each operation sends its request object as the whole SOAP body (Bare, Literal) and sends and
    /// receives the biBusHeader. The binding namespace differs from the layoutData namespace of the
    /// message elements. DebuggerStepThrough makes the debugger step over these members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportDataServiceBinding", Namespace="http://developer.prirevia.com/rds/1")]
    public class ReportDataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Named by string in every operation's SoapHeader attribute; sent with each request and
        /// replaced by the header of each response.
        /// </summary>
        public biBusHeader biBusHeaderValue;
        
        /// <summary>
        /// Callers assign Url to the real gateway before invoking any operation.
        /// </summary>
        public ReportDataService() {
            this.Url = "http://localhost/9300/p2pd/servlet/dispatch";
        }
        
        /// <summary>
        /// In the Bare style the body element takes its name from the parameter, so renaming
        /// getReportInfoRequest changes the XML the service receives. The return attribute fixes
        /// the response element name. getReportInfo and getReportData both answer with
        /// GetOutputResponse, and on the wire only that element name tells the two apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getReportInfoResponse", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
        public GetOutputResponse getReportInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")] GetReportInfoRequest getReportInfoRequest) {
            // The string passed to Invoke must equal this method's name, because the protocol
            // finds the method's SOAP metadata by it. Element 0 of the result is the return value,
            // and the cast throws if the body maps to another type.
            return ((GetOutputResponse)(this.Invoke("getReportInfo", new object[] {
                        getReportInfoRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getReportDataResponse", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
        public GetOutputResponse getReportData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")] GetReportDataRequest getReportDataRequest) {
            return ((GetOutputResponse)(this.Invoke("getReportData", new object[] {
                        getReportDataRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getOutputResponse", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
        public GetOutputResponse getOutput([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")] GetOutputRequest getOutputRequest) {
            return ((GetOutputResponse)(this.Invoke("getOutput", new object[] {
                        getOutputRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("releaseResponse", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
        public ReleaseResponse release([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")] ReleaseRequest releaseRequest) {
            // ReleaseResponse has no members, so a normal reply carries back only the header. A
            // SOAP fault makes Invoke throw instead.
            return ((ReleaseResponse)(this.Invoke("release", new object[] {
                        releaseRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getPromptAnswersResponse", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
        public GetPromptAnswersResponse getPromptAnswers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")] GetPromptAnswersRequest getPromptAnswersRequest) {
            return ((GetPromptAnswersResponse)(this.Invoke("getPromptAnswers", new object[] {
                        getPromptAnswersRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getPromptPageResponse", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
        public GetPromptPageResponse getPromptPage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")] GetPromptPageRequest getPromptPageRequest) {
            return ((GetPromptPageResponse)(this.Invoke("getPromptPage", new object[] {
                        getPromptPageRequest})[0]));
        }
    }
    
    /// <summary>
    /// Child elements of the header are kept as they came, so they can be sent back unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/bibus/3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://developer.prirevia.com/schemas/bibus/3/", IsNullable=false)]
    public class biBusHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// With no named members, this array receives every child element of the header in document
        /// order. Attributes on the header element itself have no member and are not kept.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
