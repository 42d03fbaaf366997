using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropGaugeDialDef {
        private cgsTypeFillEffect fillEffectField;

        private bool showBorderField;

        private bool showBorderFieldSpecified;

        private cgsTypeColor borderColorField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsTypeFillEffect fillEffect {
            get {
                return this.fillEffectField;
            }
            set {
                this.fillEffectField = value;
            }
        }

        public bool showBorder {
            get {
                return this.showBorderField;
            }
            set {
                this.showBorderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showBorderSpecified {
            get {
                return this.showBorderFieldSpecified;
            }
            set {
                this.showBorderFieldSpecified = value;
            }
        }

        public cgsTypeColor borderColor {
            get {
                return this.borderColorField;
            }
            set {
                this.borderColorField = value;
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
