namespace GalnoVex.Communications.rdsv821
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropWidgetChartLineDef {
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

        private cgsPropChartLineDef chartField;

        private cgsPropLegendDef legendField;

        private cgsPropDiscreteAxisXDef discreteAxisXField;

        private cgsPropNumericAxisYDef numericAxisYField;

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

        public cgsPropChartLineDef chart {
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

        public cgsPropDiscreteAxisXDef discreteAxisX {
            get {
                return this.discreteAxisXField;
            }
            set {
                this.discreteAxisXField = value;
            }
        }

        public cgsPropNumericAxisYDef numericAxisY {
            get {
                return this.numericAxisYField;
            }
            set {
                this.numericAxisYField = value;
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
