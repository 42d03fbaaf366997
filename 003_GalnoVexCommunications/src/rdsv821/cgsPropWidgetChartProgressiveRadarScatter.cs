namespace GalnoVex.Communications.rdsv821 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropWidgetChartProgressiveDef {
        
        private cgsPropContainerDef containerField;
        
        private cgsPropWidgetTitleDef titleField;
        
        private cgsPropWidgetSubtitleDef subtitleField;
        
        private cgsPropWidgetFooterDef footerField;
        
        private cgsPropNoteDef[] noteField;
        
        private cgsTypeBox locationField;
        
        private int leftMarginField;
        
        private bool leftMarginFieldSpecified;
        
        private int rightMarginField;
        
        private bool rightMarginFieldSpecified;
        
        private int topMarginField;
        
        private bool topMarginFieldSpecified;
        
        private int bottomMarginField;
        
        private bool bottomMarginFieldSpecified;
        
        private cgsPropChartProgressiveDef chartField;
        
        private cgsPropLegendDef legendField;
        
        private cgsPropDiscreteAxisXDef discreteAxisXField;
        
        private cgsPropNumericAxisYDef numericAxisYField;
        
        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public cgsPropContainerDef container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetSubtitleDef subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetFooterDef footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public cgsPropNoteDef[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeBox location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public int leftMargin {
            get {
                return this.leftMarginField;
            }
            set {
                this.leftMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftMarginSpecified {
            get {
                return this.leftMarginFieldSpecified;
            }
            set {
                this.leftMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int rightMargin {
            get {
                return this.rightMarginField;
            }
            set {
                this.rightMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightMarginSpecified {
            get {
                return this.rightMarginFieldSpecified;
            }
            set {
                this.rightMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int topMargin {
            get {
                return this.topMarginField;
            }
            set {
                this.topMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topMarginSpecified {
            get {
                return this.topMarginFieldSpecified;
            }
            set {
                this.topMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int bottomMargin {
            get {
                return this.bottomMarginField;
            }
            set {
                this.bottomMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bottomMarginSpecified {
            get {
                return this.bottomMarginFieldSpecified;
            }
            set {
                this.bottomMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsPropChartProgressiveDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropLegendDef legend {
            get {
                return this.legendField;
            }
            set {
                this.legendField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropDiscreteAxisXDef discreteAxisX {
            get {
                return this.discreteAxisXField;
            }
            set {
                this.discreteAxisXField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropNumericAxisYDef numericAxisY {
            get {
                return this.numericAxisYField;
            }
            set {
                this.numericAxisYField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropChartProgressiveDef {
        
        private cgsPropPaletteDef paletteField;
        
        private cgsPropPaletteConditionDef paletteCondField;
        
        private cgsPropFontDef fontField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsPropConnectingLineDef connectingLineField;
        
        private cgsPropMarkerDef[] markerField;
        
        private cgsPropFillRectDef[] fillRectField;
        
        private bool showTotalBarField;
        
        private bool showTotalBarFieldSpecified;
        
        private string totalBarLabelField;
        
        private cgsTypeFillEffect totalBarFillEffectField;
        
        private cgsTypeFillEffect firstBarFillEffectField;
        
        private cgsTypeFillEffect positiveBarFillEffectField;
        
        private cgsTypeFillEffect negativeBarFillEffectField;
        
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
        public cgsPropConnectingLineDef connectingLine {
            get {
                return this.connectingLineField;
            }
            set {
                this.connectingLineField = value;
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
        public bool showTotalBar {
            get {
                return this.showTotalBarField;
            }
            set {
                this.showTotalBarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showTotalBarSpecified {
            get {
                return this.showTotalBarFieldSpecified;
            }
            set {
                this.showTotalBarFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string totalBarLabel {
            get {
                return this.totalBarLabelField;
            }
            set {
                this.totalBarLabelField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect totalBarFillEffect {
            get {
                return this.totalBarFillEffectField;
            }
            set {
                this.totalBarFillEffectField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect firstBarFillEffect {
            get {
                return this.firstBarFillEffectField;
            }
            set {
                this.firstBarFillEffectField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect positiveBarFillEffect {
            get {
                return this.positiveBarFillEffectField;
            }
            set {
                this.positiveBarFillEffectField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect negativeBarFillEffect {
            get {
                return this.negativeBarFillEffectField;
            }
            set {
                this.negativeBarFillEffectField = value;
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
        public cgsEnumDataValuesType showDataValues {
            get {
                return this.showDataValuesField;
            }
            set {
                this.showDataValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDataValuesSpecified {
            get {
                return this.showDataValuesFieldSpecified;
            }
            set {
                this.showDataValuesFieldSpecified = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropWidgetChartRadarDef {
        
        private cgsPropContainerDef containerField;
        
        private cgsPropWidgetTitleDef titleField;
        
        private cgsPropWidgetSubtitleDef subtitleField;
        
        private cgsPropWidgetFooterDef footerField;
        
        private cgsPropNoteDef[] noteField;
        
        private cgsTypeBox locationField;
        
        private int leftMarginField;
        
        private bool leftMarginFieldSpecified;
        
        private int rightMarginField;
        
        private bool rightMarginFieldSpecified;
        
        private int topMarginField;
        
        private bool topMarginFieldSpecified;
        
        private int bottomMarginField;
        
        private bool bottomMarginFieldSpecified;
        
        private cgsPropChartRadarDef chartField;
        
        private cgsPropLegendDef legendField;
        
        private cgsPropDiscreteAxisArcDef discreteAxisArcField;
        
        private cgsPropNumericAxisRadiusDef numericAxisRadiusField;
        
        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public cgsPropContainerDef container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetSubtitleDef subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetFooterDef footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public cgsPropNoteDef[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeBox location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public int leftMargin {
            get {
                return this.leftMarginField;
            }
            set {
                this.leftMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftMarginSpecified {
            get {
                return this.leftMarginFieldSpecified;
            }
            set {
                this.leftMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int rightMargin {
            get {
                return this.rightMarginField;
            }
            set {
                this.rightMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightMarginSpecified {
            get {
                return this.rightMarginFieldSpecified;
            }
            set {
                this.rightMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int topMargin {
            get {
                return this.topMarginField;
            }
            set {
                this.topMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topMarginSpecified {
            get {
                return this.topMarginFieldSpecified;
            }
            set {
                this.topMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int bottomMargin {
            get {
                return this.bottomMarginField;
            }
            set {
                this.bottomMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bottomMarginSpecified {
            get {
                return this.bottomMarginFieldSpecified;
            }
            set {
                this.bottomMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsPropChartRadarDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropLegendDef legend {
            get {
                return this.legendField;
            }
            set {
                this.legendField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropDiscreteAxisArcDef discreteAxisArc {
            get {
                return this.discreteAxisArcField;
            }
            set {
                this.discreteAxisArcField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropNumericAxisRadiusDef numericAxisRadius {
            get {
                return this.numericAxisRadiusField;
            }
            set {
                this.numericAxisRadiusField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropChartRadarDef {
        
        private cgsPropPaletteDef paletteField;
        
        private cgsPropPaletteConditionDef paletteCondField;
        
        private cgsPropFontDef fontField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsPropMarkerDef[] markerField;
        
        private cgsPropChartRadar_enumChartSubType chartSubTypeField;
        
        private bool chartSubTypeFieldSpecified;
        
        private bool spiderWebEffectField;
        
        private bool spiderWebEffectFieldSpecified;
        
        private cgsEnumMarkerShape dataPointShapeField;
        
        private bool dataPointShapeFieldSpecified;
        
        private double dataPointSizeField;
        
        private bool dataPointSizeFieldSpecified;
        
        private cgsEnumDataPointMode dataPointModeField;
        
        private bool dataPointModeFieldSpecified;
        
        private cgsEnumDataValuesType showDataValuesField;
        
        private bool showDataValuesFieldSpecified;
        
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
        public cgsPropChartRadar_enumChartSubType chartSubType {
            get {
                return this.chartSubTypeField;
            }
            set {
                this.chartSubTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartSubTypeSpecified {
            get {
                return this.chartSubTypeFieldSpecified;
            }
            set {
                this.chartSubTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool spiderWebEffect {
            get {
                return this.spiderWebEffectField;
            }
            set {
                this.spiderWebEffectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spiderWebEffectSpecified {
            get {
                return this.spiderWebEffectFieldSpecified;
            }
            set {
                this.spiderWebEffectFieldSpecified = value;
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
        public double dataPointSize {
            get {
                return this.dataPointSizeField;
            }
            set {
                this.dataPointSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPointSizeSpecified {
            get {
                return this.dataPointSizeFieldSpecified;
            }
            set {
                this.dataPointSizeFieldSpecified = value;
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
        public cgsEnumDataValuesType showDataValues {
            get {
                return this.showDataValuesField;
            }
            set {
                this.showDataValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDataValuesSpecified {
            get {
                return this.showDataValuesFieldSpecified;
            }
            set {
                this.showDataValuesFieldSpecified = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropDiscreteAxisArcDef {
        
        private cgsPropTitleDef titleField;
        
        private cgsPropAxisLineDef axisLineField;
        
        private cgsPropMajorGridLineDef majorGridLineField;
        
        private cgsPropMinorGridLineDef minorGridLineField;
        
        private cgsPropTickLabelDiscreteDef tickLabelField;
        
        private cgsPropWaterlineDef[] waterlineField;
        
        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public cgsPropTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropAxisLineDef axisLine {
            get {
                return this.axisLineField;
            }
            set {
                this.axisLineField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMajorGridLineDef majorGridLine {
            get {
                return this.majorGridLineField;
            }
            set {
                this.majorGridLineField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMinorGridLineDef minorGridLine {
            get {
                return this.minorGridLineField;
            }
            set {
                this.minorGridLineField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropTickLabelDiscreteDef tickLabel {
            get {
                return this.tickLabelField;
            }
            set {
                this.tickLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("waterline")]
        public cgsPropWaterlineDef[] waterline {
            get {
                return this.waterlineField;
            }
            set {
                this.waterlineField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropWidgetChartScatterDef {
        
        private cgsPropContainerDef containerField;
        
        private cgsPropWidgetTitleDef titleField;
        
        private cgsPropWidgetSubtitleDef subtitleField;
        
        private cgsPropWidgetFooterDef footerField;
        
        private cgsPropNoteDef[] noteField;
        
        private cgsTypeBox locationField;
        
        private int leftMarginField;
        
        private bool leftMarginFieldSpecified;
        
        private int rightMarginField;
        
        private bool rightMarginFieldSpecified;
        
        private int topMarginField;
        
        private bool topMarginFieldSpecified;
        
        private int bottomMarginField;
        
        private bool bottomMarginFieldSpecified;
        
        private cgsPropChartScatterDef chartField;
        
        private cgsPropLegendDef legendField;
        
        private cgsPropNumericAxisXDef numericAxisXField;
        
        private cgsPropNumericAxisYDef numericAxisYField;
        
        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public cgsPropContainerDef container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetSubtitleDef subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropWidgetFooterDef footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public cgsPropNoteDef[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeBox location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public int leftMargin {
            get {
                return this.leftMarginField;
            }
            set {
                this.leftMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftMarginSpecified {
            get {
                return this.leftMarginFieldSpecified;
            }
            set {
                this.leftMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int rightMargin {
            get {
                return this.rightMarginField;
            }
            set {
                this.rightMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightMarginSpecified {
            get {
                return this.rightMarginFieldSpecified;
            }
            set {
                this.rightMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int topMargin {
            get {
                return this.topMarginField;
            }
            set {
                this.topMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topMarginSpecified {
            get {
                return this.topMarginFieldSpecified;
            }
            set {
                this.topMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int bottomMargin {
            get {
                return this.bottomMarginField;
            }
            set {
                this.bottomMarginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bottomMarginSpecified {
            get {
                return this.bottomMarginFieldSpecified;
            }
            set {
                this.bottomMarginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsPropChartScatterDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropLegendDef legend {
            get {
                return this.legendField;
            }
            set {
                this.legendField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropNumericAxisXDef numericAxisX {
            get {
                return this.numericAxisXField;
            }
            set {
                this.numericAxisXField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropNumericAxisYDef numericAxisY {
            get {
                return this.numericAxisYField;
            }
            set {
                this.numericAxisYField = value;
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
