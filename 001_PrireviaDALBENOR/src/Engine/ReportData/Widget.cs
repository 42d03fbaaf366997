using System;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Serialization;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A widget of a dashboard: it stands for an embedded report, matched to it by GUID.
    /// </summary>
    [Serializable]
    public abstract class Widget : BaseReportElement, ISerializable
    {
        protected bool m_BreakOnElement = false;

        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_WIDGET"); }
        }

        public abstract string StoreID { get; }
        public abstract string WidgetType { get; }
        public abstract string WidgetURI { get; }

        /// <summary>
        /// PowerPoint: each element of the embedded report goes onto its own slide.
        /// </summary>
        public bool BreakOnElement
        {
            get { return m_BreakOnElement; }
            set { m_BreakOnElement = value; }
        }

        protected Widget() : base()
        {
        }

        protected Widget(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_report = SerializationHelper.GetValue(info, "m_Report", typeof(Report), null) as Report;
            m_BreakOnElement = SerializationHelper.GetBoolean(info, "m_BreakOnElement", false);
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_Report", m_report);
            info.AddValue("m_BreakOnElement", m_BreakOnElement);
            base.GetObjectData(info, context);
        }
    }
}
