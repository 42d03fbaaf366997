/*
 * Represents a report chart whose layout properties come from an inner ReportElement and whose
 * picture comes from chart metadata or data. It is built from metadata in one of three formats,
 * then given content through the matching setChartData overload. Size is known only from CCSv1
 * metadata, and ImageURL prefers CCSv1 chart data over a URL stored from an rdsv chart. Custom
 * serialization keeps only the inner element and base state. The metadata, chart data and stored
 * URL are not serialized, so a deserialized chart reports zero size and no CCSv1 image URL.
 */
using System;
using System.Runtime.Serialization;


namespace Prirevia.DALBENOR.DataSource.ReportData
{
	[Serializable]
	public class Chart: Prirevia.DALBENOR.Engine.ReportData.Chart, ISerializable
	{
		/// <summary>
		/// Holds ID, spans, style and element type for every property that delegates to it; it is
		/// the only field GetObjectData writes itself.
		/// </summary>
		protected ReportElement m_baseElement;

		[NonSerialized]
		protected GalnoVex.Communications.CCSv1.MChart m_ChartMetaData;
		public GalnoVex.Communications.CCSv1.MChart ChartMetaData
		{
			get { return m_ChartMetaData; }
		}

		[NonSerialized]
		protected GalnoVex.Communications.CCSv1.DChart m_ChartData;
		public GalnoVex.Communications.CCSv1.DChart ChartData
		{
			get { return m_ChartData; }
		}

		/// <summary>
		/// Copies just the metadata reference onto the target; the target's chart data, stored URL
		/// and inner element are left as they were.
		/// </summary>
		public void updateChart(Chart target)
		{
            target.m_ChartMetaData = m_ChartMetaData;
		}

		#region Property Overloads
		/// <summary>
		/// Both reading and writing go through the inner element, so the chart has no ID of its
		/// own.
		/// </summary>
		public override string ID
		{
			get
			{
				return m_baseElement.ID;
			}
			set
			{
				m_baseElement.ID=value;
			}
		}
		public override string ReadOnlyName
		{
			get
			{
				return m_baseElement.ReadOnlyName;
			}
		}
		public override int ColSpan
		{
			get
			{
				return m_baseElement.ColSpan;
			}
		}
		public override bool ColSpanSpecified
		{
			get
			{
				return m_baseElement.ColSpanSpecified;
			}
		}
		public override int RowSpan
		{
			get
			{
				return m_baseElement.RowSpan;
			}
		}
		public override bool RowSpanSpecified
		{
			get
			{
				return m_baseElement.RowSpanSpecified;
			}
		}
		public override string[] Style
		{
			get
			{
				return m_baseElement.Style;
			}
		}
		public override Prirevia.DALBENOR.Engine.ReportData.ReportElementType Type
		{
			get
			{
				return m_baseElement.Type;
			}
		}

		public override int HSize
		{
			get
			{
				if (m_ChartMetaData != null)
					return m_ChartMetaData.hSize;
				else
					return 0;
			}
		}
		public override int VSize
		{
			get
			{
				if (m_ChartMetaData != null)
					return m_ChartMetaData.vSize;
				else
					return 0;
			}
		}
        
        [NonSerialized]
        protected string m_imageUrl = string.Empty;
		/// <summary>
		/// CCSv1 chart data wins when present; otherwise the URL stored by an rdsv setChartData
		/// call is returned, or the initial empty string if none was stored.
		/// </summary>
		public override string ImageURL
		{
			get
			{
                if (m_ChartData != null)
                {
                    return this.m_ChartData.imageUrl;
                }
                else
                {
                    return this.m_imageUrl;
                }
			}
		}
		#endregion

		/// <summary>
		/// Expects metaData.Item to be an rdsv821 MChart. Its id becomes both the element ID and,
		/// when not empty, the chart's Name; no metadata is kept, so size stays 0.
		/// </summary>
		public Chart(
            GalnoVex.Communications.rdsv821.MReportElement metaData) : base()
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Chart;
            GalnoVex.Communications.rdsv821.MChart chart = 
                metaData.Item as GalnoVex.Communications.rdsv821.MChart;
            m_baseElement.ID = chart.id;
            if (!String.IsNullOrEmpty(chart.id)) this.Name = chart.id;
            log.Exit();
        }

        public Chart(
            GalnoVex.Communications.rdsv85.MReportElement metaData) : base()
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Chart;
            GalnoVex.Communications.rdsv85.MChart chart =
                metaData.Item as GalnoVex.Communications.rdsv85.MChart;
            m_baseElement.ID = chart.id;
            if (!String.IsNullOrEmpty(chart.id)) this.Name = chart.id;
            log.Exit();
        }

        /// <summary>
        /// Keeps the CCSv1 chart metadata so HSize and VSize can report real sizes.
        /// </summary>
        public Chart(
            GalnoVex.Communications.CCSv1.MetaReportElement metaData) : base()
        {
			Prirevia.Office.Framework.ILogEntry log=Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
			m_baseElement = new ReportElement(metaData);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Chart;
			m_ChartMetaData = metaData.content.chart;
			log.Exit();
		}

        /// <summary>
        /// Restores only the inner element, under the same key GetObjectData writes; the
        /// non-serialized fields keep their initial values.
        /// </summary>
        public Chart(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            this.m_baseElement = info.GetValue("m_baseElement", typeof(ReportElement)) as ReportElement;
            log.Exit();
        }
		/// <summary>
		/// Type is set again after the inner element's update so the element ends as a Chart, and
		/// the new chart metadata replaces the old one.
		/// </summary>
		public void updateChartMetaData(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
		{
            Prirevia.Office.Framework.ILogEntry log=Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
			m_baseElement.updateMetaData(metaData);
			m_baseElement.Type=Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Chart;
			m_ChartMetaData=metaData.content.chart;
			log.Exit();
		}

		/// <summary>
		/// Copies the base data onto the inner element first, then keeps the CCSv1 chart data that
		/// ImageURL reads.
		/// </summary>
		public void setChartData(GalnoVex.Communications.CCSv1.ReportElement data)
		{
			Prirevia.Office.Framework.ILogEntry log=Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
			m_baseElement.setBaseData(data);
			m_ChartData=data.content.chart;
			log.Exit();
		}

        /// <summary>
        /// rdsv chart data carries only a style and a URL; the style goes to the inner element and
        /// the URL is kept for ImageURL.
        /// </summary>
        public void setChartData(GalnoVex.Communications.rdsv821.Chart c)
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            this.m_baseElement.SetSyle(c.style);
            this.m_imageUrl = c.url;
            log.Exit();
        }

        public void setChartData(GalnoVex.Communications.rdsv85.Chart c)
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            this.m_baseElement.SetSyle(c.style);
            this.m_imageUrl = c.url;
            log.Exit();
        }

        /// <summary>
        /// The "m_baseElement" key must match the one the deserialization constructor reads, or the
        /// inner element is lost on round trip.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            info.AddValue("m_baseElement", this.m_baseElement);
            base.GetObjectData(info, context);
            log.Exit();
        }
    }
}
