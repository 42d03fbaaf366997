using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A rich text report element: a tree of rich text items (text, divs, lists, tables, images).
    /// </summary>
    [Serializable]
    public abstract class RichText : BaseReportElement, ISerializable
    {
        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_RICHTEXT"); }
        }

        /// <summary>
        /// True when the tables and images inside are tracked as elements of their own.
        /// </summary>
        public abstract bool IsExtRichText { get; }
        public abstract RTItem[] Contents { get; }
        public abstract bool SubElementsChange { get; }
        public abstract List<BaseReportElement> GetAllElements();

        protected RichText() : base()
        {
        }

        protected RichText(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
