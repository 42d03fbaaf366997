/*
 * Wraps one text cell of a report so the engine's TextFrame abstraction can be filled from the
 * rdsv821, rdsv85 or CCSv1 message types. A constructor builds the shared ReportElement from
 * metadata of one family, and a later setTextFrameData call of the same family fills in the value,
 * value type, formatted value and data format; the CCSv1 path can also refresh metadata through
 * updateTextFrameMetaData. Identity and layout properties (ID, spans, style, type) read through
 * that ReportElement, while the value properties read the fields set by setTextFrameData.
 * Serialization writes the ReportElement and lets the base class add its own values; the CCSv1
 * objects are marked NonSerialized and come back null.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    /// <summary>
    /// Custom ISerializable handling: GetObjectData and the SerializationInfo constructor must use
    /// the same key for m_baseElement, or GetValue fails when an instance is deserialized.
    /// </summary>
    [Serializable]
    public class TextFrame : Prirevia.DALBENOR.Engine.ReportData.TextFrame, ISerializable
    {
        // The data format of this cell.
        protected string m_dataFormat = String.Empty;
        // The value of this cell.
        protected string m_value = string.Empty;
        // The formatted value of this cell.
        protected string m_FmtValue = string.Empty;

        /// <summary>
        /// Stays Unknown until a setTextFrameData call maps a value type; the rdsv overloads leave
        /// it unchanged for any value type their switch does not list.
        /// </summary>
        protected Prirevia.DALBENOR.Engine.ReportData.CellValueType m_cellValueType =
            Prirevia.DALBENOR.Engine.ReportData.CellValueType.Unknown;

        /// <summary>
        /// Holds identity and layout attributes; the ID, ReadOnlyName, span, Style and Type
        /// overrides all read through it, so every constructor creates it before anything else.
        /// </summary>
        private ReportElement m_baseElement = null;

        /// <summary>
        /// Set only by the CCSv1 constructor and updateTextFrameMetaData; null for instances built
        /// from rdsv metadata and after deserialization.
        /// </summary>
        [NonSerialized]
        protected GalnoVex.Communications.CCSv1.MTextFrame
            m_TextFrameMetaData;

        /// <summary>
        /// Set only by the CCSv1 setTextFrameData overload, which also rewrites its value and
        /// dataFormat in place; while it is null, RawValue falls back to m_value.
        /// </summary>
        [NonSerialized]
        protected GalnoVex.Communications.CCSv1.DTextFrame
            m_TextFrameData;

        public GalnoVex.Communications.CCSv1.MTextFrame
            TextFrameMetaData
        {
            get { return m_TextFrameMetaData; }
        }

        public GalnoVex.Communications.CCSv1.DTextFrame
            TextFrameData
        {
            get { return m_TextFrameData; }
        }

        /// <summary>
        /// Copies only the CCSv1 metadata reference to target; the target's element, value, format
        /// and data object are left as they were, and both instances then share the same metadata
        /// object.
        /// </summary>
        public void updateTextFrame(TextFrame target)
        {
            target.m_TextFrameMetaData = this.m_TextFrameMetaData;
        }

        #region Prirevia.DALBENOR.Engine.ReportData.TextFrame property overrides

        /// <summary>
        /// Returns the ID of this TextFrame.
        /// </summary>
        public override string ID
        {
            // Both get and set go to m_baseElement, so the ID is carried with the element when it
            // is serialized.
            get { return m_baseElement.ID; }
            set { m_baseElement.ID = value; }
        }

        public override string ReadOnlyName
        {
            get { return m_baseElement.ReadOnlyName; }
        }

        /// <summary>
        /// Return the ColSpan attribute. This is the number of
        /// columns that the cell spans.
        /// </summary>
        public override int ColSpan
        {
            get { return m_baseElement.ColSpan; }
        }

        public override bool ColSpanSpecified
        {
            get { return m_baseElement.ColSpanSpecified; }
        }

        /// <summary>
        /// Return the RowSpan attribute. This is the number of
        /// rows that the cell spans.
        /// </summary>
        public override int RowSpan
        {
            get { return m_baseElement.RowSpan; }
        }

        public override bool RowSpanSpecified
        {
            get { return m_baseElement.RowSpanSpecified; }
        }

        public override string[] Style
        {
            get { return m_baseElement.Style; }
        }

        public override Prirevia.DALBENOR.Engine.ReportData
            .ReportElementType Type
        {
            get { return m_baseElement.Type; }
        }

        /// <summary>
        /// Returns the data format string of this TextFrame.
        /// </summary>
        public override string DataFormat
        {
            get { return m_dataFormat; }
        }

        public override string Value
        {
            get { return m_value; }
        }

        public override string FormattedValue
        {
            get {
                // Falls back to the raw value when no formatted value was supplied: with m_value
                // "1234.5" and m_FmtValue null or empty, this returns "1234.5". Only the rdsv
                // overloads set m_FmtValue.
                if(String.IsNullOrEmpty(m_FmtValue))
                {
                    return m_value;
                }

                return m_FmtValue;
            }
        }

        public override Prirevia.DALBENOR.Engine.ReportData.CellValueType ValueType
        {
            get { return m_cellValueType; }
        }

        public override string RawValue
        {
            // This returns the value from the CCSv1 data object. It is set only by the CCSv1
            // overload of setTextFrameData and is not restored by deserialization. Without it,
            // the stored value is returned.
            get { return m_TextFrameData != null ? m_TextFrameData.value : m_value; }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Builds an element typed as TextFrame with no metadata, for subclasses.
        /// </summary>
        protected TextFrame()
        {
            m_baseElement = new ReportElement();
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame;
        }

        /// <summary>
        /// metaData.Item must hold an rdsv821 MTextFrame; otherwise the as cast yields null and
        /// reading tf.id throws. ID is copied even when empty, but Name is assigned only for a
        /// non-empty id, so an empty id keeps whatever Name the base class holds.
        /// </summary>
        public TextFrame(GalnoVex.Communications.rdsv821.MReportElement metaData)
        {
            ILogEntry log;
            log = Log.LogEntry(this,
                System.Reflection.MethodBase.GetCurrentMethod());
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame;

            GalnoVex.Communications.rdsv821.MTextFrame tf =
                metaData.Item as GalnoVex.Communications.rdsv821.MTextFrame;

            m_baseElement.ID = tf.id;

            if (!String.IsNullOrEmpty(tf.id))
            {
                this.Name = tf.id;
            }
            log.Exit();
        }

        /// <summary>
        /// Same steps as the rdsv821 constructor on the rdsv85 types; changes to one should be
        /// mirrored in the other.
        /// </summary>
        public TextFrame(GalnoVex.Communications.rdsv85.MReportElement metaData)
        {
            ILogEntry log;
            log = Log.LogEntry(this,
                System.Reflection.MethodBase.GetCurrentMethod());
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame;

            GalnoVex.Communications.rdsv85.MTextFrame tf =
                metaData.Item as GalnoVex.Communications.rdsv85.MTextFrame;

            m_baseElement.ID = tf.id;

            if (!String.IsNullOrEmpty(tf.id))
            {
                this.Name = tf.id;
            }
            log.Exit();
        }

        /// <summary>
        /// Unlike the rdsv constructors, neither ID nor Name is assigned here; metaData.content
        /// must be non-null because its textFrame is read.
        /// </summary>
        public TextFrame(GalnoVex.Communications.CCSv1.
        MetaReportElement metaData)
        {
            ILogEntry log;
            log = Log.LogEntry(this,
                System.Reflection.MethodBase.GetCurrentMethod());
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame;

            m_TextFrameMetaData = metaData.content.textFrame;
            log.Exit();
        }

        /// <summary>
        /// Constructor for deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TextFrame(SerializationInfo info, StreamingContext context):
            base(info, context)
        {
            // Runs after the base constructor has restored its own state; the Type is set again so
            // the restored element reports TextFrame.
            m_baseElement = info.GetValue("m_baseElement",
                typeof(ReportElement)) as ReportElement;
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame;
        }

        /// <summary>
        /// Refreshes the element and the CCSv1 metadata from newer metadata; the Type is set after
        /// updateMetaData so the element still reports TextFrame.
        /// </summary>
        public void updateTextFrameMetaData(GalnoVex
            .Communications.CCSv1.MetaReportElement metaData)
        {
            ILogEntry log;
            log = Log.LogEntry(this,
                System.Reflection.MethodBase.GetCurrentMethod());

            m_baseElement.updateMetaData(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame;
            m_TextFrameMetaData = metaData.content.textFrame;

            log.Exit();
        }

        /// <summary>
        /// Fills the cell from an rdsv821 record: the value type is mapped first, then the value is
        /// normalised by type, then the format pattern is cleaned and, when a scale is given,
        /// applied to format and value together.
        /// </summary>
        public void setTextFrameData(GalnoVex.Communications.rdsv821.TextFrame data)
        {
            switch (data.valTyp)
            {
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.date:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.time:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.dateTime:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.number:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Number;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.currency:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Currency;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.percent:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Percent;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.text:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
                    break;
                case GalnoVex.Communications.rdsv821.TFValueTypeEnum.timeInterval:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval;
                    break;
            }

            // For the three date and time types every 'T' is replaced by a space, so
            // "<date>T<time>" becomes "<date> <time>"; data.val must be non-null on both branches.
            if( data.valTyp == GalnoVex.Communications.rdsv821.TFValueTypeEnum.date ||
                    data.valTyp == GalnoVex.Communications.rdsv821.TFValueTypeEnum.dateTime ||
                data.valTyp == GalnoVex.Communications.rdsv821.TFValueTypeEnum.time)
            {
                m_value = data.val.Replace('T', ' ');
            }
            else
            {
                m_value = data.val;
                // Only the &nbsp; entity is converted here. Other HTML entities stay as they are,
                // which differs from the full HtmlDecode in the CCSv1 overload.
                m_value = m_value.Replace("&nbsp;", " ");
                //Coverts &nbsp to space.
            }

            // May be null or empty, in which case FormattedValue returns m_value.
            m_FmtValue = data.fmtVal;
            m_baseElement.SetSyle(data.style);

            m_dataFormat = data.exclPatrn;

            // A null pattern skips both the cleanup and the scaling, so fmtScale has no effect
            // when exclPatrn is null.
            if (m_dataFormat != null)
            {
                // The two escape codes are turned into quote characters before all remaining
                // backslashes are stripped; in the other order "\0022" would lose its backslash
                // first and stay as the digits 0022.
                m_dataFormat = m_dataFormat.Replace("\\0022", "\"");
                m_dataFormat = m_dataFormat.Replace("\\0027", "'");
                m_dataFormat = m_dataFormat.Replace("\\", String.Empty);


                if (data.fmtScaleSpecified)
                {
                    // Runs after the value was normalised and the pattern cleaned; both are passed
                    // by ref, so the helper may rewrite the format and the value together.
                    ReportDataHelper.AdjustToScale(data.fmtScale,
                        ref m_dataFormat, ref m_value);
                }
            }
        }

        /// <summary>
        /// Mirrors the rdsv821 overload step for step on the rdsv85 record types.
        /// </summary>
        public void setTextFrameData(GalnoVex.Communications.rdsv85.TextFrame data)
        {
            switch (data.valTyp)
            {
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.date:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.time:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.dateTime:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.number:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Number;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.currency:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Currency;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.percent:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Percent;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.text:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
                    break;
                case GalnoVex.Communications.rdsv85.TFValueTypeEnum.timeInterval:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval;
                    break;
            }

            if( data.valTyp == GalnoVex.Communications.rdsv85.TFValueTypeEnum.date ||
                    data.valTyp == GalnoVex.Communications.rdsv85.TFValueTypeEnum.dateTime ||
                data.valTyp == GalnoVex.Communications.rdsv85.TFValueTypeEnum.time)
            {
                m_value = data.val.Replace('T', ' ');
            }
            else
            {
                m_value = data.val;
                m_value = m_value.Replace("&nbsp;", " ");
                //Coverts &nbsp to space.
            }

            m_FmtValue = data.fmtVal;
            m_baseElement.SetSyle(data.style);

            m_dataFormat = data.exclPatrn;

            if (m_dataFormat != null)
            {
                m_dataFormat = m_dataFormat.Replace("\\0022", "\"");
                m_dataFormat = m_dataFormat.Replace("\\0027", "'");
                m_dataFormat = m_dataFormat.Replace("\\", String.Empty);


                if (data.fmtScaleSpecified)
                {
                    ReportDataHelper.AdjustToScale(data.fmtScale,
                        ref m_dataFormat, ref m_value);
                }
            }
        }

        /// <summary>
        /// Fills the cell from a CCSv1 element: base data goes to the element first, then the value
        /// is HTML-decoded, the value type is normalised and mapped, the value is cut to its date
        /// or time part, and the pattern is cleaned. m_FmtValue is not touched on this path.
        /// </summary>
        public void setTextFrameData(GalnoVex.Communications.CCSv1.ReportElement data)
        {
            ILogEntry log;
            log = Log.LogEntry(this,
                System.Reflection.MethodBase.GetCurrentMethod());

            m_baseElement.setBaseData(data);

            // The data object is kept and edited in place, so the decoded value and cleaned format
            // are also what TextFrameData returns and what any other holder of
            // data.content.textFrame sees.
            m_TextFrameData = data.content.textFrame;
            m_TextFrameData.value = System.Web.HttpUtility.HtmlDecode(
                m_TextFrameData.value);

            int index = 0;
            // Taken after decoding; the DATE and TIME cases below shorten m_value but leave
            // m_TextFrameData.value whole, so RawValue keeps the full string.
            m_value = m_TextFrameData.value;
            m_dataFormat = m_TextFrameData.dataFormat;

            // valueType must be non-null, since ToUpper is called on it directly. Spaces and
            // slashes are removed before matching, so "Date / Time" becomes "DATE / TIME", then
            // "DATE/TIME", then "DATETIME".
            String valueType = m_TextFrameData.valueType.ToUpper();

            // Remove any extraneous spaces in the value type.
            valueType = valueType.Replace(" ", String.Empty);

            switch(valueType.Replace("/", String.Empty))
            {
                case "CURRENCY":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Currency;
                    break;
                case "CUSTOM":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Custom;
                    break;
                case "DATE":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date;
                    // Keeps the part before the first 'T', so "<date>T<time>" becomes "<date>"; a
                    // value with no 'T' is left whole.
                    index = m_value.IndexOf('T');
                    if (index >= 0)
                        m_value = m_value.Substring(0, index);
                    break;
                case "DATETIME":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime;
                    // Unlike DATE and TIME, this replaces every 'T', not only the first.
                    m_value = m_value.Replace("T", " ");
                    break;
                case "NUMBER":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Number;
                    break;
                case "PERCENT":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Percent;
                    break;
                case "TEXT":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
                    break;
                case "TIME":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time;
                    // Keeps the part after the first 'T', so "<date>T<time>" becomes "<time>"; a
                    // value with no 'T' is left whole.
                    index = m_value.IndexOf('T');
                    if (index >= 0)
                        m_value = m_value.Substring(index+1);
                    break;
                case "TIMEINTERVAL":
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval;
                    break;
                // Any other string, including an empty one, sets the type to Unknown, whereas the
                // rdsv overloads keep the previous type.
                default:
                    m_cellValueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Unknown;
                    break;
            }

            // Same escape handling as the rdsv overloads, but applied to the data object itself;
            // this path has no scaling step.
            if (m_TextFrameData.dataFormat != null)
            {
                m_TextFrameData.dataFormat = m_TextFrameData.dataFormat.Replace("\\0022", "\"");
                m_TextFrameData.dataFormat = m_TextFrameData.dataFormat.Replace("\\0027", "'");
                m_TextFrameData.dataFormat = m_TextFrameData.dataFormat.Replace("\\", String.Empty);
            }

            // Replaces the uncleaned pattern assigned before the switch; a null pattern stays
            // null.
            m_dataFormat = m_TextFrameData.dataFormat;

            log.Exit();
        }

        /// <summary>
        /// Method for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the element is added under this key; the base class then adds its own values,
            // and the deserialization constructor reads the element back by the same name.
            info.AddValue("m_baseElement", m_baseElement);
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
