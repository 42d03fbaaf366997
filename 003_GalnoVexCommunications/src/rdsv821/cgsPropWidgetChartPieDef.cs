using System.Xml.Serialization;

namespace GalnoVex.Communications.rdsv821
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public class cgsPropWidgetChartPieDef
    {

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

        private cgsPropChartPieDef chartField;

        private cgsPropLegendDef legendField;

        private cgsPropMatrixAxisDef matrixAxisField;

        private __extensibilityType extensionField;

        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public cgsPropContainerDef container
        {
            get
            {
                return this.containerField;
            }
            set
            {
                this.containerField = value;
            }
        }

        /// <remarks/>
        public cgsPropWidgetTitleDef title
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
        public cgsPropWidgetSubtitleDef subtitle
        {
            get
            {
                return this.subtitleField;
            }
            set
            {
                this.subtitleField = value;
            }
        }

        /// <remarks/>
        public cgsPropWidgetFooterDef footer
        {
            get
            {
                return this.footerField;
            }
            set
            {
                this.footerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public cgsPropNoteDef[] note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public cgsTypeBox location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public int leftMargin
        {
            get
            {
                return this.leftMarginField;
            }
            set
            {
                this.leftMarginField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftMarginSpecified
        {
            get
            {
                return this.leftMarginFieldSpecified;
            }
            set
            {
                this.leftMarginFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int rightMargin
        {
            get
            {
                return this.rightMarginField;
            }
            set
            {
                this.rightMarginField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightMarginSpecified
        {
            get
            {
                return this.rightMarginFieldSpecified;
            }
            set
            {
                this.rightMarginFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int topMargin
        {
            get
            {
                return this.topMarginField;
            }
            set
            {
                this.topMarginField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool topMarginSpecified
        {
            get
            {
                return this.topMarginFieldSpecified;
            }
            set
            {
                this.topMarginFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int bottomMargin
        {
            get
            {
                return this.bottomMarginField;
            }
            set
            {
                this.bottomMarginField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bottomMarginSpecified
        {
            get
            {
                return this.bottomMarginFieldSpecified;
            }
            set
            {
                this.bottomMarginFieldSpecified = value;
            }
        }

        /// <remarks/>
        public cgsPropChartPieDef chart
        {
            get
            {
                return this.chartField;
            }
            set
            {
                this.chartField = value;
            }
        }

        /// <remarks/>
        public cgsPropLegendDef legend
        {
            get
            {
                return this.legendField;
            }
            set
            {
                this.legendField = value;
            }
        }

        /// <remarks/>
        public cgsPropMatrixAxisDef matrixAxis
        {
            get
            {
                return this.matrixAxisField;
            }
            set
            {
                this.matrixAxisField = value;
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
