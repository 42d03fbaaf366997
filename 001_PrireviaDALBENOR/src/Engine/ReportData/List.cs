using System;
using System.Collections;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Serialization;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A list (table) report element: rows of cells with header, footer and grouping metadata.
    /// </summary>
    [Serializable]
    public abstract class List : BaseReportElement, ISerializable
    {
        /// <summary>
        /// Excel: the data comes as a tab separated file (CSVFile) that is imported as text.
        /// </summary>
        protected bool m_CSVFormat = false;
        protected bool m_ShowAsList = false;
        [NonSerialized]
        protected string m_CSVFile = string.Empty;

        public bool CSVFormat
        {
            get { return m_CSVFormat; }
            set { m_CSVFormat = value; }
        }

        /// <summary>
        /// Excel: the list is rendered as an Excel list (table) object.
        /// </summary>
        public bool ShowAsList
        {
            get { return m_ShowAsList; }
            set { m_ShowAsList = value; }
        }

        /// <summary>
        /// The tab separated data file written by setListData; not kept in the document.
        /// </summary>
        public string CSVFile
        {
            get { return m_CSVFile; }
        }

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
            m_CSVFormat = SerializationHelper.GetBoolean(info, "m_CSVFormat", false);
            m_ShowAsList = SerializationHelper.GetBoolean(info, "m_ShowAsList", false);
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_CSVFormat", m_CSVFormat);
            info.AddValue("m_ShowAsList", m_ShowAsList);
            base.GetObjectData(info, context);
        }
    }
}
