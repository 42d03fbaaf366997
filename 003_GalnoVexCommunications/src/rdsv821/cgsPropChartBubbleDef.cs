using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropChartBubbleDef {
        
        private cgsPropPaletteDef paletteField;
        
        private cgsPropPaletteConditionDef paletteCondField;
        
        private cgsPropFontDef fontField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsPropRegressionLineDef regressionLineField;
        
        private cgsPropMarkerDef[] markerField;
        
        private cgsPropFillRectDef[] fillRectField;
        
        private bool useZeroBasedSizingField;
        
        private bool useZeroBasedSizingFieldSpecified;
        
        private bool showNegativeValuesField;
        
        private bool showNegativeValuesFieldSpecified;
        
        private cgsEnumMarkerShape dataPointShapeField;
        
        private bool dataPointShapeFieldSpecified;
        
        private cgsEnumDataPointMode dataPointModeField;
        
        private bool dataPointModeFieldSpecified;
        
        private cgsEnumDataDisplayType showCategoryDataField;
        
        private bool showCategoryDataFieldSpecified;
        
        private cgsEnumDataDisplayType showSeriesDataField;
        
        private bool showSeriesDataFieldSpecified;
        
        private cgsEnumDataDisplayType showMeasureDataField;
        
        private bool showMeasureDataFieldSpecified;
        
        private cgsEnumDataTextLocation dataTextLocationField;
        
        private bool dataTextLocationFieldSpecified;
        
        private cgsEnumMarkerTextLocation markerTextLocationField;
        
        private bool markerTextLocationFieldSpecified;
        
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
        public cgsPropRegressionLineDef regressionLine {
            get {
                return this.regressionLineField;
            }
            set {
                this.regressionLineField = value;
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
        public bool useZeroBasedSizing {
            get {
                return this.useZeroBasedSizingField;
            }
            set {
                this.useZeroBasedSizingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useZeroBasedSizingSpecified {
            get {
                return this.useZeroBasedSizingFieldSpecified;
            }
            set {
                this.useZeroBasedSizingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool showNegativeValues {
            get {
                return this.showNegativeValuesField;
            }
            set {
                this.showNegativeValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showNegativeValuesSpecified {
            get {
                return this.showNegativeValuesFieldSpecified;
            }
            set {
                this.showNegativeValuesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumMarkerShape dataPointShape {
            get {
                return this.dataPointShapeField;
            }
            set {
                this.dataPointShapeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPointShapeSpecified {
            get {
                return this.dataPointShapeFieldSpecified;
            }
            set {
                this.dataPointShapeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumDataPointMode dataPointMode {
            get {
                return this.dataPointModeField;
            }
            set {
                this.dataPointModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPointModeSpecified {
            get {
                return this.dataPointModeFieldSpecified;
            }
            set {
                this.dataPointModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumDataDisplayType showCategoryData {
            get {
                return this.showCategoryDataField;
            }
            set {
                this.showCategoryDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showCategoryDataSpecified {
            get {
                return this.showCategoryDataFieldSpecified;
            }
            set {
                this.showCategoryDataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumDataDisplayType showSeriesData {
            get {
                return this.showSeriesDataField;
            }
            set {
                this.showSeriesDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSeriesDataSpecified {
            get {
                return this.showSeriesDataFieldSpecified;
            }
            set {
                this.showSeriesDataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumDataDisplayType showMeasureData {
            get {
                return this.showMeasureDataField;
            }
            set {
                this.showMeasureDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showMeasureDataSpecified {
            get {
                return this.showMeasureDataFieldSpecified;
            }
            set {
                this.showMeasureDataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumDataTextLocation dataTextLocation {
            get {
                return this.dataTextLocationField;
            }
            set {
                this.dataTextLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataTextLocationSpecified {
            get {
                return this.dataTextLocationFieldSpecified;
            }
            set {
                this.dataTextLocationFieldSpecified = value;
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
