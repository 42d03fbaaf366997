using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropNumericAxisRadiusDef
    {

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
        public cgsPropTitleDef title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public cgsPropAxisLineDef axisLine
        {
            get
            {
                return this.axisLineField;
            }
            set
            {
                this.axisLineField = value;
            }
        }

        /// <remarks/>
        public cgsPropMajorGridLineDef majorGridLine
        {
            get
            {
                return this.majorGridLineField;
            }
            set
            {
                this.majorGridLineField = value;
            }
        }

        /// <remarks/>
        public cgsPropMinorGridLineDef minorGridLine
        {
            get
            {
                return this.minorGridLineField;
            }
            set
            {
                this.minorGridLineField = value;
            }
        }

        /// <remarks/>
        public cgsPropTickLabelNumericDef tickLabel
        {
            get
            {
                return this.tickLabelField;
            }
            set
            {
                this.tickLabelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("waterline")]
        public cgsPropWaterlineDef[] waterline
        {
            get
            {
                return this.waterlineField;
            }
            set
            {
                this.waterlineField = value;
            }
        }

        /// <remarks/>
        public bool useManualMin
        {
            get
            {
                return this.useManualMinField;
            }
            set
            {
                this.useManualMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMinSpecified
        {
            get
            {
                return this.useManualMinFieldSpecified;
            }
            set
            {
                this.useManualMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double manualMinValue
        {
            get
            {
                return this.manualMinValueField;
            }
            set
            {
                this.manualMinValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMinValueSpecified
        {
            get
            {
                return this.manualMinValueFieldSpecified;
            }
            set
            {
                this.manualMinValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool useManualMax
        {
            get
            {
                return this.useManualMaxField;
            }
            set
            {
                this.useManualMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualMaxSpecified
        {
            get
            {
                return this.useManualMaxFieldSpecified;
            }
            set
            {
                this.useManualMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double manualMaxValue
        {
            get
            {
                return this.manualMaxValueField;
            }
            set
            {
                this.manualMaxValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualMaxValueSpecified
        {
            get
            {
                return this.manualMaxValueFieldSpecified;
            }
            set
            {
                this.manualMaxValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool useManualInterval
        {
            get
            {
                return this.useManualIntervalField;
            }
            set
            {
                this.useManualIntervalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useManualIntervalSpecified
        {
            get
            {
                return this.useManualIntervalFieldSpecified;
            }
            set
            {
                this.useManualIntervalFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double manualIntervalValue
        {
            get
            {
                return this.manualIntervalValueField;
            }
            set
            {
                this.manualIntervalValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualIntervalValueSpecified
        {
            get
            {
                return this.manualIntervalValueFieldSpecified;
            }
            set
            {
                this.manualIntervalValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool logarithmicScale
        {
            get
            {
                return this.logarithmicScaleField;
            }
            set
            {
                this.logarithmicScaleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logarithmicScaleSpecified
        {
            get
            {
                return this.logarithmicScaleFieldSpecified;
            }
            set
            {
                this.logarithmicScaleFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool includeZero
        {
            get
            {
                return this.includeZeroField;
            }
            set
            {
                this.includeZeroField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeZeroSpecified
        {
            get
            {
                return this.includeZeroFieldSpecified;
            }
            set
            {
                this.includeZeroFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string formatString
        {
            get
            {
                return this.formatStringField;
            }
            set
            {
                this.formatStringField = value;
            }
        }

        /// <remarks/>
        public string formatStringPercent
        {
            get
            {
                return this.formatStringPercentField;
            }
            set
            {
                this.formatStringPercentField = value;
            }
        }

        /// <remarks/>
        public __extensibilityType extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
}
