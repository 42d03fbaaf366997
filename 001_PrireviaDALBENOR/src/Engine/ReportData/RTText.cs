using System;
using System.Runtime.Serialization;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A run of rich text: a text frame inside rich text content.
    /// </summary>
    [Serializable]
    public abstract class RTText : TextFrame, RTItem, ISerializable
    {
        public abstract TextFrame Text { get; }

        protected RTText() : base()
        {
        }

        protected RTText(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
