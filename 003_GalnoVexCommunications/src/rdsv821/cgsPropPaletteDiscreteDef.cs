namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropPaletteDiscreteDef {
        private GalnoVex.Communications.rdsv821.cgsTypeFillEffect[] paletteItemField;

        private bool percentDataModeField;

        private bool percentDataModeFieldSpecified;

        private double[] paletteItemValueField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElementAttribute("paletteItem")]
        public cgsTypeFillEffect[] paletteItem {
            get {
                return this.paletteItemField;
            }
            set {
                this.paletteItemField = value;
            }
        }

        public bool percentDataMode {
            get {
                return this.percentDataModeField;
            }
            set {
                this.percentDataModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentDataModeSpecified {
            get {
                return this.percentDataModeFieldSpecified;
            }
            set {
                this.percentDataModeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("paletteItemValue")]
        public double[] paletteItemValue {
            get {
                return this.paletteItemValueField;
            }
            set {
                this.paletteItemValueField = value;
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
