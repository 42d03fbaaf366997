namespace GalnoVex.Communications.rdsv821 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropWidgetChartMapDef {
        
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
        
        private cgsPropChartMapDef chartField;
        
        private cgsPropMapLegendDef mapLegendField;
        
        private cgsPropMapAxisDef axisField;
        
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
        public cgsPropChartMapDef chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMapLegendDef mapLegend {
            get {
                return this.mapLegendField;
            }
            set {
                this.mapLegendField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMapAxisDef axis {
            get {
                return this.axisField;
            }
            set {
                this.axisField = value;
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
    public partial class cgsPropChartMapDef {
        
        private cgsPropMapPointLayerDef pointLayerField;
        
        private cgsPropMapRegionLayerDef regionLayerField;
        
        private cgsPropMapAliasCollectionDef aliasesField;
        
        private cgsPropMapOtherLayerDef[] mapOtherLayerField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private string mapFileNameField;
        
        private double noDataPointSizeField;
        
        private bool noDataPointSizeFieldSpecified;
        
        private double minDataPointSizeField;
        
        private bool minDataPointSizeFieldSpecified;
        
        private double maxDataPointSizeField;
        
        private bool maxDataPointSizeFieldSpecified;
        
        private bool ignoreMapErrorsField;
        
        private bool ignoreMapErrorsFieldSpecified;
        
        private string localeField;
        
        private int depthField;
        
        private bool depthFieldSpecified;
        
        private bool zoomDisplayField;
        
        private bool zoomDisplayFieldSpecified;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public cgsPropMapPointLayerDef pointLayer {
            get {
                return this.pointLayerField;
            }
            set {
                this.pointLayerField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMapRegionLayerDef regionLayer {
            get {
                return this.regionLayerField;
            }
            set {
                this.regionLayerField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMapAliasCollectionDef aliases {
            get {
                return this.aliasesField;
            }
            set {
                this.aliasesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mapOtherLayer")]
        public cgsPropMapOtherLayerDef[] mapOtherLayer {
            get {
                return this.mapOtherLayerField;
            }
            set {
                this.mapOtherLayerField = value;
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
        public string mapFileName {
            get {
                return this.mapFileNameField;
            }
            set {
                this.mapFileNameField = value;
            }
        }
        
        /// <remarks/>
        public double noDataPointSize {
            get {
                return this.noDataPointSizeField;
            }
            set {
                this.noDataPointSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noDataPointSizeSpecified {
            get {
                return this.noDataPointSizeFieldSpecified;
            }
            set {
                this.noDataPointSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double minDataPointSize {
            get {
                return this.minDataPointSizeField;
            }
            set {
                this.minDataPointSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minDataPointSizeSpecified {
            get {
                return this.minDataPointSizeFieldSpecified;
            }
            set {
                this.minDataPointSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double maxDataPointSize {
            get {
                return this.maxDataPointSizeField;
            }
            set {
                this.maxDataPointSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDataPointSizeSpecified {
            get {
                return this.maxDataPointSizeFieldSpecified;
            }
            set {
                this.maxDataPointSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ignoreMapErrors {
            get {
                return this.ignoreMapErrorsField;
            }
            set {
                this.ignoreMapErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ignoreMapErrorsSpecified {
            get {
                return this.ignoreMapErrorsFieldSpecified;
            }
            set {
                this.ignoreMapErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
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
        public bool zoomDisplay {
            get {
                return this.zoomDisplayField;
            }
            set {
                this.zoomDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zoomDisplaySpecified {
            get {
                return this.zoomDisplayFieldSpecified;
            }
            set {
                this.zoomDisplayFieldSpecified = value;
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
    public partial class cgsPropMapPointLayerDef {
        
        private cgsPropFontDef fontField;
        
        private string layerIdField;
        
        private bool showDataLabelsField;
        
        private bool showDataLabelsFieldSpecified;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsPropPaletteConditionDef paletteConditionField;
        
        private cgsPropPaletteContinuousDef paletteContinuousField;
        
        private cgsPropPaletteDiscreteDef paletteDiscreteField;
        
        private cgsEnumDataValuesType showDataValuesField;
        
        private bool showDataValuesFieldSpecified;
        
        private bool showNoDataField;
        
        private bool showNoDataFieldSpecified;
        
        private cgsTypeFillEffect noDataFillEffectField;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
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
        public string layerId {
            get {
                return this.layerIdField;
            }
            set {
                this.layerIdField = value;
            }
        }
        
        /// <remarks/>
        public bool showDataLabels {
            get {
                return this.showDataLabelsField;
            }
            set {
                this.showDataLabelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDataLabelsSpecified {
            get {
                return this.showDataLabelsFieldSpecified;
            }
            set {
                this.showDataLabelsFieldSpecified = value;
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
        public cgsPropPaletteConditionDef paletteCondition {
            get {
                return this.paletteConditionField;
            }
            set {
                this.paletteConditionField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropPaletteContinuousDef paletteContinuous {
            get {
                return this.paletteContinuousField;
            }
            set {
                this.paletteContinuousField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropPaletteDiscreteDef paletteDiscrete {
            get {
                return this.paletteDiscreteField;
            }
            set {
                this.paletteDiscreteField = value;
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
        public bool showNoData {
            get {
                return this.showNoDataField;
            }
            set {
                this.showNoDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showNoDataSpecified {
            get {
                return this.showNoDataFieldSpecified;
            }
            set {
                this.showNoDataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect noDataFillEffect {
            get {
                return this.noDataFillEffectField;
            }
            set {
                this.noDataFillEffectField = value;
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
    public partial class cgsPropMapRegionLayerDef {
        
        private cgsPropFontDef fontField;
        
        private string layerIdField;
        
        private bool showDataLabelsField;
        
        private bool showDataLabelsFieldSpecified;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsPropPaletteConditionDef paletteConditionField;
        
        private cgsPropPaletteContinuousDef paletteContinuousField;
        
        private cgsPropPaletteDiscreteDef paletteDiscreteField;
        
        private cgsEnumDataValuesType showDataValuesField;
        
        private bool showDataValuesFieldSpecified;
        
        private bool showNoDataField;
        
        private bool showNoDataFieldSpecified;
        
        private cgsTypeFillEffect noDataFillEffectField;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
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
        public string layerId {
            get {
                return this.layerIdField;
            }
            set {
                this.layerIdField = value;
            }
        }
        
        /// <remarks/>
        public bool showDataLabels {
            get {
                return this.showDataLabelsField;
            }
            set {
                this.showDataLabelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDataLabelsSpecified {
            get {
                return this.showDataLabelsFieldSpecified;
            }
            set {
                this.showDataLabelsFieldSpecified = value;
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
        public cgsPropPaletteConditionDef paletteCondition {
            get {
                return this.paletteConditionField;
            }
            set {
                this.paletteConditionField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropPaletteContinuousDef paletteContinuous {
            get {
                return this.paletteContinuousField;
            }
            set {
                this.paletteContinuousField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropPaletteDiscreteDef paletteDiscrete {
            get {
                return this.paletteDiscreteField;
            }
            set {
                this.paletteDiscreteField = value;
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
        public bool showNoData {
            get {
                return this.showNoDataField;
            }
            set {
                this.showNoDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showNoDataSpecified {
            get {
                return this.showNoDataFieldSpecified;
            }
            set {
                this.showNoDataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeFillEffect noDataFillEffect {
            get {
                return this.noDataFillEffectField;
            }
            set {
                this.noDataFillEffectField = value;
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
    public partial class cgsPropMapAliasCollectionDef {
        
        private cgsTypeMapAlias[] aliasField;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("alias")]
        public cgsTypeMapAlias[] alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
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
    public partial class cgsTypeMapAlias {
        
        private string localeField;
        
        private string featureNameField;

        private string refineNameField;
        
        private string aliasField;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        public string featureName {
            get {
                return this.featureNameField;
            }
            set {
                this.featureNameField = value;
            }
        }
        
        /// <remarks/>
        public string refineName {
            get {
                return this.refineNameField;
            }
            set {
                this.refineNameField = value;
            }
        }
        
        /// <remarks/>
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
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
    public partial class cgsPropMapOtherLayerDef {
        
        private cgsPropFontDef fontField;
        
        private string layerIdField;
        
        private bool showDataLabelsField;
        
        private bool showDataLabelsFieldSpecified;
        
        private bool showOutlineField;
        
        private bool showOutlineFieldSpecified;
        
        private cgsTypeColor outlineColorField;
        
        private cgsTypeFillEffect fillEffectField;
        
        private __extensibilityType extensionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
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
        public string layerId {
            get {
                return this.layerIdField;
            }
            set {
                this.layerIdField = value;
            }
        }
        
        /// <remarks/>
        public bool showDataLabels {
            get {
                return this.showDataLabelsField;
            }
            set {
                this.showDataLabelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDataLabelsSpecified {
            get {
                return this.showDataLabelsFieldSpecified;
            }
            set {
                this.showDataLabelsFieldSpecified = value;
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
        public cgsTypeFillEffect fillEffect {
            get {
                return this.fillEffectField;
            }
            set {
                this.fillEffectField = value;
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
