namespace GalnoVex.Communications.rdsv85 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public class SearchAndSelectPromptType {
        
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
        
        private string cascadeonField;
        
        private bool prepopulateField;
        
        private bool prepopulateFieldSpecified;
        
        private int rowsField;
        
        private bool rowsFieldSpecified;
        
        private bool disabledField;
        
        private bool disabledFieldSpecified;
        
        private bool noresultsField;
        
        private bool noresultsFieldSpecified;
        
        private bool mtchanyField;
        
        private bool mtchanyFieldSpecified;
        
        private bool mtchallField;
        
        private bool mtchallFieldSpecified;
        
        private bool showoptField;
        
        private bool showoptFieldSpecified;
        
        private string srchvalField;
        
        private bool nocaseField;
        
        private bool nocaseFieldSpecified;
        
        private string cnameField;
        
        private PromptSelectionsType selOptionsField;
        
        private PromptSelectionsType selChoicesField;
        
        private string keywordsTextField;
        
        private string searchInstructionsTextField;
        
        private string choicesTextField;
        
        private string choiceTextField;
        
        private string resultsTextField;
        
        private string choicesSelectAllTextField;
        
        private string choicesDeselectAllTextField;
        
        private string resultsSelectAllTextField;
        
        private string resultsDeselectAllTextField;
        
        private string deselectTextField;
        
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
        public bool noresults {
            get {
                return this.noresultsField;
            }
            set {
                this.noresultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noresultsSpecified {
            get {
                return this.noresultsFieldSpecified;
            }
            set {
                this.noresultsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool mtchany {
            get {
                return this.mtchanyField;
            }
            set {
                this.mtchanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mtchanySpecified {
            get {
                return this.mtchanyFieldSpecified;
            }
            set {
                this.mtchanyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool mtchall {
            get {
                return this.mtchallField;
            }
            set {
                this.mtchallField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mtchallSpecified {
            get {
                return this.mtchallFieldSpecified;
            }
            set {
                this.mtchallFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showopt {
            get {
                return this.showoptField;
            }
            set {
                this.showoptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showoptSpecified {
            get {
                return this.showoptFieldSpecified;
            }
            set {
                this.showoptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string srchval {
            get {
                return this.srchvalField;
            }
            set {
                this.srchvalField = value;
            }
        }
        
        /// <remarks/>
        public bool nocase {
            get {
                return this.nocaseField;
            }
            set {
                this.nocaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nocaseSpecified {
            get {
                return this.nocaseFieldSpecified;
            }
            set {
                this.nocaseFieldSpecified = value;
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
        public string keywordsText {
            get {
                return this.keywordsTextField;
            }
            set {
                this.keywordsTextField = value;
            }
        }
        
        /// <remarks/>
        public string searchInstructionsText {
            get {
                return this.searchInstructionsTextField;
            }
            set {
                this.searchInstructionsTextField = value;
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
        public string choiceText {
            get {
                return this.choiceTextField;
            }
            set {
                this.choiceTextField = value;
            }
        }
        
        /// <remarks/>
        public string resultsText {
            get {
                return this.resultsTextField;
            }
            set {
                this.resultsTextField = value;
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
        public string resultsSelectAllText {
            get {
                return this.resultsSelectAllTextField;
            }
            set {
                this.resultsSelectAllTextField = value;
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
        public string deselectText {
            get {
                return this.deselectTextField;
            }
            set {
                this.deselectTextField = value;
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
