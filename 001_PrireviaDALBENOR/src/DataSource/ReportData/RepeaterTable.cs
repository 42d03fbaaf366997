/*
 * Builds a grid of Repeater cells from a repeater table in either schema version. A constructor
 * sets up an inner ReportElement with the table id and the RepeaterTable type. SetData applies
 * style and sizes the grid. It then creates one Repeater per cell, gives it an id derived from
 * this table's ID and the cell position, passes on the data source settings, and fills it from the
 * cell. GetCell reads from that grid, and serialization stores the inner element, the grid and
 * both counts.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;
using System.Runtime.Serialization;
using GalnoVex.Communications;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable]
    public class RepeaterTable : Prirevia.DALBENOR.Engine.ReportData.RepeaterTable, ISerializable
    {
        /// <summary>
        /// Row and column counts are set by SetData and read by Rows, Columns and GetCell. Both are
        /// 0 for an empty table.
        /// </summary>
        protected int m_Columns;
        protected int m_Rows;

        /// <summary>
        /// Stays null until SetData sees at least one row, unless it is restored by
        /// deserialization.
        /// </summary>
        private Prirevia.DALBENOR.Engine.ReportData.Matrix<Repeater> m_Cells;
        private ReportElement m_BaseElement;
        /// <summary>
        /// Joins the table ID, row and column into each cell repeater's id.
        /// </summary>
        private static string SEPERATOR = "_";

        public override int ColSpan
        {
            get { return this.m_BaseElement.ColSpan; }
        }

        public override bool ColSpanSpecified
        {
            get { return this.m_BaseElement.ColSpanSpecified; }
        }

        public override int Columns
        {
            get { return this.m_Columns; }
        }

        public override string ID
        {
            get { return m_BaseElement.ID; }
            set { m_BaseElement.ID = value; }
        }

        public override Prirevia.DALBENOR.Engine.ReportData.Repeater GetCell(int row, int col)
        {
            // For an empty table this returns null without touching m_Cells, which may never have
            // been created.
            if (Rows > 0 && Columns > 0)
                return m_Cells[row, col];
            else
                return null;
        }

        public override string ReadOnlyName
        {
            get { return this.m_BaseElement.ReadOnlyName; }
        }

        public override int Rows
        {
            get { return this.m_Rows; }
        }

        public override int RowSpan
        {
            get { return this.m_BaseElement.RowSpan; }
        }

        public override bool RowSpanSpecified
        {
            get { return this.m_BaseElement.RowSpanSpecified; }
        }

        public override string[] Style
        {
            get { return this.m_BaseElement.Style; }
        }

        public override ReportElementType Type
        {
            get { return this.m_BaseElement.Type; }
        }

        /// <summary>
        /// element.Item must be an MRepeaterTable. If it is not, tbl is null and reading tbl.id
        /// throws.
        /// </summary>
        public RepeaterTable(GalnoVex.Communications.rdsv821.MReportElement element)
            : base()
        {
            m_BaseElement = new ReportElement(element);
            GalnoVex.Communications.rdsv821.MRepeaterTable tbl = element.Item as GalnoVex.Communications.rdsv821.MRepeaterTable;
            m_BaseElement.ID = tbl.id;
            m_BaseElement.Type = ReportElementType.RepeaterTable;
            if (!string.IsNullOrEmpty(tbl.id))
            {
                this.Name = tbl.id;
            }
        }

        public RepeaterTable(GalnoVex.Communications.rdsv85.MReportElement element)
            : base()
        {
            m_BaseElement = new ReportElement(element);
            GalnoVex.Communications.rdsv85.MRepeaterTable tbl = element.Item as GalnoVex.Communications.rdsv85.MRepeaterTable;
            m_BaseElement.ID = tbl.id;
            m_BaseElement.Type = ReportElementType.RepeaterTable;
            if (!string.IsNullOrEmpty(tbl.id))
            {
                this.Name = tbl.id;
            }
        }

        /// <summary>
        /// Restores the base element, cells and the row and column counts.
        /// </summary>
        public RepeaterTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The type is forced back to RepeaterTable after the inner element is restored.
            m_BaseElement = info.GetValue("m_baseElement", typeof(ReportElement)) as ReportElement;
            m_BaseElement.Type = ReportElementType.RepeaterTable;
            m_Cells = info.GetValue("m_Cells", typeof(Matrix<Repeater>)) as Matrix<Repeater>;
            // The counts are found by scanning the entries rather than calling GetInt32 directly,
            // because GetInt32 throws for an absent name. A stream without these keys therefore
            // leaves both counts at 0.
            foreach (SerializationEntry entry in info)
            {
                if (entry.Name == "m_Rows")
                    m_Rows = info.GetInt32("m_Rows");
                else if (entry.Name == "m_Columns")
                    m_Columns = info.GetInt32("m_Columns");
            }
        }

        public void SetData(GalnoVex.Communications.rdsv821.RepeaterTable tbl, URLInfo info)
        {
            // Style is applied even when the table turns out to be empty.
            m_BaseElement.SetSyle(tbl.style);
            // With no rows, both counts become 0 and any earlier m_Cells is left in place. GetCell
            // still returns null because Rows is 0.
            if (tbl.row == null || tbl.row.Length == 0)
            {
                m_Columns = 0;
                m_Rows = 0;
                return;
            }
            // Width comes from the first row only. For example, 3 rows whose first row has 4 cells
            // give a 3 by 4 grid.
            m_Columns = tbl.row[0].cell.Length;
            m_Rows = tbl.row.Length;
            m_Cells = new Matrix<Repeater>(m_Rows, m_Columns, null);

            for (int rnum = 0; rnum < tbl.row.Length; rnum++)
            {
                for (int colnum = 0; colnum < tbl.row[rnum].cell.Length; colnum++)
                {
                    // Populate the repater
                    GalnoVex.Communications.rdsv821.MRepeater rep = new GalnoVex.Communications.rdsv821.MRepeater();
                    // For table ID "T", row 1 and column 2, this gives "T_1_2". The cell
                    // repeater's constructor then uses it as ID and Name, so that cell's children
                    // are named T_1_2_0, T_1_2_1 and so on. A null ID concatenates as empty,
                    // giving "_1_2".
                    rep.id = this.ID + SEPERATOR + rnum + SEPERATOR + colnum;

                    GalnoVex.Communications.rdsv821.MReportElement metadata = new GalnoVex.Communications.rdsv821.MReportElement();
                    metadata.Item = rep;

                    Repeater reportRepeater = new Repeater(metadata);
                    // These are set before SetData because PopulateRepeater copies DataSourceURL
                    // onto the images and charts it creates.
                    reportRepeater.DataSourceID = DataSourceID;
                    reportRepeater.DataSourceURL = DataSourceURL;
                    reportRepeater.SetData(tbl.row[rnum].cell[colnum], info);

                    // The grid was sized to tbl.row.Length rows, so this adds a row only if Matrix
                    // reports fewer rows than requested.
                    if (rnum >= m_Cells.Rows)
                        m_Cells.InsertRows(rnum, 1);

                    m_Cells[rnum, colnum] = reportRepeater;
                }
            }
        }

        /// <summary>
        /// Mirrors the rdsv821 overload for rdsv85 input, with the same sizing, id scheme and
        /// ordering.
        /// </summary>
        public void SetData(GalnoVex.Communications.rdsv85.RepeaterTable tbl, URLInfo info)
        {
            m_BaseElement.SetSyle(tbl.style);
            if (tbl.row == null || tbl.row.Length == 0)
            {
                m_Columns = 0;
                m_Rows = 0;
                return;
            }
            m_Columns = tbl.row[0].cell.Length;
            m_Rows = tbl.row.Length;
            m_Cells = new Matrix<Repeater>(m_Rows, m_Columns, null);

            for (int rnum = 0; rnum < tbl.row.Length; rnum++)
            {
                for (int colnum = 0; colnum < tbl.row[rnum].cell.Length; colnum++)
                {
                    // Populate the repater
                    GalnoVex.Communications.rdsv85.MRepeater rep = new GalnoVex.Communications.rdsv85.MRepeater();
                    rep.id = this.ID + SEPERATOR + rnum + SEPERATOR + colnum;

                    GalnoVex.Communications.rdsv85.MReportElement metadata = new GalnoVex.Communications.rdsv85.MReportElement();
                    metadata.Item = rep;

                    Repeater reportRepeater = new Repeater(metadata);
                    reportRepeater.DataSourceID = DataSourceID;
                    reportRepeater.DataSourceURL = DataSourceURL;
                    reportRepeater.SetData(tbl.row[rnum].cell[colnum], info);

                    if (rnum >= m_Cells.Rows)
                        m_Cells.InsertRows(rnum, 1);

                    m_Cells[rnum, colnum] = reportRepeater;
                }
            }
        }

        /// <summary>
        /// Because ISerializable is re-listed on the class, this public method is the one
        /// formatters call. Its four keys match those read by the serialization constructor, and
        /// the base then adds its own state.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_baseElement", m_BaseElement);
            info.AddValue("m_Cells", m_Cells);
            info.AddValue("m_Rows", m_Rows);
            info.AddValue("m_Columns", m_Columns);
            base.GetObjectData(info, context);
        }

    }

}
