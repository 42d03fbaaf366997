namespace GalnoVex.Communications.rdsv821 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropMapLegendDef {
        
        private bool visibleField;
        
        private bool visibleFieldSpecified;
        
        private cgsPropMapLegend_enumLegendPosition positionField;
        
        private bool positionFieldSpecified;
        
        private cgsTypeBox customPositionField;
        
        private bool allowTruncationField;
        
        private bool allowTruncationFieldSpecified;
        
        private string truncationTextField;
        
        private int maxCharactersField;
        
        private bool maxCharactersFieldSpecified;
        
        private cgsTypeFillEffect fillEffectField;
        
        private bool showBorderField;
        
        private bool showBorderFieldSpecified;
        
        private cgsTypeColor borderColorField;
        
        private cgsEnumLineStyle borderStyleField;
        
        private bool borderStyleFieldSpecified;
        
        private cgsPropMapLegendTitleDef titleField;
        
        private cgsPropLegendItemDef itemField;
        
        private bool includeRegionDataRangeField;
        
        private bool includeRegionDataRangeFieldSpecified;
        
        private bool includePointDataRangeField;
        
        private bool includePointDataRangeFieldSpecified;
        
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
        public cgsPropMapLegend_enumLegendPosition position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool positionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeBox customPosition {
            get {
                return this.customPositionField;
            }
            set {
                this.customPositionField = value;
            }
        }
        
        /// <remarks/>
        public bool allowTruncation {
            get {
                return this.allowTruncationField;
            }
            set {
                this.allowTruncationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowTruncationSpecified {
            get {
                return this.allowTruncationFieldSpecified;
            }
            set {
                this.allowTruncationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string truncationText {
            get {
                return this.truncationTextField;
            }
            set {
                this.truncationTextField = value;
            }
        }
        
        /// <remarks/>
        public int maxCharacters {
            get {
                return this.maxCharactersField;
            }
            set {
                this.maxCharactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCharactersSpecified {
            get {
                return this.maxCharactersFieldSpecified;
            }
            set {
                this.maxCharactersFieldSpecified = value;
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
        public bool showBorder {
            get {
                return this.showBorderField;
            }
            set {
                this.showBorderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showBorderSpecified {
            get {
                return this.showBorderFieldSpecified;
            }
            set {
                this.showBorderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsTypeColor borderColor {
            get {
                return this.borderColorField;
            }
            set {
                this.borderColorField = value;
            }
        }
        
        /// <remarks/>
        public cgsEnumLineStyle borderStyle {
            get {
                return this.borderStyleField;
            }
            set {
                this.borderStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool borderStyleSpecified {
            get {
                return this.borderStyleFieldSpecified;
            }
            set {
                this.borderStyleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsPropMapLegendTitleDef title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public cgsPropLegendItemDef item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public bool includeRegionDataRange {
            get {
                return this.includeRegionDataRangeField;
            }
            set {
                this.includeRegionDataRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeRegionDataRangeSpecified {
            get {
                return this.includeRegionDataRangeFieldSpecified;
            }
            set {
                this.includeRegionDataRangeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool includePointDataRange {
            get {
                return this.includePointDataRangeField;
            }
            set {
                this.includePointDataRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includePointDataRangeSpecified {
            get {
                return this.includePointDataRangeFieldSpecified;
            }
            set {
                this.includePointDataRangeFieldSpecified = value;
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
