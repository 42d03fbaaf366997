#pragma warning disable 1591

namespace GalnoVex.Communications.rdsv821 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The debugger steps over the members of this proxy instead of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RDSService", Namespace="http://developer.prirevia.com/rds/1")]
    public class RDS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Named by string in every operation's SoapHeader attribute; sent with each request and
        /// replaced by the header of each response.
        /// </summary>
        public biBusHeader biBusHeaderValue;
        
        /// <summary>
        /// Callers assign Url to the real gateway before invoking any operation.
        /// </summary>
        public RDS() {
            // Invoke reads Url at each call, so a changed Url applies to the next operation.
            this.Url = "http://localhost/9300/p2pd/servlet/dispatch";
        }
        
        /// <summary>
        /// In Bare style the request element takes the parameter name unless an element name is
        /// given, so renaming a parameter changes the message sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getPromptsAndContentResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public GetOutputResponse getPromptsAndContent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] GetPromptsAndContentRequest getPromptsAndContentRequest) {
            // Invoke serializes the request, posts it and returns the decoded response in the
            // first slot. A SOAP fault arrives as a SoapException, not as a return value.
            return ((GetOutputResponse)(this.Invoke("getPromptsAndContent", new object[] {
                        getPromptsAndContentRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getReportInfoResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public GetOutputResponse getReportInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] GetReportInfoRequest getReportInfoRequest) {
            return ((GetOutputResponse)(this.Invoke("getReportInfo", new object[] {
                        getReportInfoRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getReportContentResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public GetOutputResponse getReportContent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] GetReportContentRequest getReportContentRequest) {
            // These four request types are also the only choices of AsyncRequest.Item, which
            // getOutput and cancelOutput take. All four answer with GetOutputResponse, and the
            // type in output.Item shows which kind came back.
            return ((GetOutputResponse)(this.Invoke("getReportContent", new object[] {
                        getReportContentRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("updateIDsResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public GetOutputResponse updateIDs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] UpdateIDsRequest updateIDsRequest) {
            return ((GetOutputResponse)(this.Invoke("updateIDs", new object[] {
                        updateIDsRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getPromptsResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public GetPromptsResponse getPrompts([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] GetPromptsRequest getPromptsRequest) {
            // getPrompts and setPrompts have their own response types, which carry promptValues or
            // a promptId instead of an output.
            return ((GetPromptsResponse)(this.Invoke("getPrompts", new object[] {
                        getPromptsRequest})[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("setPromptsResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public SetPromptsResponse setPrompts([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] SetPromptsRequest setPromptsRequest) {
            return ((SetPromptsResponse)(this.Invoke("setPrompts", new object[] {
                        setPromptsRequest})[0]));
        }
        
        /// <summary>
        /// This action string differs from the other operations and goes out as written in the
        /// SOAPAction header. The request element is named wait, after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1.absolute", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getOutputResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public GetOutputResponse getOutput([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] AsyncRequest wait) {
            return ((GetOutputResponse)(this.Invoke("getOutput", new object[] {
                        wait})[0]));
        }
        
        /// <summary>
        /// The action ends in .control here, and the request element is named cancel, after the
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1.control", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelOutputResponse", Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
        public CancelOutputResponse cancelOutput([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")] AsyncRequest cancel) {
            return ((CancelOutputResponse)(this.Invoke("cancelOutput", new object[] {
                        cancel})[0]));
        }
    }
    
    /// <summary>
    /// Child elements of the header are kept as they came, so they can be sent back unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/bibus/3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://developer.prirevia.com/schemas/bibus/3/", IsNullable=false)]
    public class biBusHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// XmlAnyElement collects every child element of the header whatever its name, so header
        /// content needs no matching class to survive the round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
