using System;
using System.Collections;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A list (table) report element: rows of cells with header, footer and grouping metadata.
    /// </summary>
    [Serializable]
    public abstract class List : BaseReportElement, ISerializable
    {
        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_LIST"); }
        }

        public abstract string Measure { get; }
        public abstract string MeasureStyle { get; }
        public abstract bool MoreRows { get; }
        public abstract bool MoreCols { get; }
        public abstract string[] ColumnGroupFields { get; }
        public abstract string[] Dimensions { get; }
        public abstract ArrayList HeaderElements { get; }
        public abstract ArrayList FooterElements { get; }
        public abstract ArrayList RowsMetaData { get; }
        public abstract ArrayList ColumnsMetaData { get; }
        public abstract RowType getRowType(int rIdx);
        public abstract string getRowRefLevel(int rIdx);
        public abstract Cell getCell(int rIdx, int cIdx);
        public abstract void clearData();
        public abstract int Rows { get; }
        public abstract int Columns { get; }

        protected List() : base()
        {
        }

        protected List(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
