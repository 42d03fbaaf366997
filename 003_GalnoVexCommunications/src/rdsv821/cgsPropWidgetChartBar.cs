namespace GalnoVex.Communications.rdsv821 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropDiscreteAxisYDef {
        
        private cgsPropTitleDef titleField;
        
        private cgsPropAxisLineDef axisLineField;
        
        private cgsPropMajorGridLineDef majorGridLineField;
        
        private cgsPropMinorGridLineDef minorGridLineField;
        
        private cgsPropTickLabelDiscreteDef tickLabelField;
        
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
    public partial class cgsPropNumericAxisZDef {
        
        private cgsPropTitleDef titleField;
        
        private cgsPropAxisLineDef axisLineField;
        
        private cgsPropMajorGridLineDef majorGridLineField;
        
        private cgsPropMinorGridLineDef minorGridLineField;
        
        private cgsPropTickLabelNumericDef tickLabelField;
        
        private cgsPropWaterlineDef[] waterlineField;
        
        private bool useManualMinField;
        
        private bool useManualMinFieldSpecified;
        
        private double manualMinValueField;
        
        private bool manualMinValueFieldSpecified;
        
        private bool useManualMaxField;
        
        private bool useManualMaxFieldSpecified;
        
        private double manualMaxValueField;
        
        private bool manualMaxValueFieldSpecified;
        
        private bool useManualIntervalField;
        
        private bool useManualIntervalFieldSpecified;
        
        private double manualIntervalValueField;
        
        private bool manualIntervalValueFieldSpecified;
        
        private bool logarithmicScaleField;
        
        private bool logarithmicScaleFieldSpecified;
        
        private bool includeZeroField;
        
        private bool includeZeroFieldSpecified;
        
        private string formatStringField;
        
        private string formatStringPercentField;
        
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
        public cgsPropTickLabelNumericDef tickLabel {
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
        public bool useManualMin {
            get {
                return this.useManualMinField;
            }
            set {
                this.useManualMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMinSpecified {
            get {
                return this.useManualMinFieldSpecified;
            }
            set {
                this.useManualMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double manualMinValue {
            get {
                return this.manualMinValueField;
            }
            set {
                this.manualMinValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMinValueSpecified {
            get {
                return this.manualMinValueFieldSpecified;
            }
            set {
                this.manualMinValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool useManualMax {
            get {
                return this.useManualMaxField;
            }
            set {
                this.useManualMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMaxSpecified {
            get {
                return this.useManualMaxFieldSpecified;
            }
            set {
                this.useManualMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double manualMaxValue {
            get {
                return this.manualMaxValueField;
            }
            set {
                this.manualMaxValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMaxValueSpecified {
            get {
                return this.manualMaxValueFieldSpecified;
            }
            set {
                this.manualMaxValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool useManualInterval {
            get {
                return this.useManualIntervalField;
            }
            set {
                this.useManualIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualIntervalSpecified {
            get {
                return this.useManualIntervalFieldSpecified;
            }
            set {
                this.useManualIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double manualIntervalValue {
            get {
                return this.manualIntervalValueField;
            }
            set {
                this.manualIntervalValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualIntervalValueSpecified {
            get {
                return this.manualIntervalValueFieldSpecified;
            }
            set {
                this.manualIntervalValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool logarithmicScale {
            get {
                return this.logarithmicScaleField;
            }
            set {
                this.logarithmicScaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logarithmicScaleSpecified {
            get {
                return this.logarithmicScaleFieldSpecified;
            }
            set {
                this.logarithmicScaleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool includeZero {
            get {
                return this.includeZeroField;
            }
            set {
                this.includeZeroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeZeroSpecified {
            get {
                return this.includeZeroFieldSpecified;
            }
            set {
                this.includeZeroFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string formatString {
            get {
                return this.formatStringField;
            }
            set {
                this.formatStringField = value;
            }
        }
        
        /// <remarks/>
        public string formatStringPercent {
            get {
                return this.formatStringPercentField;
            }
            set {
                this.formatStringPercentField = value;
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
    public partial class cgsPropWidgetChartBarDef {
        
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
        
        private cgsPropChartBarDef chartField;
        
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
        public cgsPropChartBarDef chart {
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
    public partial class cgsPropChartBarDef {
        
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
        public cgsEnumChartSubType chartSubType {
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
    public partial class cgsPropConnectingLineDef {
        
        private bool visibleField;
        
        private bool visibleFieldSpecified;
        
        private cgsTypeColor colorField;
        
        private cgsEnumLineStyle styleField;
        
        private bool styleFieldSpecified;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibleSpecified {
            get {
                return this.visibleFieldSpecified;
            }
            set {
                this.visibleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeColor color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumLineStyle style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool styleSpecified {
            get {
                return this.styleFieldSpecified;
            }
            set {
                this.styleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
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
    public partial class cgsPropWidgetChartBar3DDef {
        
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
        
        private cgsPropChartBar3DDef chartField;
        
        private cgsPropDiscreteAxisXDef discreteAxisXField;
        
        private cgsPropDiscreteAxisYDef discreteAxisYField;
        
        private cgsPropNumericAxisZDef numericAxisZField;
        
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
        public cgsPropChartBar3DDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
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
        public cgsPropDiscreteAxisYDef discreteAxisY {
            get {
                return this.discreteAxisYField;
            }
            set {
                this.discreteAxisYField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropNumericAxisZDef numericAxisZ {
            get {
                return this.numericAxisZField;
            }
            set {
                this.numericAxisZField = value;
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
    public partial class cgsPropChartBar3DDef {
        
        private cgsPropPaletteDef paletteField;
        
        private cgsPropPaletteConditionDef paletteCondField;
        
        private cgsPropFontDef fontField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsEnumDataValuesType showDataValuesField;
        
        private bool showDataValuesFieldSpecified;
        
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
