using System;
using System.Runtime.Serialization;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// An image inside rich text; rendered like a chart picture.
    /// </summary>
    [Serializable]
    public abstract class RTImage : Chart, RTItem, ISerializable
    {
        public abstract void SetImageURL(string imageURL);

        protected RTImage() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; ISerializable needs it to rebuild the object, and all state
        /// lives in the base.
        /// </summary>
        protected RTImage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Because ISerializable is listed again on this class, this method, not the hidden base
        /// one, handles the interface call; it adds no fields of its own.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
