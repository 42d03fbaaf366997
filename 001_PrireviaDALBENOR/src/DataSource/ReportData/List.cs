/*
 * Adapts a tabular list element from rdsv821, rdsv85 or CCSv1 to the engine's List type. Identity,
 * span, style and type are held in a shared ReportElement. CCSv1 metadata fills row and column
 * metadata plus parsed header and footer elements, and later metadata refreshes them by ID. Cells
 * come from one of two places. In nested mode they come from a cell container built by
 * setListData, where the rdsv85 container is preferred over the other. Otherwise they come
 * straight from the CCSv1 row data. Raw text can also be written to a .tab file, and only the base
 * element, nesting flag and metadata lists survive serialization.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using GalnoVex.Communications.CCSv1;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable] 
    public class List : Prirevia.DALBENOR.Engine.ReportData.List, ISerializable
    {

        #region Nested types
        #endregion

        #region Members
        /// <summary>
        /// Shared element for ID, spans, style and type; every Cell-level override forwards to it.
        /// </summary>
        protected ReportElement m_baseElement = null;
        /// <summary>
        /// Grid built by setListData from CCSv1 table data or an rdsv821 frame. It is NonSerialized
        /// and not written by GetObjectData.
        /// </summary>
        [NonSerialized] protected CellContainer m_CellContainer = null;
        /// <summary>
        /// Grid built from an rdsv85 frame. When set, getCell, clearData, Rows and Columns use it
        /// instead of m_CellContainer.
        /// </summary>
        protected CMSCellContainer m_CMSCellContainer = null;
        /// <summary>
        /// CCSv1 table metadata. The Measure, MeasureStyle, MoreRows, MoreCols, ColumnGroupFields
        /// and Dimensions getters read it without a null check, so the CCSv1 constructor or
        /// updateListMetaData must have run first.
        /// </summary>
        [NonSerialized] protected GalnoVex.Communications.CCSv1.MTable m_ListMetaData;
        /// <summary>
        /// CCSv1 row data, read directly by getRowType and getRowRefLevel, and in non-nested mode
        /// by getCell, Rows and Columns.
        /// </summary>
        [NonSerialized] protected GalnoVex.Communications.CCSv1.DTable m_ListData = null;

        /// <summary>
        /// Chooses the cell source: true reads from a cell container, false reads from m_ListData.
        /// In this class only the deserialization constructor assigns it.
        /// </summary>
        protected bool m_isNested = true;
        /// <summary>
        /// Parsed BaseReportElement objects; updateListMetaData rebuilds both lists by matching
        /// IDs.
        /// </summary>
        protected ArrayList m_HeaderElements = new ArrayList();
        protected ArrayList m_FooterElements = new ArrayList();
        /// <summary>
        /// One RCMetaData per CCSv1 row or column entry, cleared and rebuilt on each metadata
        /// update.
        /// </summary>
        protected ArrayList m_RowsMetaData = new ArrayList();
        protected ArrayList m_ColumnsMetaData = new ArrayList();
        #endregion

        #region Properties
        internal ReportElement BaseElement { get { return m_baseElement; } }
        public GalnoVex.Communications.CCSv1.MTable ListMetaData
        {
            get { return m_ListMetaData; }
        }

        public GalnoVex.Communications.CCSv1.DTable ListData
        {
            get { return m_ListData; }
        }
        #endregion

        #region internal methods
        /// <summary>
        /// Gives target this list's CCSv1 metadata reference only. Target's row, column, header and
        /// footer lists are left as they were.
        /// </summary>
        public void UpdateList(List target)
        {
            target.m_ListMetaData = this.m_ListMetaData;
        }
        #endregion

        #region Protected constructors
        /// <summary>
        /// Creates an empty list whose fresh base element is typed as List.
        /// </summary>
        protected List()
        {
            m_baseElement = new Prirevia.DALBENOR.DataSource.ReportData.ReportElement();
            m_baseElement.Type = Engine.ReportData.ReportElementType.List;
        }
        #endregion

        #region Interface implementation Engine.ReportData.Cell
        public override string ID { get { return m_baseElement.ID; } set { m_baseElement.ID = value; } }
        public override string ReadOnlyName { get { return m_baseElement.ReadOnlyName; } }

        /// <summary>
        /// 0 or greater value if the cell should span across extra column(s). 
        /// </summary>
        public override int ColSpan { get { return m_baseElement.ColSpan; } }
        public override bool ColSpanSpecified { get { return m_baseElement.ColSpanSpecified; } }
        public override int RowSpan { get { return m_baseElement.RowSpan; } }
        public override bool RowSpanSpecified { get { return m_baseElement.RowSpanSpecified; } }
        public override string[] Style { get { return m_baseElement.Style; } }
        public override Engine.ReportData.ReportElementType Type { get { return m_baseElement.Type; } }
        #endregion

        #region Interface implementation Engine.ReportData.List
        public override string Measure
        {
            get { return m_ListMetaData.measure; }
        }

        public override string MeasureStyle
        {
            get { return m_ListMetaData.measureStyle; }
        }

        public override bool MoreRows
        {
            get { return m_ListMetaData.moreRows; }
        }

        public override bool MoreCols
        {
            get { return m_ListMetaData.moreCols; }
        }

        public override String[] ColumnGroupFields
        {
            get { return m_ListMetaData.columnGrpFields; }
        }

        public override String[] Dimensions
        {
            get { return m_ListMetaData.dimensions; }
        }

        public override ArrayList HeaderElements
        {
            get { return m_HeaderElements; }
        }

        public override ArrayList FooterElements
        {
            get { return m_FooterElements; }
        }

        public override ArrayList RowsMetaData
        {
            get { return m_RowsMetaData; }
        }

        public override ArrayList ColumnsMetaData
        {
            get { return m_ColumnsMetaData; }
        }

        /// <summary>
        /// Returns None for an index at or past the row count, and for a row type other than
        /// HEADER, DETAIL or FOOTER. m_ListData and its row array must be set.
        /// </summary>
        public override Engine.ReportData.RowType getRowType(int rIdx)
        {
            if (rIdx < m_ListData.row.Length)
            {
                switch (m_ListData.row[rIdx].type)
                {
                    case GalnoVex.Communications.CCSv1.RowType.HEADER: return Engine.ReportData.RowType.Header;
                    case GalnoVex.Communications.CCSv1.RowType.DETAIL: return Engine.ReportData.RowType.Detail;
                    case GalnoVex.Communications.CCSv1.RowType.FOOTER: return Engine.ReportData.RowType.Footer;
                }
            }
            return Engine.ReportData.RowType.None;
        }

        /// <summary>
        /// There is no range check here, so rIdx must be a valid row index into the CCSv1 table
        /// data.
        /// </summary>
        public override String getRowRefLevel(int rIdx)
        {
            return m_ListData.row[rIdx].refLevel;
        }

        /// <summary>
        /// Nested mode prefers the rdsv85 container and otherwise uses m_CellContainer, which must
        /// then be non-null. An index at or past either dimension yields null without reaching the
        /// container. For example, with a 4-by-3 container, getCell(4, 0) returns null while
        /// getCell(3, 2) asks the container. Non-nested mode builds a new Cell on every call. It
        /// returns null for a missing row, a missing column or a cell without parts.
        /// </summary>
        public override Engine.ReportData.Cell getCell(int rIdx, int cIdx)
        {
            if (m_isNested)
            {
                if (m_CMSCellContainer != null)
                {
                    return m_CMSCellContainer.Rows <= rIdx || m_CMSCellContainer.Columns <= cIdx ? null : m_CMSCellContainer.getCell(rIdx, cIdx);
                }
                else
                {
                    return m_CellContainer.Rows <= rIdx || m_CellContainer.Columns <= cIdx ? null : m_CellContainer.getCell(rIdx, cIdx);
                }
            }
            else
            {
                if (rIdx < m_ListData.row.Length)
                {
                    GalnoVex.Communications.CCSv1.DRow dRow = m_ListData.row[rIdx];
                    if (cIdx < dRow.cells.Length)
                    {
                        if (dRow.cells[cIdx].parts != null)
                        {

                            return new Cell(dRow.cells[cIdx]);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Nested lists clear the active container's content but keep the container. Non-nested
        /// lists drop m_ListData, after which Rows and Columns report 0. If no container is set,
        /// nothing happens.
        /// </summary>
        public override void clearData()
        {
            if (m_isNested)
            {
                if (m_CMSCellContainer != null)
                {
                    m_CMSCellContainer.clearData();
                }
                else if (m_CellContainer != null)
                {
                    m_CellContainer.clearData();
                }
            }
            else
            {
                m_ListData = null;
            }
        }

        /// <summary>
        /// Reports 0 whenever the active source is missing, so callers can loop over Rows without a
        /// null check.
        /// </summary>
        public override int Rows
        {
            get
            {
                int rows = 0;
                if (m_isNested)
                {
                    if (m_CMSCellContainer != null)
                    {
                        rows = m_CMSCellContainer.Rows;
                    }
                    else if (m_CellContainer != null)
                    {
                        rows = m_CellContainer.Rows;
                    }
                }
                else
                {
                    if (m_ListData != null)
                    {
                        if (m_ListData.row != null)
                            rows = m_ListData.row.Length;
                    }
                }
                return rows;
            }
        }
        /// <summary>
        /// In non-nested mode the width is the first row's cell count; other rows are not
        /// consulted, and the row array must not be empty.
        /// </summary>
        public override int Columns
        {
            get
            {
                int cols = 0;
                if (m_isNested)
                {
                    if (m_CMSCellContainer != null)
                    {
                        cols = m_CMSCellContainer.Columns;
                    }
                    else if (m_CellContainer != null)
                    {
                        cols = m_CellContainer.Columns;
                    }
                }
                else
                {
                    if (m_ListData != null)
                    {
                        if (m_ListData.row != null)
                        {
                            cols = m_ListData.row[0].cells.Length;
                        }
                    }
                }
                return cols;
            }
        }
        #endregion

        #region Deserialization

        /// <summary>
        /// Reads back the nesting flag, the base element and the four lists, and expects an
        /// m_ShowItem entry in info as well. Cell containers and CCSv1 objects are not restored, so
        /// a deserialized list reports 0 rows until new data is set.
        /// </summary>
        public List(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_isNested = info.GetBoolean("m_isNested");
            m_baseElement = info.GetValue("m_baseElement", typeof(Prirevia.DALBENOR.DataSource.ReportData.ReportElement)) as Prirevia.DALBENOR.DataSource.ReportData.ReportElement;
            m_ColumnsMetaData = info.GetValue("m_ColumnsMetaData", typeof(ArrayList)) as ArrayList;
            m_FooterElements = info.GetValue("m_FooterElements", typeof(ArrayList)) as ArrayList;
            m_HeaderElements = info.GetValue("m_HeaderElements", typeof(ArrayList)) as ArrayList;
            m_RowsMetaData = info.GetValue("m_RowsMetaData", typeof(ArrayList)) as ArrayList;
            m_ShowItem = info.GetBoolean("m_ShowItem");
            l.Exit();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Item must be an rdsv85 MListFrame, or reading id throws. ID is always copied, while Name
        /// is set only for a non-empty id.
        /// </summary>
        public List(GalnoVex.Communications.rdsv85.MReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.List;
            GalnoVex.Communications.rdsv85.MListFrame mListData = metaData.Item as GalnoVex.Communications.rdsv85.MListFrame;
            m_baseElement.ID = mListData.id;
            if (!String.IsNullOrEmpty(mListData.id))
                this.Name = mListData.id;

            // Raw format is switched on only when an office manager exists, its application is
            // Excel, and both AllowRawFormat and DefaultRawFormat are true, each defaulting to
            // false. Example: AllowRawFormat true with DefaultRawFormat missing gives false. In
            // any other host, m_CSVFormat keeps its prior value.
            if ((Prirevia.Office.Framework.Service.Instance.OfficeManager != null))
            {
                if (Prirevia.Office.Framework.Service.Instance.OfficeManager.Application is Prirevia.Office.Framework.Excel.Application)
                {
                    m_CSVFormat = Prirevia.DALBENOR.Utility.Configuration.ConfigHelper.ConfigBoolLookup("AllowRawFormat", false) && ConfigHelper.ConfigBoolLookup("DefaultRawFormat", false);
                }
            }

            l.Exit();
        }
        
        /// <summary>
        /// Writes the raw text as UTF-8 to a new GUID-named .tab file under the OutputData path. It
        /// then records that path and marks the list as having data. CreateDirectory does nothing
        /// if the folder exists. Each call creates a new file and replaces only the recorded path.
        /// </summary>
        public void setListData(string data)
        {
            string location = AppDataPath.GetPath(PathType.OutputData);
            System.IO.Directory.CreateDirectory(location);
            String fileName = location + Guid.NewGuid().ToString() + ".tab";

            System.IO.File.WriteAllText(fileName, data, Encoding.UTF8);
            m_CSVFile = fileName;
            m_NoData = false;
        }

        /// <summary>
        /// Same as the rdsv85 constructor but for rdsv821 metadata, and without the raw-format
        /// check.
        /// </summary>
        public List(GalnoVex.Communications.rdsv821.MReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.List;
            GalnoVex.Communications.rdsv821.MListFrame mListData = metaData.Item as GalnoVex.Communications.rdsv821.MListFrame;
            m_baseElement.ID = mListData.id;
            if (!String.IsNullOrEmpty(mListData.id))
                this.Name = mListData.id;

            l.Exit();
        }

        /// <summary>
        /// Wraps each CCSv1 row and column entry in RCMetaData, and parses header and footer
        /// elements through ReportParser, dropping any that parse to null. content.table must be
        /// non-null; absent rows, columns, headers or footers just leave those lists empty.
        /// </summary>
        public List(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.List;
            m_ListMetaData = metaData.content.table;

            if (m_ListMetaData.rows != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MRowColumn dr in m_ListMetaData.rows)
                {
                    m_RowsMetaData.Add(new Prirevia.DALBENOR.DataSource.ReportData.RCMetaData(dr));
                }
            }

            if (m_ListMetaData.columns != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MRowColumn dc in m_ListMetaData.columns)
                {
                    m_ColumnsMetaData.Add(new Prirevia.DALBENOR.DataSource.ReportData.RCMetaData(dc));
                }
            }

            if (m_ListMetaData.headerElements != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MetaReportElement mre in m_ListMetaData.headerElements)
                {
                    BaseReportElement header = DALBENOR.DataSource.ReportParser.ParseReportElement(mre);
                    if (header != null) m_HeaderElements.Add(header);
                }
            }

            if (m_ListMetaData.footerElements != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MetaReportElement mre in m_ListMetaData.footerElements)
                {
                    BaseReportElement footer = DALBENOR.DataSource.ReportParser.ParseReportElement(mre);
                    if (footer != null) m_FooterElements.Add(footer);
                }
            }

            l.Exit();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Row and column metadata are cleared and rebuilt. Headers and footers are matched by ID,
        /// so existing elements are updated rather than re-created.
        /// </summary>
        public void updateListMetaData(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement.updateMetaData(metaData);
            m_baseElement.Type = Engine.ReportData.ReportElementType.List;
            m_ListMetaData = metaData.content.table;
            m_RowsMetaData.Clear(); 
            if (m_ListMetaData.rows != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MRowColumn dr in m_ListMetaData.rows)
                {
                    m_RowsMetaData.Add(new Prirevia.DALBENOR.DataSource.ReportData.RCMetaData(dr));
                }
            }

            m_ColumnsMetaData.Clear();
            if (m_ListMetaData.columns != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MRowColumn dc in m_ListMetaData.columns)
                {
                    m_ColumnsMetaData.Add(new Prirevia.DALBENOR.DataSource.ReportData.RCMetaData(dc));
                }
            }

            // Old headers stay at the front while new ones are appended, so the ID lookup can
            // still find them; the first size entries are then removed. Example: old [A, B] with
            // metadata [B, C] gives [A, B, B', C], and RemoveRange(0, 2) leaves [B', C]. A is
            // dropped because it no longer appears, and metadata without headers removes all old
            // ones.
            int size = m_HeaderElements.Count;
            if (m_ListMetaData.headerElements != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MetaReportElement mre in m_ListMetaData.headerElements)
                {
                    Prirevia.DALBENOR.Engine.ReportData.BaseReportElement header = getBaseReportElementById(m_HeaderElements, mre.id);
                    if (header == null)
                    {
                        header = ReportParser.ParseReportElement(mre);
                    }
                    else
                    {
                        header = DALBENOR.DataSource.ReportParser.UpdateReportElement(header, mre);
                    }

                    if (header != null) m_HeaderElements.Add(header);
                }
            }
            m_HeaderElements.RemoveRange(0, size);

            // Footers follow the same append-then-trim steps as headers.
            size = m_FooterElements.Count;
            if (m_ListMetaData.footerElements != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MetaReportElement mre in m_ListMetaData.footerElements)
                {
                    Prirevia.DALBENOR.Engine.ReportData.BaseReportElement footer = getBaseReportElementById(m_FooterElements, mre.id);
                    if (footer == null)
                    {
                        footer = DALBENOR.DataSource.ReportParser.ParseReportElement(mre);
                    }
                    else
                    {
                        footer = DALBENOR.DataSource.ReportParser.UpdateReportElement(footer, mre);
                    }

                    if (footer != null) m_FooterElements.Add(footer);
                }
            }
            m_FooterElements.RemoveRange(0, size);

            l.Exit();
        }

        /// <summary>
        /// Appends without checking the ID. A later updateListMetaData keeps the element only if
        /// the new metadata lists its ID.
        /// </summary>
        public void addHeaderElement(ReportElement header)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_HeaderElements.Add(header);
            l.Exit();
        }

        public void addFooterElement(ReportElement footer)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_FooterElements.Add(footer);
            l.Exit();
        }

        /// <summary>
        /// A container is built only in nested mode, and only when there is at least one row with a
        /// cell array. Its width is the larger of the column metadata count and the first row's
        /// cell count: 3 column entries and 5 cells give 5 columns. Otherwise any earlier container
        /// is kept.
        /// </summary>
        public void setListData(GalnoVex.Communications.CCSv1.ReportElement data)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement.setBaseData(data);
            m_ListData = data.content.table;

            if (m_ListData != null && m_ListData.row != null && m_ListData.row.Length > 0 && m_ListData.row[0].cells != null && ColumnsMetaData != null)
            {
                // if nested, we should instantiate the CellContainer
                if (m_isNested)
                    m_CellContainer = new CellContainer(m_ListData.row.Length, Math.Max(ColumnsMetaData.Count, m_ListData.row[0].cells.Length), m_ListData);
            }

            l.Exit();
        }

        /// <summary>
        /// Fills m_CellContainer; data must be non-null, since its style is read first.
        /// </summary>
        public void setListData(GalnoVex.Communications.rdsv821.ListFrame data, Prirevia.DALBENOR.DataSource.URLInfo info)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement.SetSyle(data.style);
            if (data != null)
            {
                m_CellContainer = new CellContainer(data, info);
            }

            l.Exit();
        }

        /// <summary>
        /// Fills m_CMSCellContainer, which then takes precedence in getCell, clearData, Rows and
        /// Columns. data must be non-null, since its style is read first.
        /// </summary>
        public void setListData(GalnoVex.Communications.rdsv85.ListFrame data, Prirevia.DALBENOR.DataSource.URLInfo info)
        {
            ILogEntry l = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_baseElement.SetSyle(data.style);
            if (data != null)
            {
                m_CMSCellContainer = new CMSCellContainer(data, info);
            }

            l.Exit();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Linear search that returns the first element whose ID equals id by ordinal comparison,
        /// or null if none does. Every list entry must be a BaseReportElement, or the loop cast
        /// throws.
        /// </summary>
        protected Prirevia.DALBENOR.Engine.ReportData.BaseReportElement getBaseReportElementById(ArrayList list, String id)
        {
            foreach (Prirevia.DALBENOR.Engine.ReportData.BaseReportElement element in list)
            {
                if (element.ID == id) return element;
            }
            return null;
        }
        #endregion
    
        #region Serialization
        /// <summary>
        /// Writes the base element, the nesting flag and the four lists, then lets the base class
        /// add its entries. The key names must match the deserialization constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_baseElement", m_baseElement);
            info.AddValue("m_isNested", m_isNested);
            info.AddValue("m_ColumnsMetaData", m_ColumnsMetaData);
            info.AddValue("m_FooterElements", m_FooterElements);
            info.AddValue("m_HeaderElements", m_HeaderElements);
            info.AddValue("m_RowsMetaData", m_RowsMetaData);

            base.GetObjectData(info, context);
        }
        #endregion
    }
}
