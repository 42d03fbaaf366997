using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropChartPieDef
    {

        private cgsPropPaletteDef paletteField;
        private cgsPropPaletteConditionDef paletteCondField;
        private cgsPropFontDef fontField;
        private cgsTypeFillEffect fillEffectField;
        private bool showOutlineField;
        private bool showOutlineFieldSpecified;
        private cgsTypeColor outlineColorField;
        private int holeSizeField;
        private bool holeSizeFieldSpecified;
        private cgsPropChartPie_enumPieLabelLocation showValuesField;
        private bool showValuesFieldSpecified;
        private bool showValuesAsPercentagesField;
        private bool showValuesAsPercentagesFieldSpecified;
        private cgsPropChartPie_enumPieLabelLocation showLabelsField;
        private bool showLabelsFieldSpecified;
        private bool showFeelersField;
        private bool showFeelersFieldSpecified;
        private int depthField;
        private bool depthFieldSpecified;
        private __extensibilityType extensionField;
        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public cgsPropPaletteDef palette
        {
            get
            {
                return this.paletteField;
            }
            set
            {
                this.paletteField = value;
            }
        }

        /// <remarks/>
        public cgsPropPaletteConditionDef paletteCond
        {
            get
            {
                return this.paletteCondField;
            }
            set
            {
                this.paletteCondField = value;
            }
        }

        /// <remarks/>
        public cgsPropFontDef font
        {
            get
            {
                return this.fontField;
            }
            set
            {
                this.fontField = value;
            }
        }

        /// <remarks/>
        public cgsTypeFillEffect fillEffect
        {
            get
            {
                return this.fillEffectField;
            }
            set
            {
                this.fillEffectField = value;
            }
        }

        /// <remarks/>
        public bool showOutline
        {
            get
            {
                return this.showOutlineField;
            }
            set
            {
                this.showOutlineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showOutlineSpecified
        {
            get
            {
                return this.showOutlineFieldSpecified;
            }
            set
            {
                this.showOutlineFieldSpecified = value;
            }
        }

        /// <remarks/>
        public cgsTypeColor outlineColor
        {
            get
            {
                return this.outlineColorField;
            }
            set
            {
                this.outlineColorField = value;
            }
        }

        /// <remarks/>
        public int holeSize
        {
            get
            {
                return this.holeSizeField;
            }
            set
            {
                this.holeSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool holeSizeSpecified
        {
            get
            {
                return this.holeSizeFieldSpecified;
            }
            set
            {
                this.holeSizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public cgsPropChartPie_enumPieLabelLocation showValues
        {
            get
            {
                return this.showValuesField;
            }
            set
            {
                this.showValuesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showValuesSpecified
        {
            get
            {
                return this.showValuesFieldSpecified;
            }
            set
            {
                this.showValuesFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool showValuesAsPercentages
        {
            get
            {
                return this.showValuesAsPercentagesField;
            }
            set
            {
                this.showValuesAsPercentagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showValuesAsPercentagesSpecified
        {
            get
            {
                return this.showValuesAsPercentagesFieldSpecified;
            }
            set
            {
                this.showValuesAsPercentagesFieldSpecified = value;
            }
        }

        /// <remarks/>
        public cgsPropChartPie_enumPieLabelLocation showLabels
        {
            get
            {
                return this.showLabelsField;
            }
            set
            {
                this.showLabelsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showLabelsSpecified
        {
            get
            {
                return this.showLabelsFieldSpecified;
            }
            set
            {
                this.showLabelsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool showFeelers
        {
            get
            {
                return this.showFeelersField;
            }
            set
            {
                this.showFeelersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showFeelersSpecified
        {
            get
            {
                return this.showFeelersFieldSpecified;
            }
            set
            {
                this.showFeelersFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int depth
        {
            get
            {
                return this.depthField;
            }
            set
            {
                this.depthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depthSpecified
        {
            get
            {
                return this.depthFieldSpecified;
            }
            set
            {
                this.depthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public __extensibilityType extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
}
