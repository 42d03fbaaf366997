namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropChartLineDef {
        private cgsPropPaletteDef paletteField;

        private cgsPropPaletteConditionDef paletteCondField;

        private cgsPropFontDef fontField;

        private cgsTypeFillEffect fillEffectField;

        private bool showOutlineField;

        private bool showOutlineFieldSpecified;

        private cgsTypeColor outlineColorField;

        private cgsPropSparklineMarkerOpenDef smOpenField;

        private cgsPropSparklineMarkerCloseDef smCloseField;

        private cgsPropSparklineMarkerHighDef smHighField;

        private cgsPropSparklineMarkerLowDef smLowField;

        private cgsPropMarkerDef[] markerField;

        private cgsPropFillRectDef[] fillRectField;

        private cgsEnumLineStyle styleField;

        private bool styleFieldSpecified;

        private double weightField;

        private bool weightFieldSpecified;

        private cgsPropChartLine_enumChartStyle chartStyleField;

        private bool chartStyleFieldSpecified;

        private cgsPropChartLine_enumDisplayMode displayModeField;

        private bool displayModeFieldSpecified;

        private cgsEnumMarkerShape dataPointShapeField;

        private bool dataPointShapeFieldSpecified;

        private double dataPointSizeField;

        private bool dataPointSizeFieldSpecified;

        private cgsEnumDataPointMode dataPointModeField;

        private bool dataPointModeFieldSpecified;

        private cgsEnumChartSubType chartSubTypeField;

        private bool chartSubTypeFieldSpecified;

        private bool verticalOrientationField;

        private bool verticalOrientationFieldSpecified;

        private bool rotateDataValuesWithChartField;

        private bool rotateDataValuesWithChartFieldSpecified;

        private int depthField;

        private bool depthFieldSpecified;

        private int depthDirectionField;

        private bool depthDirectionFieldSpecified;

        private cgsEnumDataValuesType showDataValuesField;

        private bool showDataValuesFieldSpecified;

        private cgsEnumDataTextLocation dataTextLocationField;

        private bool dataTextLocationFieldSpecified;

        private cgsEnumMarkerTextLocation markerTextLocationField;

        private bool markerTextLocationFieldSpecified;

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

        public cgsPropSparklineMarkerOpenDef smOpen {
            get {
                return this.smOpenField;
            }
            set {
                this.smOpenField = value;
            }
        }

        public cgsPropSparklineMarkerCloseDef smClose {
            get {
                return this.smCloseField;
            }
            set {
                this.smCloseField = value;
            }
        }

        public cgsPropSparklineMarkerHighDef smHigh {
            get {
                return this.smHighField;
            }
            set {
                this.smHighField = value;
            }
        }

        public cgsPropSparklineMarkerLowDef smLow {
            get {
                return this.smLowField;
            }
            set {
                this.smLowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("marker")]
        public cgsPropMarkerDef[] marker {
            get {
                return this.markerField;
            }
            set {
                this.markerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fillRect")]
        public cgsPropFillRectDef[] fillRect {
            get {
                return this.fillRectField;
            }
            set {
                this.fillRectField = value;
            }
        }

        public cgsEnumLineStyle style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool styleSpecified {
            get {
                return this.styleFieldSpecified;
            }
            set {
                this.styleFieldSpecified = value;
            }
        }

        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }

        public cgsPropChartLine_enumChartStyle chartStyle {
            get {
                return this.chartStyleField;
            }
            set {
                this.chartStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartStyleSpecified {
            get {
                return this.chartStyleFieldSpecified;
            }
            set {
                this.chartStyleFieldSpecified = value;
            }
        }

        public cgsPropChartLine_enumDisplayMode displayMode {
            get {
                return this.displayModeField;
            }
            set {
                this.displayModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayModeSpecified {
            get {
                return this.displayModeFieldSpecified;
            }
            set {
                this.displayModeFieldSpecified = value;
            }
        }

        public cgsEnumMarkerShape dataPointShape {
            get {
                return this.dataPointShapeField;
            }
            set {
                this.dataPointShapeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPointShapeSpecified {
            get {
                return this.dataPointShapeFieldSpecified;
            }
            set {
                this.dataPointShapeFieldSpecified = value;
            }
        }

        public double dataPointSize {
            get {
                return this.dataPointSizeField;
            }
            set {
                this.dataPointSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPointSizeSpecified {
            get {
                return this.dataPointSizeFieldSpecified;
            }
            set {
                this.dataPointSizeFieldSpecified = value;
            }
        }

        public cgsEnumDataPointMode dataPointMode {
            get {
                return this.dataPointModeField;
            }
            set {
                this.dataPointModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPointModeSpecified {
            get {
                return this.dataPointModeFieldSpecified;
            }
            set {
                this.dataPointModeFieldSpecified = value;
            }
        }

        public cgsEnumChartSubType chartSubType {
            get {
                return this.chartSubTypeField;
            }
            set {
                this.chartSubTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartSubTypeSpecified {
            get {
                return this.chartSubTypeFieldSpecified;
            }
            set {
                this.chartSubTypeFieldSpecified = value;
            }
        }

        public bool verticalOrientation {
            get {
                return this.verticalOrientationField;
            }
            set {
                this.verticalOrientationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalOrientationSpecified {
            get {
                return this.verticalOrientationFieldSpecified;
            }
            set {
                this.verticalOrientationFieldSpecified = value;
            }
        }

        public bool rotateDataValuesWithChart {
            get {
                return this.rotateDataValuesWithChartField;
            }
            set {
                this.rotateDataValuesWithChartField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rotateDataValuesWithChartSpecified {
            get {
                return this.rotateDataValuesWithChartFieldSpecified;
            }
            set {
                this.rotateDataValuesWithChartFieldSpecified = value;
            }
        }

        public int depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }

        public int depthDirection {
            get {
                return this.depthDirectionField;
            }
            set {
                this.depthDirectionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depthDirectionSpecified {
            get {
                return this.depthDirectionFieldSpecified;
            }
            set {
                this.depthDirectionFieldSpecified = value;
            }
        }

        public cgsEnumDataValuesType showDataValues {
            get {
                return this.showDataValuesField;
            }
            set {
                this.showDataValuesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDataValuesSpecified {
            get {
                return this.showDataValuesFieldSpecified;
            }
            set {
                this.showDataValuesFieldSpecified = value;
            }
        }

        public cgsEnumDataTextLocation dataTextLocation {
            get {
                return this.dataTextLocationField;
            }
            set {
                this.dataTextLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataTextLocationSpecified {
            get {
                return this.dataTextLocationFieldSpecified;
            }
            set {
                this.dataTextLocationFieldSpecified = value;
            }
        }

        public cgsEnumMarkerTextLocation markerTextLocation {
            get {
                return this.markerTextLocationField;
            }
            set {
                this.markerTextLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool markerTextLocationSpecified {
            get {
                return this.markerTextLocationFieldSpecified;
            }
            set {
                this.markerTextLocationFieldSpecified = value;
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
