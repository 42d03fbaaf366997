namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropGaugeRangeAxisDef {
        private cgsPropTickLabelNumericDef tickLabelField;

        private cgsPropMajorGridLineDef majorGridLineField;

        private cgsPropMinorGridLineDef minorGridLineField;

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

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public cgsPropTickLabelNumericDef tickLabel {
            get {
                return this.tickLabelField;
            }
            set {
                this.tickLabelField = value;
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
