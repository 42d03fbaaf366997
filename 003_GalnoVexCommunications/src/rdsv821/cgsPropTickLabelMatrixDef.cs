namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropTickLabelMatrixDef {
        private cgsPropFontDef fontField;

        private bool visibleField;

        private bool visibleFieldSpecified;

        private bool allowTruncationField;

        private bool allowTruncationFieldSpecified;

        private string truncationTextField;

        private int maxCharactersField;

        private bool maxCharactersFieldSpecified;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsPropFontDef font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }

        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibleSpecified {
            get {
                return this.visibleFieldSpecified;
            }
            set {
                this.visibleFieldSpecified = value;
            }
        }

        public bool allowTruncation {
            get {
                return this.allowTruncationField;
            }
            set {
                this.allowTruncationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowTruncationSpecified {
            get {
                return this.allowTruncationFieldSpecified;
            }
            set {
                this.allowTruncationFieldSpecified = value;
            }
        }

        public string truncationText {
            get {
                return this.truncationTextField;
            }
            set {
                this.truncationTextField = value;
            }
        }

        public int maxCharacters {
            get {
                return this.maxCharactersField;
            }
            set {
                this.maxCharactersField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCharactersSpecified {
            get {
                return this.maxCharactersFieldSpecified;
            }
            set {
                this.maxCharactersFieldSpecified = value;
            }
        }

        public __extensibilityType extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
