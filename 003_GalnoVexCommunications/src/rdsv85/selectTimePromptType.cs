namespace GalnoVex.Communications.rdsv85 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public class SelectTimePromptType {
        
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
        
        private SelectTimePromptTypeTimeUI timeUIField;
        
        private bool timeUIFieldSpecified;
        
        private SelectTimePromptTypeCmode cmodeField;
        
        private bool cmodeFieldSpecified;
        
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
        public bool range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeSpecified {
            get {
                return this.rangeFieldSpecified;
            }
            set {
                this.rangeFieldSpecified = value;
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
        public SelectTimePromptTypeTimeUI timeUI {
            get {
                return this.timeUIField;
            }
            set {
                this.timeUIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeUISpecified {
            get {
                return this.timeUIFieldSpecified;
            }
            set {
                this.timeUIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SelectTimePromptTypeCmode cmode {
            get {
                return this.cmodeField;
            }
            set {
                this.cmodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cmodeSpecified {
            get {
                return this.cmodeFieldSpecified;
            }
            set {
                this.cmodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool secnds {
            get {
                return this.secndsField;
            }
            set {
                this.secndsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secndsSpecified {
            get {
                return this.secndsFieldSpecified;
            }
            set {
                this.secndsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool milisecs {
            get {
                return this.milisecsField;
            }
            set {
                this.milisecsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool milisecsSpecified {
            get {
                return this.milisecsFieldSpecified;
            }
            set {
                this.milisecsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string cname {
            get {
                return this.cnameField;
            }
            set {
                this.cnameField = value;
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
        public string choicesText {
            get {
                return this.choicesTextField;
            }
            set {
                this.choicesTextField = value;
            }
        }
        
        /// <remarks/>
        public string fromText {
            get {
                return this.fromTextField;
            }
            set {
                this.fromTextField = value;
            }
        }
        
        /// <remarks/>
        public string toText {
            get {
                return this.toTextField;
            }
            set {
                this.toTextField = value;
            }
        }
        
        /// <remarks/>
        public string lowestValueText {
            get {
                return this.lowestValueTextField;
            }
            set {
                this.lowestValueTextField = value;
            }
        }
        
        /// <remarks/>
        public string highestValueText {
            get {
                return this.highestValueTextField;
            }
            set {
                this.highestValueTextField = value;
            }
        }
        
        /// <remarks/>
        public string choicesSelectAllText {
            get {
                return this.choicesSelectAllTextField;
            }
            set {
                this.choicesSelectAllTextField = value;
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
        public string removeText {
            get {
                return this.removeTextField;
            }
            set {
                this.removeTextField = value;
            }
        }
        
        /// <remarks/>
        public string insertText {
            get {
                return this.insertTextField;
            }
            set {
                this.insertTextField = value;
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
}
