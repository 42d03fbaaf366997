using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropRegressionLineDef {
        
        private bool visibleField;
        
        private bool visibleFieldSpecified;
        
        private cgsTypeColor colorField;
        
        private cgsEnumLineStyle styleField;
        
        private bool styleFieldSpecified;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private cgsPropRegressionLine_enumType typeField;
        
        private bool typeFieldSpecified;
        
        private cgsPropRegressionLine_enumTarget targetField;
        
        private bool targetFieldSpecified;
        
        private bool visibleInLegendField;
        
        private bool visibleInLegendFieldSpecified;
        
        private string labelField;
        
        private bool useSeriesColorField;
        
        private bool useSeriesColorFieldSpecified;
        
        private int polynomialFactorField;
        
        private bool polynomialFactorFieldSpecified;
        
        private int seriesField;
        
        private bool seriesFieldSpecified;
        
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
        public cgsPropRegressionLine_enumType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public cgsPropRegressionLine_enumTarget target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetSpecified {
            get {
                return this.targetFieldSpecified;
            }
            set {
                this.targetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool visibleInLegend {
            get {
                return this.visibleInLegendField;
            }
            set {
                this.visibleInLegendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibleInLegendSpecified {
            get {
                return this.visibleInLegendFieldSpecified;
            }
            set {
                this.visibleInLegendFieldSpecified = value;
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
        public bool useSeriesColor {
            get {
                return this.useSeriesColorField;
            }
            set {
                this.useSeriesColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSeriesColorSpecified {
            get {
                return this.useSeriesColorFieldSpecified;
            }
            set {
                this.useSeriesColorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int polynomialFactor {
            get {
                return this.polynomialFactorField;
            }
            set {
                this.polynomialFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool polynomialFactorSpecified {
            get {
                return this.polynomialFactorFieldSpecified;
            }
            set {
                this.polynomialFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seriesSpecified {
            get {
                return this.seriesFieldSpecified;
            }
            set {
                this.seriesFieldSpecified = value;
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
