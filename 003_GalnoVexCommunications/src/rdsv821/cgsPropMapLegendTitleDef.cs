namespace GalnoVex.Communications.rdsv821 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class cgsPropMapLegendTitleDef {
        
        private cgsPropContainerDef containerField;
        
        private cgsPropFontDef fontField;
        
        private bool visibleField;
        
        private bool visibleFieldSpecified;
        
        private string labelField;
        
        private bool regionColorVisibleField;
        
        private bool regionColorVisibleFieldSpecified;
        
        private string regionColorLabelField;
        
        private bool pointColorVisibleField;
        
        private bool pointColorVisibleFieldSpecified;
        
        private string pointColorLabelField;
        
        private bool pointSizeVisibleField;
        
        private bool pointSizeVisibleFieldSpecified;
        
        private string pointSizeLabelField;
        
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
        public cgsPropFontDef font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }
        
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
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        public bool regionColorVisible {
            get {
                return this.regionColorVisibleField;
            }
            set {
                this.regionColorVisibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regionColorVisibleSpecified {
            get {
                return this.regionColorVisibleFieldSpecified;
            }
            set {
                this.regionColorVisibleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string regionColorLabel {
            get {
                return this.regionColorLabelField;
            }
            set {
                this.regionColorLabelField = value;
            }
        }
        
        /// <remarks/>
        public bool pointColorVisible {
            get {
                return this.pointColorVisibleField;
            }
            set {
                this.pointColorVisibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pointColorVisibleSpecified {
            get {
                return this.pointColorVisibleFieldSpecified;
            }
            set {
                this.pointColorVisibleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string pointColorLabel {
            get {
                return this.pointColorLabelField;
            }
            set {
                this.pointColorLabelField = value;
            }
        }
        
        /// <remarks/>
        public bool pointSizeVisible {
            get {
                return this.pointSizeVisibleField;
            }
            set {
                this.pointSizeVisibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pointSizeVisibleSpecified {
            get {
                return this.pointSizeVisibleFieldSpecified;
            }
            set {
                this.pointSizeVisibleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string pointSizeLabel {
            get {
                return this.pointSizeLabelField;
            }
            set {
                this.pointSizeLabelField = value;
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
