namespace GalnoVex.Communications.rdsv85 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public class TreePromptType {
        
        private string idField;
        
        private string refField;
        
        private string[] styleField;
        
        private string pnameField;
        
        private bool reqField;
        
        private bool reqFieldSpecified;
        
        private bool noadornField;
        
        private bool noadornFieldSpecified;
        
        private bool multiField;
        
        private bool multiFieldSpecified;
        
        private string cascadeonField;
        
        private bool prepopulateField;
        
        private bool prepopulateFieldSpecified;
        
        private int rowsField;
        
        private bool rowsFieldSpecified;
        
        private bool disabledField;
        
        private bool disabledFieldSpecified;
        
        private TreePromptTypeTreeUI treeUIField;
        
        private bool treeUIFieldSpecified;
        
        private int prepopulatelevelsField;
        
        private bool prepopulatelevelsFieldSpecified;
        
        private bool canExpandField;
        
        private bool canExpandFieldSpecified;
        
        private TreePromptNodeType1 nodeField;
        
        private bool moreDataField;
        
        private bool moreDataFieldSpecified;
        
        private int memberDisplayCountDefaultField;
        
        private bool memberDisplayCountDefaultFieldSpecified;
        
        private int memberDisplayCountLimitField;
        
        private bool memberDisplayCountLimitFieldSpecified;
        
        private int maximumValueCountField;
        
        private bool maximumValueCountFieldSpecified;
        
        private int skipValueCountField;
        
        private bool skipValueCountFieldSpecified;
        
        private PromptSelectionsType selOptionsField;
        
        private PromptSelectionsType selChoicesField;
        
        private PromptSelectionsType ancestorsField;
        
        private string choicesDeselectAllTextField;
        
        private string resultsDeselectAllTextField;
        
        private string annURLField;
        
        private extension extensionField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }
        
        /// <remarks/>
        public bool req {
            get {
                return this.reqField;
            }
            set {
                this.reqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reqSpecified {
            get {
                return this.reqFieldSpecified;
            }
            set {
                this.reqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool noadorn {
            get {
                return this.noadornField;
            }
            set {
                this.noadornField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noadornSpecified {
            get {
                return this.noadornFieldSpecified;
            }
            set {
                this.noadornFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool multi {
            get {
                return this.multiField;
            }
            set {
                this.multiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiSpecified {
            get {
                return this.multiFieldSpecified;
            }
            set {
                this.multiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string cascadeon {
            get {
                return this.cascadeonField;
            }
            set {
                this.cascadeonField = value;
            }
        }
        
        /// <remarks/>
        public bool prepopulate {
            get {
                return this.prepopulateField;
            }
            set {
                this.prepopulateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prepopulateSpecified {
            get {
                return this.prepopulateFieldSpecified;
            }
            set {
                this.prepopulateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowsSpecified {
            get {
                return this.rowsFieldSpecified;
            }
            set {
                this.rowsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disabledSpecified {
            get {
                return this.disabledFieldSpecified;
            }
            set {
                this.disabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TreePromptTypeTreeUI treeUI {
            get {
                return this.treeUIField;
            }
            set {
                this.treeUIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool treeUISpecified {
            get {
                return this.treeUIFieldSpecified;
            }
            set {
                this.treeUIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int prepopulatelevels {
            get {
                return this.prepopulatelevelsField;
            }
            set {
                this.prepopulatelevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prepopulatelevelsSpecified {
            get {
                return this.prepopulatelevelsFieldSpecified;
            }
            set {
                this.prepopulatelevelsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool canExpand {
            get {
                return this.canExpandField;
            }
            set {
                this.canExpandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canExpandSpecified {
            get {
                return this.canExpandFieldSpecified;
            }
            set {
                this.canExpandFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TreePromptNodeType1 node {
            get {
                return this.nodeField;
            }
            set {
                this.nodeField = value;
            }
        }
        
        /// <remarks/>
        public bool moreData {
            get {
                return this.moreDataField;
            }
            set {
                this.moreDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moreDataSpecified {
            get {
                return this.moreDataFieldSpecified;
            }
            set {
                this.moreDataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int memberDisplayCountDefault {
            get {
                return this.memberDisplayCountDefaultField;
            }
            set {
                this.memberDisplayCountDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memberDisplayCountDefaultSpecified {
            get {
                return this.memberDisplayCountDefaultFieldSpecified;
            }
            set {
                this.memberDisplayCountDefaultFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int memberDisplayCountLimit {
            get {
                return this.memberDisplayCountLimitField;
            }
            set {
                this.memberDisplayCountLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memberDisplayCountLimitSpecified {
            get {
                return this.memberDisplayCountLimitFieldSpecified;
            }
            set {
                this.memberDisplayCountLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maximumValueCount {
            get {
                return this.maximumValueCountField;
            }
            set {
                this.maximumValueCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumValueCountSpecified {
            get {
                return this.maximumValueCountFieldSpecified;
            }
            set {
                this.maximumValueCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int skipValueCount {
            get {
                return this.skipValueCountField;
            }
            set {
                this.skipValueCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skipValueCountSpecified {
            get {
                return this.skipValueCountFieldSpecified;
            }
            set {
                this.skipValueCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PromptSelectionsType selOptions {
            get {
                return this.selOptionsField;
            }
            set {
                this.selOptionsField = value;
            }
        }
        
        /// <remarks/>
        public PromptSelectionsType selChoices {
            get {
                return this.selChoicesField;
            }
            set {
                this.selChoicesField = value;
            }
        }
        
        /// <remarks/>
        public PromptSelectionsType ancestors {
            get {
                return this.ancestorsField;
            }
            set {
                this.ancestorsField = value;
            }
        }
        
        /// <remarks/>
        public string choicesDeselectAllText {
            get {
                return this.choicesDeselectAllTextField;
            }
            set {
                this.choicesDeselectAllTextField = value;
            }
        }
        
        /// <remarks/>
        public string resultsDeselectAllText {
            get {
                return this.resultsDeselectAllTextField;
            }
            set {
                this.resultsDeselectAllTextField = value;
            }
        }
        
        /// <remarks/>
        public string annURL {
            get {
                return this.annURLField;
            }
            set {
                this.annURLField = value;
            }
        }
        
        /// <remarks/>
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TreePromptNodeType", Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public class TreePromptNodeType1 {
        
        private SimplePromptValueType[] childField;
        
        private extension extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("child")]
        public SimplePromptValueType[] child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
            }
        }
        
        /// <remarks/>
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
