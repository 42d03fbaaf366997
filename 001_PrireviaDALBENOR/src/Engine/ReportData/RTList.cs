using System;
using System.Runtime.Serialization;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A bulleted or numbered list inside rich text.
    /// </summary>
    [Serializable]
    public abstract class RTList : BaseReportElement, RTItem, ISerializable
    {
        public abstract bool IsOrderList { get; }
        public abstract RTListItem[] Items { get; }

        protected RTList() : base()
        {
        }

        protected RTList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// One entry of a rich text list: the items that make it up.
    /// </summary>
    [Serializable]
    public class RTListItem
    {
        protected RTItem[] m_items;

        public RTListItem(RTItem[] items)
        {
            m_items = items;
        }

        public RTItem[] items
        {
            get { return m_items; }
        }
    }
}
