using System;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A repeater table report element: a grid whose cells are repeaters.
    /// </summary>
    [Serializable]
    public abstract class RepeaterTable : BaseReportElement, ISerializable
    {
        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_REPEATERTABLE"); }
        }

        /// <summary>
        /// Rows and Columns give the grid size that callers use to walk it with GetCell.
        /// </summary>
        public abstract int Rows { get; }
        public abstract int Columns { get; }
        /// <summary>
        /// Every cell is a Repeater, so a cell can hold several elements.
        /// </summary>
        public abstract Repeater GetCell(int row, int col);

        protected RepeaterTable() : base()
        {
        }

        protected RepeaterTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
