using System;
using System.Runtime.Serialization;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A table inside rich text; rendered like a list.
    /// </summary>
    [Serializable]
    public abstract class RTTable : List, RTItem, ISerializable
    {
        protected RTTable() : base()
        {
        }

        protected RTTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
