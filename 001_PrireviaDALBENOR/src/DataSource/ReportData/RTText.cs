/*
 * Represents a single rich-text text frame from the rdsv821 or rdsv85 formats as an engine RTText,
 * holding a TextFrame plus the frame's value, formatted value and style. Layout properties are
 * fixed: no spans, type TextFrame, value type Text and a null raw value. Binary serialization goes
 * through ISerializable: GetObjectData writes named keys that the serialization constructor reads
 * back through SerializationHelper, with defaults when a key is absent.
 */
using System;
using System.Runtime.Serialization;
using Prirevia.DALBENOR.Utility.Serialization;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    /// <summary>
    /// This class is needed because since, most likely, we are getting the same report back ...
    /// we have to *Deserialize* otherwise we get an error because the base classes loaded, would
    /// be the child and not the base ... becuase that's the way it was serialized as
    /// </summary>
    [Serializable]
    public class RTText : Engine.ReportData.RTText, ISerializable
    {
        /// <summary>
        /// Neither format constructor assigns this; it is set only through the ID property or
        /// restored by deserialization.
        /// </summary>
        protected string m_ID;
        protected TextFrame m_Frame;
        private string[] m_Style;

        public override string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public override Engine.ReportData.TextFrame Text
        {
            get
            {
                return m_Frame;
            }
        }

        public override string ReadOnlyName
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Spans are fixed at 0 and unspecified, so a text frame never spans rows or columns.
        /// </summary>
        public override int ColSpan
        {
            get { return 0; }
        }

        public override bool ColSpanSpecified
        {
            get { return false; }
        }

        public override int RowSpan
        {
            get { return 0; }
        }

        public override bool RowSpanSpecified
        {
            get { return false; }
        }

        public override string[] Style
        {
            get
            {
                return m_Style;
            }
        }

        public override Engine.ReportData.ReportElementType Type
        {
            get
            {
                // The type is always TextFrame, whichever format the frame came from.
                return Engine.ReportData.ReportElementType.TextFrame;
            }
        }

        protected string m_dataFormat = string.Empty;
        public override string DataFormat
        {
            get { return m_dataFormat; }
        }

        protected string m_value = string.Empty;
        public override string Value
        {
            get { return m_value; }
        }

        protected string m_FmtValue = string.Empty;
        public override string FormattedValue
        {
            get
            {
                // Falls back to the plain value when no formatted value was received. For example,
                // fmtVal "" with val "12" gives "12".
                if (String.IsNullOrEmpty(m_FmtValue))
                {
                    return m_value;
                }
                else { return m_FmtValue; }
            }
        }

        public override Engine.ReportData.CellValueType ValueType
        {
            get { return Engine.ReportData.CellValueType.Text; }
        }

        /// <summary>
        /// Always null; the text is reached through Text, Value and FormattedValue instead.
        /// </summary>
        public override string RawValue
        {
            get { return null; }
        }
        /// <summary>
        /// The TextFrame is created from a new MReportElement whose Item is an empty MTextFrame,
        /// then setTextFrameData loads the received frame into it. Nothing else is copied here, so
        /// Value and FormattedValue stay empty and Style stays null.
        /// </summary>
        public RTText(GalnoVex.Communications.rdsv821.TextFrame frame)
        {
            GalnoVex.Communications.rdsv821.MReportElement item = new GalnoVex.Communications.rdsv821.MReportElement();
            GalnoVex.Communications.rdsv821.MTextFrame frameFake = new GalnoVex.Communications.rdsv821.MTextFrame();
            item.Item = frameFake;

            m_Frame = new TextFrame(item);

            m_Frame.setTextFrameData(frame);
        }
        public RTText(GalnoVex.Communications.rdsv85.TextFrame frame)
        {
            GalnoVex.Communications.rdsv85.MReportElement item = new GalnoVex.Communications.rdsv85.MReportElement();
            GalnoVex.Communications.rdsv85.MTextFrame frameFake = new GalnoVex.Communications.rdsv85.MTextFrame();
            item.Item = frameFake;

            m_Frame = new TextFrame(item);

            m_Frame.setTextFrameData(frame);
            // The rdsv85 frame also supplies its value, formatted value and style, which the
            // getters above return.
            m_value = frame.val;
            m_FmtValue = frame.fmtVal;
            m_Style = frame.style;
        }

        /// <summary>
        /// Reads the keys GetObjectData writes; data saved without them keeps the defaults.
        /// </summary>
        public RTText(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Key names must match those written in GetObjectData exactly. m_dataFormat is not
            // among them, so it keeps its initial empty value after deserialization.
            m_ID = SerializationHelper.GetString(info, "m_ID", null);
            m_Frame = SerializationHelper.GetValue(info, "m_Frame", typeof(TextFrame), null) as TextFrame;
            m_Style = SerializationHelper.GetValue(info, "m_Style", typeof(string[]), null) as string[];
            m_value = SerializationHelper.GetString(info, "m_value", string.Empty);
            m_FmtValue = SerializationHelper.GetString(info, "m_FmtValue", string.Empty);
        }

        /// <summary>
        /// Writes what the base class writes, then the fields declared here.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base writes its own keys into the same info, so names added here must not
            // collide with the base's keys.
            base.GetObjectData(info, context);
            info.AddValue("m_ID", m_ID);
            info.AddValue("m_Frame", m_Frame);
            info.AddValue("m_Style", m_Style);
            info.AddValue("m_value", m_value);
            info.AddValue("m_FmtValue", m_FmtValue);
        }
    }
}
