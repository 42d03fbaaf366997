/*
 * Holds a report element's id, name, column and row spans with their specified flags, style
 * strings and element type, copied from two source objects. updateMetaData takes the id and name
 * from a MetaReportElement. setBaseData takes the spans, flags and style from a wire
 * ReportElement. The two sources are applied independently, and each call overwrites only its own
 * fields. Custom ISerializable support writes and reads the copied values under field-name keys,
 * while the source objects themselves are not serialized.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GalnoVex.Communications.CCSv1;
using Prirevia.Office.Framework;

using Prirevia.DALBENOR.Utility.Serialization;
using Prirevia.DALBENOR.Engine.ReportData;
namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable()]
    public class ReportElement : ISerializable
    {
        /// <summary>
        /// Both source references are excluded from serialization, so after deserialization
        /// BaseMetaData and BaseData are null while the copied ID, name, spans, style and type are
        /// restored.
        /// </summary>
        [NonSerialized()]protected MetaReportElement m_BaseMetaData;
        [NonSerialized()]protected GalnoVex.Communications.CCSv1.ReportElement m_BaseData;
        private string m_ID = string.Empty;
        private string m_ReadOnlyName = string.Empty;
        private int m_ColSpan;
        private bool m_ColSpanSpecified;
        private int m_RowSpan;
        private bool m_RowSpanSpecified;
        private string[] m_Style;
        protected ReportElementType m_type; 
        public MetaReportElement BaseMetaData
        {
            get
            {
                return m_BaseMetaData;
            }
        }
        public GalnoVex.Communications.CCSv1.ReportElement BaseData
        {
            get
            {
                return m_BaseData;
            }
        }
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string ReadOnlyName
        {
            get
            {
                return m_ReadOnlyName;
            }
        }
        public int ColSpan
        {
            get
            {
                return m_ColSpan;
            }
        }
        public bool ColSpanSpecified
        {
            get
            {
                return m_ColSpanSpecified;
            }
        }
        public int RowSpan
        {
            get
            {
                return m_RowSpan;
            }
        }
        public bool RowSpanSpecified
        {
            get
            {
                return m_RowSpanSpecified;
            }
        }
        public string[] Style
        {
            get
            {
                return m_Style;
            }
        }
        public ReportElementType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }

        public ReportElement(){}

        public ReportElement(GalnoVex.Communications.rdsv821.MReportElement baseMetaData)
        {
        }

        public ReportElement(GalnoVex.Communications.rdsv85.MReportElement baseMetaData)
        {
        }

        /// <summary>
        /// Delegates to updateMetaData, so baseMetaData must not be null because its id and name
        /// are read directly.
        /// </summary>
        public ReportElement(MetaReportElement baseMetaData)
        {
            var logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            updateMetaData(baseMetaData);
            logEntry.Exit();
        }

        /// <summary>
        /// This is the deserialization constructor; a missing entry falls back to the default given
        /// to SerializationHelper (0, false, null or empty string), which are the same values a new
        /// instance starts with.
        /// </summary>
        public ReportElement(SerializationInfo info, StreamingContext context)
        {
            var logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            m_ColSpan = SerializationHelper.GetInt32(info, "m_ColSpan", 0);
            m_ColSpanSpecified = SerializationHelper.GetBoolean(info, "m_ColSpanSpecified", false);
            m_RowSpan = SerializationHelper.GetInt32(info, "m_RowSpan", 0);
            m_RowSpanSpecified = SerializationHelper.GetBoolean(info, "m_RowSpanSpecified", false);
            m_Style = (string[])SerializationHelper.GetValue(info, "m_Style", typeof(string[]), null);
            m_ID = SerializationHelper.GetString(info, "m_ID", string.Empty);
            m_ReadOnlyName = SerializationHelper.GetString(info, "m_ReadOnlyName", string.Empty);

            // The type entry is read without a fallback, so a stream lacking "m_type" raises a
            // SerializationException instead of defaulting.
            m_type = (ReportElementType)info.GetInt32("m_type");

            logEntry.Exit();
        }

        /// <summary>
        /// Replaces the metadata reference and refreshes ID and ReadOnlyName from it, so an ID
        /// assigned earlier through the ID property is overwritten.
        /// </summary>
        public void updateMetaData(MetaReportElement baseMetaData)
        {
            var logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            m_BaseMetaData = baseMetaData;
            m_ID = m_BaseMetaData.id;
            m_ReadOnlyName = m_BaseMetaData.name;
            logEntry.Exit();
        }

        /// <summary>
        /// Copies the spans, flags and style from the wire element; baseData must not be null, and
        /// whatever array its style member returns is stored as is, without cloning here.
        /// </summary>
        public void setBaseData(GalnoVex.Communications.CCSv1.ReportElement baseData)
        {
            var logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            m_BaseData = baseData;
            m_ColSpan = m_BaseData.colspan;
            m_ColSpanSpecified = m_BaseData.colspanSpecified;
            m_RowSpan = m_BaseData.rowspan;
            m_RowSpanSpecified = m_BaseData.rowspanSpecified;
            m_Style = m_BaseData.style;
            logEntry.Exit();
        }

        /// <summary>
        /// Changes only the style, leaving BaseData and the span values as they were.
        /// </summary>
        public void SetSyle(string[] style)
        {
            m_Style = style;
        }

        #region ISerializable Members

        /// <summary>
        /// These keys must match those read in the deserialization constructor; a renamed key is
        /// silently defaulted for the helper-read fields but fails for m_type.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            info.AddValue("m_ColSpan", m_ColSpan);
            info.AddValue("m_ColSpanSpecified", m_ColSpanSpecified);
            info.AddValue("m_RowSpan", m_RowSpan);
            info.AddValue("m_RowSpanSpecified", m_RowSpanSpecified);
            info.AddValue("m_Style", m_Style);
            info.AddValue("m_ID", m_ID);
            info.AddValue("m_ReadOnlyName", m_ReadOnlyName);
            // The enum is stored as a value and read back as Int32, then cast to
            // ReportElementType.
            info.AddValue("m_type", m_type);

            logEntry.Exit();
        }

        #endregion
    }
}
