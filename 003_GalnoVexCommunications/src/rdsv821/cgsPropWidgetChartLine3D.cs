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
    public partial class cgsPropWidgetChartLine3DDef {
        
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
        
        private cgsPropChartLine3DDef chartField;
        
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
        public cgsPropChartLine3DDef chart {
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
    public partial class cgsPropChartLine3DDef {
        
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
