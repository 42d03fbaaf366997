using System;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A single text value of a report (a text item or a data item outside any table).
    /// </summary>
    [Serializable]
    public abstract class TextFrame : BaseReportElement, ISerializable
    {
        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_TEXTFRAME"); }
        }

        /// <summary>
        /// Value, FormattedValue and RawValue are separate so callers can choose display text or
        /// the raw data; DataFormat and ValueType describe how it is formatted.
        /// </summary>
        public abstract string DataFormat { get; }
        public abstract string Value { get; }
        public abstract string FormattedValue { get; }
        public abstract CellValueType ValueType { get; }
        public abstract string RawValue { get; }

        protected TextFrame() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; ISerializable needs it, and the base restores all state.
        /// </summary>
        protected TextFrame(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
