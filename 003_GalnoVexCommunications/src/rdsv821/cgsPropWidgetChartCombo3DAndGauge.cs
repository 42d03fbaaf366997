using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using System.Xml.Serialization;
namespace GalnoVex.Communications.rdsv821 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropComboAxisLeftDef {
    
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

        private cgsPropComboAxisLeft_enumAxisPosition axisPositionField;

        private bool axisPositionFieldSpecified;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsPropTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public cgsPropAxisLineDef axisLine {
            get {
                return this.axisLineField;
            }
            set {
                this.axisLineField = value;
            }
        }

        public cgsPropMajorGridLineDef majorGridLine {
            get {
                return this.majorGridLineField;
            }
            set {
                this.majorGridLineField = value;
            }
        }

        public cgsPropMinorGridLineDef minorGridLine {
            get {
                return this.minorGridLineField;
            }
            set {
                this.minorGridLineField = value;
            }
        }

        public cgsPropTickLabelNumericDef tickLabel {
            get {
                return this.tickLabelField;
            }
            set {
                this.tickLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waterline")]
        public cgsPropWaterlineDef[] waterline {
            get {
                return this.waterlineField;
            }
            set {
                this.waterlineField = value;
            }
        }

        public bool useManualMin {
            get {
                return this.useManualMinField;
            }
            set {
                this.useManualMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMinSpecified {
            get {
                return this.useManualMinFieldSpecified;
            }
            set {
                this.useManualMinFieldSpecified = value;
            }
        }

        public double manualMinValue {
            get {
                return this.manualMinValueField;
            }
            set {
                this.manualMinValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMinValueSpecified {
            get {
                return this.manualMinValueFieldSpecified;
            }
            set {
                this.manualMinValueFieldSpecified = value;
            }
        }

        public bool useManualMax {
            get {
                return this.useManualMaxField;
            }
            set {
                this.useManualMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMaxSpecified {
            get {
                return this.useManualMaxFieldSpecified;
            }
            set {
                this.useManualMaxFieldSpecified = value;
            }
        }

        public double manualMaxValue {
            get {
                return this.manualMaxValueField;
            }
            set {
                this.manualMaxValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMaxValueSpecified {
            get {
                return this.manualMaxValueFieldSpecified;
            }
            set {
                this.manualMaxValueFieldSpecified = value;
            }
        }

        public bool useManualInterval {
            get {
                return this.useManualIntervalField;
            }
            set {
                this.useManualIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualIntervalSpecified {
            get {
                return this.useManualIntervalFieldSpecified;
            }
            set {
                this.useManualIntervalFieldSpecified = value;
            }
        }

        public double manualIntervalValue {
            get {
                return this.manualIntervalValueField;
            }
            set {
                this.manualIntervalValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualIntervalValueSpecified {
            get {
                return this.manualIntervalValueFieldSpecified;
            }
            set {
                this.manualIntervalValueFieldSpecified = value;
            }
        }

        public bool logarithmicScale {
            get {
                return this.logarithmicScaleField;
            }
            set {
                this.logarithmicScaleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logarithmicScaleSpecified {
            get {
                return this.logarithmicScaleFieldSpecified;
            }
            set {
                this.logarithmicScaleFieldSpecified = value;
            }
        }

        public bool includeZero {
            get {
                return this.includeZeroField;
            }
            set {
                this.includeZeroField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeZeroSpecified {
            get {
                return this.includeZeroFieldSpecified;
            }
            set {
                this.includeZeroFieldSpecified = value;
            }
        }

        public string formatString {
            get {
                return this.formatStringField;
            }
            set {
                this.formatStringField = value;
            }
        }

        public string formatStringPercent {
            get {
                return this.formatStringPercentField;
            }
            set {
                this.formatStringPercentField = value;
            }
        }

        public cgsPropComboAxisLeft_enumAxisPosition axisPosition {
            get {
                return this.axisPositionField;
            }
            set {
                this.axisPositionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool axisPositionSpecified {
            get {
                return this.axisPositionFieldSpecified;
            }
            set {
                this.axisPositionFieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropComboAxisRightDef {
    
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

        public cgsPropTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public cgsPropAxisLineDef axisLine {
            get {
                return this.axisLineField;
            }
            set {
                this.axisLineField = value;
            }
        }

        public cgsPropMajorGridLineDef majorGridLine {
            get {
                return this.majorGridLineField;
            }
            set {
                this.majorGridLineField = value;
            }
        }

        public cgsPropMinorGridLineDef minorGridLine {
            get {
                return this.minorGridLineField;
            }
            set {
                this.minorGridLineField = value;
            }
        }

        public cgsPropTickLabelNumericDef tickLabel {
            get {
                return this.tickLabelField;
            }
            set {
                this.tickLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waterline")]
        public cgsPropWaterlineDef[] waterline {
            get {
                return this.waterlineField;
            }
            set {
                this.waterlineField = value;
            }
        }

        public bool useManualMin {
            get {
                return this.useManualMinField;
            }
            set {
                this.useManualMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMinSpecified {
            get {
                return this.useManualMinFieldSpecified;
            }
            set {
                this.useManualMinFieldSpecified = value;
            }
        }

        public double manualMinValue {
            get {
                return this.manualMinValueField;
            }
            set {
                this.manualMinValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMinValueSpecified {
            get {
                return this.manualMinValueFieldSpecified;
            }
            set {
                this.manualMinValueFieldSpecified = value;
            }
        }

        public bool useManualMax {
            get {
                return this.useManualMaxField;
            }
            set {
                this.useManualMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMaxSpecified {
            get {
                return this.useManualMaxFieldSpecified;
            }
            set {
                this.useManualMaxFieldSpecified = value;
            }
        }

        public double manualMaxValue {
            get {
                return this.manualMaxValueField;
            }
            set {
                this.manualMaxValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMaxValueSpecified {
            get {
                return this.manualMaxValueFieldSpecified;
            }
            set {
                this.manualMaxValueFieldSpecified = value;
            }
        }

        public bool useManualInterval {
            get {
                return this.useManualIntervalField;
            }
            set {
                this.useManualIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualIntervalSpecified {
            get {
                return this.useManualIntervalFieldSpecified;
            }
            set {
                this.useManualIntervalFieldSpecified = value;
            }
        }

        public double manualIntervalValue {
            get {
                return this.manualIntervalValueField;
            }
            set {
                this.manualIntervalValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualIntervalValueSpecified {
            get {
                return this.manualIntervalValueFieldSpecified;
            }
            set {
                this.manualIntervalValueFieldSpecified = value;
            }
        }

        public bool logarithmicScale {
            get {
                return this.logarithmicScaleField;
            }
            set {
                this.logarithmicScaleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logarithmicScaleSpecified {
            get {
                return this.logarithmicScaleFieldSpecified;
            }
            set {
                this.logarithmicScaleFieldSpecified = value;
            }
        }

        public bool includeZero {
            get {
                return this.includeZeroField;
            }
            set {
                this.includeZeroField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeZeroSpecified {
            get {
                return this.includeZeroFieldSpecified;
            }
            set {
                this.includeZeroFieldSpecified = value;
            }
        }

        public string formatString {
            get {
                return this.formatStringField;
            }
            set {
                this.formatStringField = value;
            }
        }

        public string formatStringPercent {
            get {
                return this.formatStringPercentField;
            }
            set {
                this.formatStringPercentField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropWidgetChartCombo3DDef {
    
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

        private cgsPropChartCombo3DDef chartField;

        private cgsPropDiscreteAxisXDef discreteAxisXField;

        private cgsPropDiscreteAxisYDef discreteAxisYField;

        private cgsPropNumericAxisZDef numericAxisZField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsPropContainerDef container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }

        public cgsPropWidgetTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public cgsPropWidgetSubtitleDef subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }

        public cgsPropWidgetFooterDef footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("note")]
        public cgsPropNoteDef[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        public cgsTypeBox location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        public int leftMargin {
            get {
                return this.leftMarginField;
            }
            set {
                this.leftMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftMarginSpecified {
            get {
                return this.leftMarginFieldSpecified;
            }
            set {
                this.leftMarginFieldSpecified = value;
            }
        }

        public int rightMargin {
            get {
                return this.rightMarginField;
            }
            set {
                this.rightMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightMarginSpecified {
            get {
                return this.rightMarginFieldSpecified;
            }
            set {
                this.rightMarginFieldSpecified = value;
            }
        }

        public int topMargin {
            get {
                return this.topMarginField;
            }
            set {
                this.topMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topMarginSpecified {
            get {
                return this.topMarginFieldSpecified;
            }
            set {
                this.topMarginFieldSpecified = value;
            }
        }

        public int bottomMargin {
            get {
                return this.bottomMarginField;
            }
            set {
                this.bottomMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bottomMarginSpecified {
            get {
                return this.bottomMarginFieldSpecified;
            }
            set {
                this.bottomMarginFieldSpecified = value;
            }
        }

        public cgsPropChartCombo3DDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }

        public cgsPropDiscreteAxisXDef discreteAxisX {
            get {
                return this.discreteAxisXField;
            }
            set {
                this.discreteAxisXField = value;
            }
        }

        public cgsPropDiscreteAxisYDef discreteAxisY {
            get {
                return this.discreteAxisYField;
            }
            set {
                this.discreteAxisYField = value;
            }
        }

        public cgsPropNumericAxisZDef numericAxisZ {
            get {
                return this.numericAxisZField;
            }
            set {
                this.numericAxisZField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropChartCombo3DDef {
    
        private cgsPropPaletteDef paletteField;
    
        private cgsPropPaletteConditionDef paletteCondField;
    
        private cgsPropFontDef fontField;

        private cgsTypeFillEffect fillEffectField;

        private bool showOutlineField;

        private bool showOutlineFieldSpecified;

        private cgsTypeColor outlineColorField;

        private cgsPropComboElem3DDef[] comboElementField;

        private bool matchSeriesColorField;

        private bool matchSeriesColorFieldSpecified;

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

        [System.Xml.Serialization.XmlElementAttribute("comboElement")]
        public cgsPropComboElem3DDef[] comboElement {
            get {
                return this.comboElementField;
            }
            set {
                this.comboElementField = value;
            }
        }

        public bool matchSeriesColor {
            get {
                return this.matchSeriesColorField;
            }
            set {
                this.matchSeriesColorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchSeriesColorSpecified {
            get {
                return this.matchSeriesColorFieldSpecified;
            }
            set {
                this.matchSeriesColorFieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropComboElem3DDef {
    
        private string comboElemIdField;
    
        private object itemField;

        public string comboElemId {
            get {
                return this.comboElemIdField;
            }
            set {
                this.comboElemIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("area3D", typeof(cgsPropComboElemArea3DDef))]
        [System.Xml.Serialization.XmlElementAttribute("bar3D", typeof(cgsPropComboElemBar3DDef))]
        [System.Xml.Serialization.XmlElementAttribute("line3D", typeof(cgsPropComboElemLine3DDef))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropComboElemArea3DDef {

        private cgsEnumDataValuesType showDataValuesField;

        private bool showDataValuesFieldSpecified;

        private bool showOutlineField;

        private bool showOutlineFieldSpecified;

        private cgsTypeColor outlineColorField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropComboElemBar3DDef {

        private cgsEnumDataValuesType showDataValuesField;

        private bool showDataValuesFieldSpecified;

        private bool showOutlineField;

        private bool showOutlineFieldSpecified;

        private cgsTypeColor outlineColorField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropComboElemLine3DDef {

        private cgsEnumDataValuesType showDataValuesField;

        private bool showDataValuesFieldSpecified;

        private bool showOutlineField;

        private bool showOutlineFieldSpecified;

        private cgsTypeColor outlineColorField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropWidgetChartGaugeDef {
    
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

        private cgsPropChartGaugeDef chartField;

        private cgsPropLegendDef legendField;

        private cgsPropGaugeRangeAxisDef rangeAxisField;

        private cgsPropMatrixAxisDef matrixAxisField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsPropContainerDef container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }

        public cgsPropWidgetTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public cgsPropWidgetSubtitleDef subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }

        public cgsPropWidgetFooterDef footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("note")]
        public cgsPropNoteDef[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        public cgsTypeBox location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        public int leftMargin {
            get {
                return this.leftMarginField;
            }
            set {
                this.leftMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftMarginSpecified {
            get {
                return this.leftMarginFieldSpecified;
            }
            set {
                this.leftMarginFieldSpecified = value;
            }
        }

        public int rightMargin {
            get {
                return this.rightMarginField;
            }
            set {
                this.rightMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightMarginSpecified {
            get {
                return this.rightMarginFieldSpecified;
            }
            set {
                this.rightMarginFieldSpecified = value;
            }
        }

        public int topMargin {
            get {
                return this.topMarginField;
            }
            set {
                this.topMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topMarginSpecified {
            get {
                return this.topMarginFieldSpecified;
            }
            set {
                this.topMarginFieldSpecified = value;
            }
        }

        public int bottomMargin {
            get {
                return this.bottomMarginField;
            }
            set {
                this.bottomMarginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bottomMarginSpecified {
            get {
                return this.bottomMarginFieldSpecified;
            }
            set {
                this.bottomMarginFieldSpecified = value;
            }
        }

        public cgsPropChartGaugeDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }

        public cgsPropLegendDef legend {
            get {
                return this.legendField;
            }
            set {
                this.legendField = value;
            }
        }

        public cgsPropGaugeRangeAxisDef rangeAxis {
            get {
                return this.rangeAxisField;
            }
            set {
                this.rangeAxisField = value;
            }
        }

        public cgsPropMatrixAxisDef matrixAxis {
            get {
                return this.matrixAxisField;
            }
            set {
                this.matrixAxisField = value;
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
