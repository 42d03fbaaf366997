#pragma warning disable 1591

namespace GalnoVex.Communications.CCSv1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Every operation uses document/literal Bare binding, so the request object itself becomes the
    /// SOAP body element rather than being wrapped in an operation element. The string passed to
    /// Invoke, BeginInvoke and the attributes must match the C# method name, because the base class
    /// finds each method's serialization settings by that name. Renaming a method without changing
    /// its string breaks the call.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CCSService", Namespace="http://developer.prirevia.com/rds/1")]
    public class CCS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Written as a SOAP header on each operation. Because every header attribute below is
        /// InOut, this field is replaced by the matching header in the reply. While it is null, no
        /// header of this kind is written.
        /// </summary>
        public biBusHeader biBusHeaderValue;
        
        /// <summary>
        /// Second header field, handled the same way as biBusHeaderValue. Both fields are state
        /// shared by every call made through one instance, so concurrent calls on one instance read
        /// and overwrite the same values.
        /// </summary>
        public CCSHeader CCSHeaderValue;

        /// <summary>
        /// Only sets the default endpoint. To reach another server, a caller must assign Url after
        /// construction and before the first call, since each Invoke and BeginInvoke posts to the
        /// Url current at that moment.
        /// </summary>
        public CCS() {
            this.Url = "http://localhost/9300/p2pd/servlet/dispatch";
        }
        
        /// <summary>
        /// The SoapHeader attributes name the header fields by string. Renaming either field means
        /// changing these strings on every operation, or the header silently stops being bound.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPortalTreeResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public GetPortalTreeResponse getPortalTree([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] GetPortalTreeRequest GetPortalTreeRequest) {
            return ((GetPortalTreeResponse)(this.Invoke("getPortalTree", new object[] {
                        GetPortalTreeRequest})[0]));
        }
        
        /// <summary>
        /// Starts the same exchange without blocking. The callback runs when the reply arrives, and
        /// asyncState comes back on the IAsyncResult so the caller can tell calls apart.
        /// </summary>
        public System.IAsyncResult BegingetPortalTree(GetPortalTreeRequest GetPortalTreeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPortalTree", new object[] {
                        GetPortalTreeRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that BegingetPortalTree returned on this same instance.
        /// EndInvoke waits if the call is still running and rethrows any fault or transport error,
        /// so failures appear here rather than in the Begin method.
        /// </summary>
        public GetPortalTreeResponse EndgetPortalTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPortalTreeResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public LoginResponse login([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] LoginRequest LoginRequest) {
            // Header values returned with the login reply are copied into the two header fields.
            // Later calls through this instance send them back; a separate CCS instance starts
            // with its own, initially null, fields and does not see them.
            return ((LoginResponse)(this.Invoke("login", new object[] {
                        LoginRequest})[0]));
        }
        
        public System.IAsyncResult Beginlogin(LoginRequest LoginRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of login; the header fields are updated only when Endlogin
            // completes the call.
            return this.BeginInvoke("login", new object[] {
                        LoginRequest}, callback, asyncState);
        }
        
        public LoginResponse Endlogin(System.IAsyncResult asyncResult) {
            // Unpacks the login reply from slot zero after EndInvoke, which rethrows any error
            // raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((LoginResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LogoutAllResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public LogoutAllResponse logoutAll([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1", IsNullable=true)] string LogoutAllRequest) {
            // The body is a bare string, sent as an element named after the parameter,
            // LogoutAllRequest. Because the parameter is marked IsNullable, passing null still
            // writes the element, flagged xsi:nil, instead of leaving it out.
            return ((LogoutAllResponse)(this.Invoke("logoutAll", new object[] {
                        LogoutAllRequest})[0]));
        }
        
        public System.IAsyncResult BeginlogoutAll(string LogoutAllRequest, System.AsyncCallback callback, object asyncState) {
            // Same null handling as logoutAll: a null string is sent as a nil element.
            return this.BeginInvoke("logoutAll", new object[] {
                        LogoutAllRequest}, callback, asyncState);
        }
        
        public LogoutAllResponse EndlogoutAll(System.IAsyncResult asyncResult) {
            // Casts slot zero to LogoutAllResponse once EndInvoke has returned or rethrown.
            object[] results = this.EndInvoke(asyncResult);
            return ((LogoutAllResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOutputResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public GetOutputResponse getContent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] GetContentRequest GetContentRequest) {
            // Returns GetOutputResponse, the same type that getPromptsAndContent and getOutput
            // return, so one piece of result handling can serve all three. The reply body element
            // must be named GetOutputResponse for deserialization to succeed.
            return ((GetOutputResponse)(this.Invoke("getContent", new object[] {
                        GetContentRequest})[0]));
        }
        
        public System.IAsyncResult BegingetContent(GetContentRequest GetContentRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getContent; pair it with EndgetContent on this instance.
            return this.BeginInvoke("getContent", new object[] {
                        GetContentRequest}, callback, asyncState);
        }
        
        public GetOutputResponse EndgetContent(System.IAsyncResult asyncResult) {
            // Yields the same GetOutputResponse shape as the blocking getContent.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOutputResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOutputResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public GetOutputResponse getPromptsAndContent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] GetPromptsAndContentRequest GetPromptsAndContentRequest) {
            // Differs from getContent only in request type and operation name; the reply is read
            // as the same GetOutputResponse element.
            return ((GetOutputResponse)(this.Invoke("getPromptsAndContent", new object[] {
                        GetPromptsAndContentRequest})[0]));
        }
        
        public System.IAsyncResult BegingetPromptsAndContent(GetPromptsAndContentRequest GetPromptsAndContentRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getPromptsAndContent.
            return this.BeginInvoke("getPromptsAndContent", new object[] {
                        GetPromptsAndContentRequest}, callback, asyncState);
        }
        
        public GetOutputResponse EndgetPromptsAndContent(System.IAsyncResult asyncResult) {
            // Completes getPromptsAndContent, rethrowing any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOutputResponse)(results[0]));
        }
        
        /// <summary>
        /// The SOAPAction here adds a suffix to the value most operations share, and cancelOutput
        /// uses a different suffix. Changing either string changes the action header the server
        /// receives for that operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1.absolute", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOutputResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public GetOutputResponse getOutput([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1", IsNullable=true)] AsyncRequest wait) {
            // With Bare style and no explicit element name, the body element is named after the
            // parameter, so the request goes out as an element called wait. Renaming the parameter
            // changes the element on the wire. A null argument is sent as a nil element because of
            // IsNullable.
            return ((GetOutputResponse)(this.Invoke("getOutput", new object[] {
                        wait})[0]));
        }
        
        public System.IAsyncResult BegingetOutput(AsyncRequest wait, System.AsyncCallback callback, object asyncState) {
            // Starts getOutput without blocking; the same element-naming rule applies to the wait
            // argument.
            return this.BeginInvoke("getOutput", new object[] {
                        wait}, callback, asyncState);
        }
        
        public GetOutputResponse EndgetOutput(System.IAsyncResult asyncResult) {
            // Completes getOutput and reads slot zero as GetOutputResponse.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOutputResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1.control", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelOutputResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public CancelOutputResponse cancelOutput([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1", IsNullable=true)] AsyncRequest cancel) {
            // Takes the same AsyncRequest type as getOutput, but it is sent under the element name
            // cancel, taken from this parameter, and with its own SOAPAction suffix.
            return ((CancelOutputResponse)(this.Invoke("cancelOutput", new object[] {
                        cancel})[0]));
        }
        
        public System.IAsyncResult BegincancelOutput(AsyncRequest cancel, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of cancelOutput; a null cancel is sent as a nil element.
            return this.BeginInvoke("cancelOutput", new object[] {
                        cancel}, callback, asyncState);
        }
        
        public CancelOutputResponse EndcancelOutput(System.IAsyncResult asyncResult) {
            // Completes cancelOutput and reads slot zero as CancelOutputResponse.
            object[] results = this.EndInvoke(asyncResult);
            return ((CancelOutputResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetLocaleResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public SetLocaleResponse setLocale([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] SetLocaleRequest SetLocaleRequest) {
            // Standard bare request/response exchange; any header values in the reply update the
            // instance fields, as for every operation here.
            return ((SetLocaleResponse)(this.Invoke("setLocale", new object[] {
                        SetLocaleRequest})[0]));
        }
        
        public System.IAsyncResult BeginsetLocale(SetLocaleRequest SetLocaleRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of setLocale.
            return this.BeginInvoke("setLocale", new object[] {
                        SetLocaleRequest}, callback, asyncState);
        }
        
        public SetLocaleResponse EndsetLocale(System.IAsyncResult asyncResult) {
            // Completes setLocale, rethrowing any fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetLocaleResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UploadFileResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public UploadFileResponse uploadFile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] UploadFileRequest UploadFileRequest) {
            // The whole UploadFileRequest object is serialized into one SOAP body, so its full
            // content is held in memory as XML for the request.
            return ((UploadFileResponse)(this.Invoke("uploadFile", new object[] {
                        UploadFileRequest})[0]));
        }
        
        public System.IAsyncResult BeginuploadFile(UploadFileRequest UploadFileRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of uploadFile; the request is serialized when the call begins.
            return this.BeginInvoke("uploadFile", new object[] {
                        UploadFileRequest}, callback, asyncState);
        }
        
        public UploadFileResponse EnduploadFile(System.IAsyncResult asyncResult) {
            // Completes uploadFile and reads slot zero as UploadFileResponse.
            object[] results = this.EndInvoke(asyncResult);
            return ((UploadFileResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFileResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public GetFileResponse getFile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] GetFileRequest GetFileRequest) {
            // The reply is deserialized completely into GetFileResponse before this method
            // returns.
            return ((GetFileResponse)(this.Invoke("getFile", new object[] {
                        GetFileRequest})[0]));
        }
        
        public System.IAsyncResult BegingetFile(GetFileRequest GetFileRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getFile.
            return this.BeginInvoke("getFile", new object[] {
                        GetFileRequest}, callback, asyncState);
        }
        
        public GetFileResponse EndgetFile(System.IAsyncResult asyncResult) {
            // Completes getFile, rethrowing any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetFileResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPromptsResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public GetPromptsResponse getPrompts([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] GetPromptsRequest GetPromptsRequest) {
            // Plain bare exchange using the GetPromptsRequest element.
            return ((GetPromptsResponse)(this.Invoke("getPrompts", new object[] {
                        GetPromptsRequest})[0]));
        }
        
        public System.IAsyncResult BegingetPrompts(GetPromptsRequest GetPromptsRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of getPrompts.
            return this.BeginInvoke("getPrompts", new object[] {
                        GetPromptsRequest}, callback, asyncState);
        }
        
        public GetPromptsResponse EndgetPrompts(System.IAsyncResult asyncResult) {
            // Completes getPrompts and reads slot zero as GetPromptsResponse.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPromptsResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPromptsResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public SetPromptsResponse setPrompts([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] SetPromptsRequest SetPromptsRequest) {
            // Sends a SetPromptsRequest. Its promptValues array is flattened into repeated
            // elements, as set out on that class.
            return ((SetPromptsResponse)(this.Invoke("setPrompts", new object[] {
                        SetPromptsRequest})[0]));
        }
        
        public System.IAsyncResult BeginsetPrompts(SetPromptsRequest SetPromptsRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of setPrompts.
            return this.BeginInvoke("setPrompts", new object[] {
                        SetPromptsRequest}, callback, asyncState);
        }
        
        public SetPromptsResponse EndsetPrompts(System.IAsyncResult asyncResult) {
            // Completes setPrompts; the response carries a status block and a promptId string.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetPromptsResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeLoginCredentialsResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public DescribeLoginCredentialsResponse describeLoginCredentials([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1", IsNullable=true)] string DescribeLoginCredentialsRequest) {
            // Like logoutAll, the body is a single nullable string element named after the
            // parameter. A null argument is sent as xsi:nil rather than omitted.
            return ((DescribeLoginCredentialsResponse)(this.Invoke("describeLoginCredentials", new object[] {
                        DescribeLoginCredentialsRequest})[0]));
        }
        
        public System.IAsyncResult BegindescribeLoginCredentials(string DescribeLoginCredentialsRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of describeLoginCredentials.
            return this.BeginInvoke("describeLoginCredentials", new object[] {
                        DescribeLoginCredentialsRequest}, callback, asyncState);
        }
        
        public DescribeLoginCredentialsResponse EnddescribeLoginCredentials(System.IAsyncResult asyncResult) {
            // Completes describeLoginCredentials and reads slot zero as
            // DescribeLoginCredentialsResponse.
            object[] results = this.EndInvoke(asyncResult);
            return ((DescribeLoginCredentialsResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("biBusHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CCSHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://developer.prirevia.com/rds/1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RemoveOldCOCDocumentResponse", Namespace="http://developer.prirevia.com/rds/1")]
        public RemoveOldCOCDocumentResponse removeOldCOCDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://developer.prirevia.com/rds/1")] RemoveOldCOCDocumentRequest RemoveOldCOCDocumentRequest) {
            // Sends only a report identifier and returns only the shared status block.
            return ((RemoveOldCOCDocumentResponse)(this.Invoke("removeOldCOCDocument", new object[] {
                        RemoveOldCOCDocumentRequest})[0]));
        }
        
        public System.IAsyncResult BeginremoveOldCOCDocument(RemoveOldCOCDocumentRequest RemoveOldCOCDocumentRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of removeOldCOCDocument.
            return this.BeginInvoke("removeOldCOCDocument", new object[] {
                        RemoveOldCOCDocumentRequest}, callback, asyncState);
        }
        
        public RemoveOldCOCDocumentResponse EndremoveOldCOCDocument(System.IAsyncResult asyncResult) {
            // Completes removeOldCOCDocument, rethrowing any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((RemoveOldCOCDocumentResponse)(results[0]));
        }
    }

    /// <summary>
    /// Header type whose XML namespace differs from the one used by the request and response
    /// classes. Deriving from SoapHeader lets it be bound to the client field by the header
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/bibus/3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://developer.prirevia.com/schemas/bibus/3/", IsNullable=false)]
    public class biBusHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// XmlAnyElement collects every child element of the header into this array as raw
        /// XmlElement nodes. Content received in a reply is therefore sent back unchanged on the
        /// next call without any typed schema for it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Carries only the shared CCSResults block and no other data.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class RemoveOldCOCDocumentResponse {
        
        /// <summary>
        /// Stays null if the reply has no result element, so callers should check for null before
        /// reading it.
        /// </summary>
        public CCSResults result;
    }
    
    /// <summary>
    /// Status block shared by several responses. Fields missing from the reply keep their defaults:
    /// null for the string and class fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class CCSResults {
        
        /// <summary>
        /// Enum value type, so when the element is absent it keeps the enum's default of zero
        /// rather than null. A missing code cannot be told apart from a code whose value is zero.
        /// </summary>
        public ResultCodes resultCode;
        
        public string errorMsg;
        
        /// <summary>
        /// Optional nested element; it is null unless the reply includes it.
        /// </summary>
        public MissingCredentials missingcredentials;
        
        public string promptURL;
    }
    
    /// <summary>
    /// Describes credential inputs by label only. The three members hold a namespace list and
    /// display labels, and none of them carries a user name or password value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class MissingCredentials {
        
        /// <summary>
        /// Null when the reply omits the namespace list.
        /// </summary>
        public NSList nspacelist;
        
        public UserCred username;
        
        public PassCred password;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class NSList {
        
        public string label;
        
        /// <summary>
        /// The name attribute on an array flattens it: each NSID is written as its own nspace
        /// element directly under NSList, with no wrapping array element. A null array writes no
        /// nspace elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nspace")]
        public NSID[] nspace;
    }
    
    /// <summary>
    /// Pairs an identifier with its label; either string is null when its element is missing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class NSID {
        
        public string id;
        
        public string label;
    }
    
    /// <summary>
    /// Same shape as PassCred, but a distinct type, so each serializes under its own XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class UserCred {
        
        public string label;
    }
    
    /// <summary>
    /// Holds only a label, like UserCred.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class PassCred {
        
        public string label;
    }

    /// <summary>
    /// Identifies the target only by reportID. A null reportID leaves the element out, because the
    /// field is not marked nullable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class RemoveOldCOCDocumentRequest {
        
        public string reportID;
    }
    
    /// <summary>
    /// A missingcredentials element can appear both directly here and inside result, as two
    /// separate elements. Nothing in these classes ties the two together.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class DescribeLoginCredentialsResponse {
        
        public CCSResults result;
        
        public MissingCredentials missingcredentials;
    }
    
    /// <summary>
    /// Pairs the status block with a promptId string returned by setPrompts.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class SetPromptsResponse {
        
        public CCSResults result;
        
        public string promptId;
    }
    
    /// <summary>
    /// Fields serialize in declaration order, so all promptValues elements come before zzignore in
    /// the message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class SetPromptsRequest {
        
        /// <summary>
        /// Flattened into repeated promptValues elements with no wrapper. A null or empty array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptAnswer[] promptValues;
        
        public string zzignore;
    }
    
    /// <summary>
    /// One named prompt with its answers; promptName is omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/rds/1")]
    public class PromptAnswer {
        
        public string promptName;
        
        /// <summary>
        /// Each item is written as a repeated value element. Its runtime type must be one the
        /// serializer knows for the declared AbstractPromptValue type, or serialization throws when
        /// the request is built.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public AbstractPromptValue[] value;
    }
}

#pragma warning restore 1591
