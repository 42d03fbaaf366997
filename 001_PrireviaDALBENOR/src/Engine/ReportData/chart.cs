/*
 * Abstract chart report element holding a bitmap that exists only at runtime, since serialization
 * keeps just the base class state.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    [Serializable]
    public abstract class Chart : BaseReportElement, ISerializable
    {
        /// <summary>
        /// Not serialized, so a deserialized chart has a null bitmap until ImageData is set again.
        /// </summary>
        [NonSerialized]
        protected Bitmap m_bitmap;

        public Bitmap ImageData { get => m_bitmap; set => m_bitmap = value; }

        public override string TypeName => Resource.getMessage("MSG_REPORT_ELEMENT_CHART", Array.Empty<object>());

        public abstract int HSize { get; }
        public abstract int VSize { get; }
        public abstract string ImageURL { get; }

        protected Chart() : base()
        {
        }

        // Deserialization constructor.
        protected Chart(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Declared with new, hiding the base method; it writes only what the base writes.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
