using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A repeater report element: the elements it repeats, in server order.
    /// </summary>
    [Serializable]
    public abstract class Repeater : BaseReportElement, ISerializable
    {
        public override string TypeName
        {
            // The display name is looked up by resource key, so it follows the UI language.
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_REPEATER"); }
        }

        /// <summary>
        /// Implementations supply the repeated elements; this class stores none itself.
        /// </summary>
        public abstract List<BaseReportElement> Contents { get; }

        protected Repeater() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; ISerializable needs it, and all state is restored by the
        /// base.
        /// </summary>
        protected Repeater(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
