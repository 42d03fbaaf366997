namespace GalnoVex.Communications.rdsv821 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropChartMetricsDef {
        
        private cgsPropPaletteDef paletteField;
        
        private cgsPropPaletteConditionDef paletteCondField;
        
        private cgsPropFontDef fontField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsPropMarkerDef[] markerField;
        
        private cgsPropFillRectDef[] fillRectField;
        
        private cgsPropComboElemDef[] comboElementField;
        
        private bool verticalOrientationField;
        
        private bool verticalOrientationFieldSpecified;
        
        private bool rotateDataValuesWithChartField;
        
        private bool rotateDataValuesWithChartFieldSpecified;
        
        private int depthField;
        
        private bool depthFieldSpecified;
        
        private int depthDirectionField;
        
        private bool depthDirectionFieldSpecified;
        
        private bool matchSeriesColorField;
        
        private bool matchSeriesColorFieldSpecified;
        
        private cgsEnumMarkerTextLocation markerTextLocationField;
        
        private bool markerTextLocationFieldSpecified;
        
        private bool bipolarField;
        
        private bool bipolarFieldSpecified;
        
        private cgsPropToleranceBarDef toleranceBarField;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public cgsPropPaletteDef palette {
            get {
                return this.paletteField;
            }
            set {
                this.paletteField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropPaletteConditionDef paletteCond {
            get {
                return this.paletteCondField;
            }
            set {
                this.paletteCondField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropFontDef font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect fillEffect {
            get {
                return this.fillEffectField;
            }
            set {
                this.fillEffectField = value;
            }
        }
        
        /// <remarks/>
        public bool showOutline {
            get {
                return this.showOutlineField;
            }
            set {
                this.showOutlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showOutlineSpecified {
            get {
                return this.showOutlineFieldSpecified;
            }
            set {
                this.showOutlineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeColor outlineColor {
            get {
                return this.outlineColorField;
            }
            set {
                this.outlineColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("marker")]
        public cgsPropMarkerDef[] marker {
            get {
                return this.markerField;
            }
            set {
                this.markerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fillRect")]
        public cgsPropFillRectDef[] fillRect {
            get {
                return this.fillRectField;
            }
            set {
                this.fillRectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("comboElement")]
        public cgsPropComboElemDef[] comboElement {
            get {
                return this.comboElementField;
            }
            set {
                this.comboElementField = value;
            }
        }
        
        /// <remarks/>
        public bool verticalOrientation {
            get {
                return this.verticalOrientationField;
            }
            set {
                this.verticalOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalOrientationSpecified {
            get {
                return this.verticalOrientationFieldSpecified;
            }
            set {
                this.verticalOrientationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool rotateDataValuesWithChart {
            get {
                return this.rotateDataValuesWithChartField;
            }
            set {
                this.rotateDataValuesWithChartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rotateDataValuesWithChartSpecified {
            get {
                return this.rotateDataValuesWithChartFieldSpecified;
            }
            set {
                this.rotateDataValuesWithChartFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int depthDirection {
            get {
                return this.depthDirectionField;
            }
            set {
                this.depthDirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depthDirectionSpecified {
            get {
                return this.depthDirectionFieldSpecified;
            }
            set {
                this.depthDirectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool matchSeriesColor {
            get {
                return this.matchSeriesColorField;
            }
            set {
                this.matchSeriesColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchSeriesColorSpecified {
            get {
                return this.matchSeriesColorFieldSpecified;
            }
            set {
                this.matchSeriesColorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumMarkerTextLocation markerTextLocation {
            get {
                return this.markerTextLocationField;
            }
            set {
                this.markerTextLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool markerTextLocationSpecified {
            get {
                return this.markerTextLocationFieldSpecified;
            }
            set {
                this.markerTextLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool bipolar {
            get {
                return this.bipolarField;
            }
            set {
                this.bipolarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bipolarSpecified {
            get {
                return this.bipolarFieldSpecified;
            }
            set {
                this.bipolarFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsPropToleranceBarDef toleranceBar {
            get {
                return this.toleranceBarField;
            }
            set {
                this.toleranceBarField = value;
            }
        }
        
        /// <remarks/>
        public __extensibilityType extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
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
