namespace GalnoVex.Communications.rdsv85 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public class TextBoxPromptType {
        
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
        
        private bool numField;
        
        private bool numFieldSpecified;
        
        private bool mlineField;
        
        private bool mlineFieldSpecified;
        
        private bool htxtField;
        
        private bool htxtFieldSpecified;
        
        private bool thSepField;
        
        private bool thSepFieldSpecified;
        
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
        public bool num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numSpecified {
            get {
                return this.numFieldSpecified;
            }
            set {
                this.numFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool mline {
            get {
                return this.mlineField;
            }
            set {
                this.mlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mlineSpecified {
            get {
                return this.mlineFieldSpecified;
            }
            set {
                this.mlineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool htxt {
            get {
                return this.htxtField;
            }
            set {
                this.htxtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool htxtSpecified {
            get {
                return this.htxtFieldSpecified;
            }
            set {
                this.htxtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool thSep {
            get {
                return this.thSepField;
            }
            set {
                this.thSepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thSepSpecified {
            get {
                return this.thSepFieldSpecified;
            }
            set {
                this.thSepFieldSpecified = value;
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
