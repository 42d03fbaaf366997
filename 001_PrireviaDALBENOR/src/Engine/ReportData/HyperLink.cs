using System;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A hyperlink report element: a link target and an optional label cell.
    /// </summary>
    [Serializable]
    public abstract class HyperLink : BaseReportElement, ISerializable
    {
        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_HYPERLINK"); }
        }

        /// <summary>
        /// The label of the link; null when the server sent no single label item.
        /// </summary>
        public abstract Cell Item { get; }

        public abstract string Link { get; }

        protected HyperLink() : base()
        {
        }

        protected HyperLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
