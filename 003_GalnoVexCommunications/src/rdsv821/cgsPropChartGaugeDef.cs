using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropChartGaugeDef {
        private cgsPropPaletteDef paletteField;

        private cgsPropPaletteConditionDef paletteCondField;

        private cgsPropFontDef fontField;

        private cgsTypeFillEffect fillEffectField;

        private bool showOutlineField;

        private bool showOutlineFieldSpecified;

        private cgsTypeColor outlineColorField;

        private cgsPropGaugeDialDef gaugeDialField;

        private cgsPropPaletteContinuousDef paletteContinuousField;

        private cgsPropPaletteDiscreteDef paletteDiscreteField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsPropPaletteDef palette {
            get {
                return this.paletteField;
            }
            set {
                this.paletteField = value;
            }
        }

        public cgsPropPaletteConditionDef paletteCond {
            get {
                return this.paletteCondField;
            }
            set {
                this.paletteCondField = value;
            }
        }

        public cgsPropFontDef font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }

        public cgsTypeFillEffect fillEffect {
            get {
                return this.fillEffectField;
            }
            set {
                this.fillEffectField = value;
            }
        }

        public bool showOutline {
            get {
                return this.showOutlineField;
            }
            set {
                this.showOutlineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showOutlineSpecified {
            get {
                return this.showOutlineFieldSpecified;
            }
            set {
                this.showOutlineFieldSpecified = value;
            }
        }

        public cgsTypeColor outlineColor {
            get {
                return this.outlineColorField;
            }
            set {
                this.outlineColorField = value;
            }
        }

        public cgsPropGaugeDialDef gaugeDial {
            get {
                return this.gaugeDialField;
            }
            set {
                this.gaugeDialField = value;
            }
        }

        public cgsPropPaletteContinuousDef paletteContinuous {
            get {
                return this.paletteContinuousField;
            }
            set {
                this.paletteContinuousField = value;
            }
        }

        public cgsPropPaletteDiscreteDef paletteDiscrete {
            get {
                return this.paletteDiscreteField;
            }
            set {
                this.paletteDiscreteField = value;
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
