namespace GalnoVex.Communications.rdsv85 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class HyperLink {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private ReportElementArray contentsField;
        
        private string targetField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public ReportElementArray contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
        
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class ReportElementArray {
        
        private string[] styleField;
        
        private ReportElement[] itemField;
        
        private extension extensionField;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public ReportElement[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class HTML {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private string valField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public string val {
            get {
                return this.valField;
            }
            set {
                this.valField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class Image {
        
        private string idField;
        
        private string refField;
        
        private string styleField;
        
        private drillsDrill[] drillsField;
        
        private drillAction[] drillActionField;
        
        private string urlField;
        
        private bool isCMMMapField;
        
        private bool isCMMMapFieldSpecified;
        
        private string alternateTextField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        public string style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("drill", IsNullable=false)]
        public drillsDrill[] drills {
            get {
                return this.drillsField;
            }
            set {
                this.drillsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("drillAction")]
        public drillAction[] drillAction {
            get {
                return this.drillActionField;
            }
            set {
                this.drillActionField = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public bool isCMMMap {
            get {
                return this.isCMMMapField;
            }
            set {
                this.isCMMMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCMMMapSpecified {
            get {
                return this.isCMMMapFieldSpecified;
            }
            set {
                this.isCMMMapFieldSpecified = value;
            }
        }
        
        public string alternateText {
            get {
                return this.alternateTextField;
            }
            set {
                this.alternateTextField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class LayoutComponentReference {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private string reportPathField;
        
        private ReportElement[] itemField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public string reportPath {
            get {
                return this.reportPathField;
            }
            set {
                this.reportPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public ReportElement[] item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class PromptButtonType {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private PromptButtonTypeBType bTypeField;
        
        private bool bTypeFieldSpecified;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public PromptButtonTypeBType bType {
            get {
                return this.bTypeField;
            }
            set {
                this.bTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bTypeSpecified {
            get {
                return this.bTypeFieldSpecified;
            }
            set {
                this.bTypeFieldSpecified = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class SelectDatePromptType {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private string pnameField;
        
        private bool reqField;
        
        private bool reqFieldSpecified;
        
        private bool noadornField;
        
        private bool noadornFieldSpecified;
        
        private bool rangeField;
        
        private bool rangeFieldSpecified;
        
        private bool multiField;
        
        private bool multiFieldSpecified;
        
        private dateUI dateUIField;
        
        private bool dateUIFieldSpecified;
        
        private clndr clndrField;
        
        private bool clndrFieldSpecified;
        
        private System.DateTime fdateField;
        
        private bool fdateFieldSpecified;
        
        private System.DateTime ldateField;
        
        private bool ldateFieldSpecified;
        
        private string cnameField;
        
        private PromptSelectionsType selChoicesField;
        
        private string choicesTextField;
        
        private string fromTextField;
        
        private string toTextField;
        
        private string lowestValueTextField;
        
        private string highestValueTextField;
        
        private string choicesSelectAllTextField;
        
        private string choicesDeselectAllTextField;
        
        private string removeTextField;
        
        private string insertTextField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }
        
        public bool req {
            get {
                return this.reqField;
            }
            set {
                this.reqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reqSpecified {
            get {
                return this.reqFieldSpecified;
            }
            set {
                this.reqFieldSpecified = value;
            }
        }
        
        public bool noadorn {
            get {
                return this.noadornField;
            }
            set {
                this.noadornField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noadornSpecified {
            get {
                return this.noadornFieldSpecified;
            }
            set {
                this.noadornFieldSpecified = value;
            }
        }
        
        public bool range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeSpecified {
            get {
                return this.rangeFieldSpecified;
            }
            set {
                this.rangeFieldSpecified = value;
            }
        }
        
        public bool multi {
            get {
                return this.multiField;
            }
            set {
                this.multiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiSpecified {
            get {
                return this.multiFieldSpecified;
            }
            set {
                this.multiFieldSpecified = value;
            }
        }
        
        public dateUI dateUI {
            get {
                return this.dateUIField;
            }
            set {
                this.dateUIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateUISpecified {
            get {
                return this.dateUIFieldSpecified;
            }
            set {
                this.dateUIFieldSpecified = value;
            }
        }
        
        public clndr clndr {
            get {
                return this.clndrField;
            }
            set {
                this.clndrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clndrSpecified {
            get {
                return this.clndrFieldSpecified;
            }
            set {
                this.clndrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime fdate {
            get {
                return this.fdateField;
            }
            set {
                this.fdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fdateSpecified {
            get {
                return this.fdateFieldSpecified;
            }
            set {
                this.fdateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ldate {
            get {
                return this.ldateField;
            }
            set {
                this.ldateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ldateSpecified {
            get {
                return this.ldateFieldSpecified;
            }
            set {
                this.ldateFieldSpecified = value;
            }
        }
        
        public string cname {
            get {
                return this.cnameField;
            }
            set {
                this.cnameField = value;
            }
        }
        
        public PromptSelectionsType selChoices {
            get {
                return this.selChoicesField;
            }
            set {
                this.selChoicesField = value;
            }
        }
        
        public string choicesText {
            get {
                return this.choicesTextField;
            }
            set {
                this.choicesTextField = value;
            }
        }
        
        public string fromText {
            get {
                return this.fromTextField;
            }
            set {
                this.fromTextField = value;
            }
        }
        
        public string toText {
            get {
                return this.toTextField;
            }
            set {
                this.toTextField = value;
            }
        }
        
        public string lowestValueText {
            get {
                return this.lowestValueTextField;
            }
            set {
                this.lowestValueTextField = value;
            }
        }
        
        public string highestValueText {
            get {
                return this.highestValueTextField;
            }
            set {
                this.highestValueTextField = value;
            }
        }
        
        public string choicesSelectAllText {
            get {
                return this.choicesSelectAllTextField;
            }
            set {
                this.choicesSelectAllTextField = value;
            }
        }
        
        public string choicesDeselectAllText {
            get {
                return this.choicesDeselectAllTextField;
            }
            set {
                this.choicesDeselectAllTextField = value;
            }
        }
        
        public string removeText {
            get {
                return this.removeTextField;
            }
            set {
                this.removeTextField = value;
            }
        }
        
        public string insertText {
            get {
                return this.insertTextField;
            }
            set {
                this.insertTextField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class PromptSelectionsType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("extension", typeof(extension))]
        [System.Xml.Serialization.XmlElementAttribute("rval", typeof(RangePromptValueType))]
        [System.Xml.Serialization.XmlElementAttribute("sval", typeof(SimplePromptValueType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class DataSourcePromptType {
        
        private string pnameField;
        
        private string faultcodeField;
        
        private string faultstringField;
        
        private string dataSourceNameField;
        
        private int logonFailureCountField;
        
        private bool logonFailureCountFieldSpecified;
        
        private string persistPromptField;
        
        private connectionType[] connectionField;
        
        private signonType[] signonField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }
        
        public string faultcode {
            get {
                return this.faultcodeField;
            }
            set {
                this.faultcodeField = value;
            }
        }
        
        public string faultstring {
            get {
                return this.faultstringField;
            }
            set {
                this.faultstringField = value;
            }
        }
        
        public string dataSourceName {
            get {
                return this.dataSourceNameField;
            }
            set {
                this.dataSourceNameField = value;
            }
        }
        
        public int logonFailureCount {
            get {
                return this.logonFailureCountField;
            }
            set {
                this.logonFailureCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logonFailureCountSpecified {
            get {
                return this.logonFailureCountFieldSpecified;
            }
            set {
                this.logonFailureCountFieldSpecified = value;
            }
        }
        
        public string persistPrompt {
            get {
                return this.persistPromptField;
            }
            set {
                this.persistPromptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("connection")]
        public connectionType[] connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("signon")]
        public signonType[] signon {
            get {
                return this.signonField;
            }
            set {
                this.signonField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class connectionType {
        
        private string nameField;
        
        private string searchPathField;
        
        private bool selectedField;
        
        private signonType[] signonField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string searchPath {
            get {
                return this.searchPathField;
            }
            set {
                this.searchPathField = value;
            }
        }
        
        public bool selected {
            get {
                return this.selectedField;
            }
            set {
                this.selectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("signon")]
        public signonType[] signon {
            get {
                return this.signonField;
            }
            set {
                this.signonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class signonType {
        
        private string nameField;
        
        private string searchPathField;
        
        private bool selectedField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string searchPath {
            get {
                return this.searchPathField;
            }
            set {
                this.searchPathField = value;
            }
        }
        
        public bool selected {
            get {
                return this.selectedField;
            }
            set {
                this.selectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class SelectDateTimePromptType {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private string pnameField;
        
        private bool reqField;
        
        private bool reqFieldSpecified;
        
        private bool noadornField;
        
        private bool noadornFieldSpecified;
        
        private bool rangeField;
        
        private bool rangeFieldSpecified;
        
        private bool multiField;
        
        private bool multiFieldSpecified;
        
        private dateUI dateUIField;
        
        private bool dateUIFieldSpecified;
        
        private clndr clndrField;
        
        private bool clndrFieldSpecified;
        
        private System.DateTime fdateField;
        
        private bool fdateFieldSpecified;
        
        private System.DateTime ldateField;
        
        private bool ldateFieldSpecified;
        
        private string cnameField;
        
        private PromptSelectionsType selChoicesField;
        
        private string choicesTextField;
        
        private string fromTextField;
        
        private string toTextField;
        
        private string lowestValueTextField;
        
        private string highestValueTextField;
        
        private string choicesSelectAllTextField;
        
        private string choicesDeselectAllTextField;
        
        private string removeTextField;
        
        private string insertTextField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }
        
        public bool req {
            get {
                return this.reqField;
            }
            set {
                this.reqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reqSpecified {
            get {
                return this.reqFieldSpecified;
            }
            set {
                this.reqFieldSpecified = value;
            }
        }
        
        public bool noadorn {
            get {
                return this.noadornField;
            }
            set {
                this.noadornField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noadornSpecified {
            get {
                return this.noadornFieldSpecified;
            }
            set {
                this.noadornFieldSpecified = value;
            }
        }
        
        public bool range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeSpecified {
            get {
                return this.rangeFieldSpecified;
            }
            set {
                this.rangeFieldSpecified = value;
            }
        }
        
        public bool multi {
            get {
                return this.multiField;
            }
            set {
                this.multiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiSpecified {
            get {
                return this.multiFieldSpecified;
            }
            set {
                this.multiFieldSpecified = value;
            }
        }
        
        public dateUI dateUI {
            get {
                return this.dateUIField;
            }
            set {
                this.dateUIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateUISpecified {
            get {
                return this.dateUIFieldSpecified;
            }
            set {
                this.dateUIFieldSpecified = value;
            }
        }
        
        public clndr clndr {
            get {
                return this.clndrField;
            }
            set {
                this.clndrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clndrSpecified {
            get {
                return this.clndrFieldSpecified;
            }
            set {
                this.clndrFieldSpecified = value;
            }
        }
        
        public System.DateTime fdate {
            get {
                return this.fdateField;
            }
            set {
                this.fdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fdateSpecified {
            get {
                return this.fdateFieldSpecified;
            }
            set {
                this.fdateFieldSpecified = value;
            }
        }
        
        public System.DateTime ldate {
            get {
                return this.ldateField;
            }
            set {
                this.ldateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ldateSpecified {
            get {
                return this.ldateFieldSpecified;
            }
            set {
                this.ldateFieldSpecified = value;
            }
        }
        
        public string cname {
            get {
                return this.cnameField;
            }
            set {
                this.cnameField = value;
            }
        }
        
        public PromptSelectionsType selChoices {
            get {
                return this.selChoicesField;
            }
            set {
                this.selChoicesField = value;
            }
        }
        
        public string choicesText {
            get {
                return this.choicesTextField;
            }
            set {
                this.choicesTextField = value;
            }
        }
        
        public string fromText {
            get {
                return this.fromTextField;
            }
            set {
                this.fromTextField = value;
            }
        }
        
        public string toText {
            get {
                return this.toTextField;
            }
            set {
                this.toTextField = value;
            }
        }
        
        public string lowestValueText {
            get {
                return this.lowestValueTextField;
            }
            set {
                this.lowestValueTextField = value;
            }
        }
        
        public string highestValueText {
            get {
                return this.highestValueTextField;
            }
            set {
                this.highestValueTextField = value;
            }
        }
        
        public string choicesSelectAllText {
            get {
                return this.choicesSelectAllTextField;
            }
            set {
                this.choicesSelectAllTextField = value;
            }
        }
        
        public string choicesDeselectAllText {
            get {
                return this.choicesDeselectAllTextField;
            }
            set {
                this.choicesDeselectAllTextField = value;
            }
        }
        
        public string removeText {
            get {
                return this.removeTextField;
            }
            set {
                this.removeTextField = value;
            }
        }
        
        public string insertText {
            get {
                return this.insertTextField;
            }
            set {
                this.insertTextField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class SelectIntervalPromptType {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private string pnameField;
        
        private bool reqField;
        
        private bool reqFieldSpecified;
        
        private bool noadornField;
        
        private bool noadornFieldSpecified;
        
        private bool rangeField;
        
        private bool rangeFieldSpecified;
        
        private bool multiField;
        
        private bool multiFieldSpecified;
        
        private bool secndsField;
        
        private bool secndsFieldSpecified;
        
        private bool milisecsField;
        
        private bool milisecsFieldSpecified;
        
        private string cnameField;
        
        private PromptSelectionsType selChoicesField;
        
        private string choicesTextField;
        
        private string fromTextField;
        
        private string toTextField;
        
        private string lowestValueTextField;
        
        private string highestValueTextField;
        
        private string choicesSelectAllTextField;
        
        private string choicesDeselectAllTextField;
        
        private string removeTextField;
        
        private string insertTextField;
        
        private string daysTextField;
        
        private string hoursTextField;
        
        private string minutesTextField;
        
        private string secondsTextField;
        
        private string millisecondsTextField;
        
        private string annURLField;
        
        private extension extensionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }
        
        public bool req {
            get {
                return this.reqField;
            }
            set {
                this.reqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reqSpecified {
            get {
                return this.reqFieldSpecified;
            }
            set {
                this.reqFieldSpecified = value;
            }
        }
        
        public bool noadorn {
            get {
                return this.noadornField;
            }
            set {
                this.noadornField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noadornSpecified {
            get {
                return this.noadornFieldSpecified;
            }
            set {
                this.noadornFieldSpecified = value;
            }
        }
        
        public bool range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeSpecified {
            get {
                return this.rangeFieldSpecified;
            }
            set {
                this.rangeFieldSpecified = value;
            }
        }
        
        public bool multi {
            get {
                return this.multiField;
            }
            set {
                this.multiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiSpecified {
            get {
                return this.multiFieldSpecified;
            }
            set {
                this.multiFieldSpecified = value;
            }
        }
        
        public bool secnds {
            get {
                return this.secndsField;
            }
            set {
                this.secndsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secndsSpecified {
            get {
                return this.secndsFieldSpecified;
            }
            set {
                this.secndsFieldSpecified = value;
            }
        }
        
        public bool milisecs {
            get {
                return this.milisecsField;
            }
            set {
                this.milisecsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool milisecsSpecified {
            get {
                return this.milisecsFieldSpecified;
            }
            set {
                this.milisecsFieldSpecified = value;
            }
        }
        
        public string cname {
            get {
                return this.cnameField;
            }
            set {
                this.cnameField = value;
            }
        }
        
        public PromptSelectionsType selChoices {
            get {
                return this.selChoicesField;
            }
            set {
                this.selChoicesField = value;
            }
        }
        
        public string choicesText {
            get {
                return this.choicesTextField;
            }
            set {
                this.choicesTextField = value;
            }
        }
        
        public string fromText {
            get {
                return this.fromTextField;
            }
            set {
                this.fromTextField = value;
            }
        }
        
        public string toText {
            get {
                return this.toTextField;
            }
            set {
                this.toTextField = value;
            }
        }
        
        public string lowestValueText {
            get {
                return this.lowestValueTextField;
            }
            set {
                this.lowestValueTextField = value;
            }
        }
        
        public string highestValueText {
            get {
                return this.highestValueTextField;
            }
            set {
                this.highestValueTextField = value;
            }
        }
        
        public string choicesSelectAllText {
            get {
                return this.choicesSelectAllTextField;
            }
            set {
                this.choicesSelectAllTextField = value;
            }
        }
        
        public string choicesDeselectAllText {
            get {
                return this.choicesDeselectAllTextField;
            }
            set {
                this.choicesDeselectAllTextField = value;
            }
        }
        
        public string removeText {
            get {
                return this.removeTextField;
            }
            set {
                this.removeTextField = value;
            }
        }
        
        public string insertText {
            get {
                return this.insertTextField;
            }
            set {
                this.insertTextField = value;
            }
        }
        
        public string daysText {
            get {
                return this.daysTextField;
            }
            set {
                this.daysTextField = value;
            }
        }
        
        public string hoursText {
            get {
                return this.hoursTextField;
            }
            set {
                this.hoursTextField = value;
            }
        }
        
        public string minutesText {
            get {
                return this.minutesTextField;
            }
            set {
                this.minutesTextField = value;
            }
        }
        
        public string secondsText {
            get {
                return this.secondsTextField;
            }
            set {
                this.secondsTextField = value;
            }
        }
        
        public string millisecondsText {
            get {
                return this.millisecondsTextField;
            }
            set {
                this.millisecondsTextField = value;
            }
        }
        
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
