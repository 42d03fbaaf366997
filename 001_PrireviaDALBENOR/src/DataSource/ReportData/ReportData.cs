/*
 * Turns image and table elements from the rdsv85 communications layer into the engine's RTImage
 * and RTTable report-data types. Only the URL, the style and the table cells are copied, and most
 * layout and metadata members return fixed values. Both classes implement ISerializable. A
 * protected constructor reads each field back by key through SerializationHelper, and
 * GetObjectData writes the same keys after the base data, so the key strings must stay identical
 * in both places. RTTable builds its cell grid by walking source rows and cells in order, growing
 * the matrix as it goes and stepping past columns covered by spans.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Serialization;

using GalnoVex.Communications;
using GalnoVex.Communications.rdsv85;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility.Serialization;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    /// <summary>
    /// Holds one image's URL and style; the constructor never sets ID, so it stays null until
    /// assigned or restored.
    /// </summary>
    [Serializable]
    internal class RTImage : Engine.ReportData.RTImage, ISerializable
    {
        private string m_ID;
        private string m_URL;
        private string[] m_Style;

        public override string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public override string ImageURL
        {
            get { return m_URL; }

        }
        public override string[] Style
        {
            get { return m_Style; }
        }



        public override int HSize
        {
            // Sizes and spans are fixed at zero with their Specified flags false, so callers get
            // no layout hints from this element.
            get { return 0; }


        }
        public override int VSize
        {
            get { return 0; }

        }
        public override string ReadOnlyName
        {
            get { return string.Empty; }
        }
        public override int ColSpan
        {
            get { return 0; }

        }
        public override bool ColSpanSpecified
        {
            get { return false; }
        }
        public override int RowSpan
        {
            get { return 0; }

        }
        public override bool RowSpanSpecified
        {
            get { return false; }

        }
        public override ReportElementType Type
        {
            // Code that switches on Type will handle this element as a chart.
            get { return ReportElementType.Chart; }
        }

        public RTImage(GalnoVex.Communications.rdsv85.Image image)
        {
            m_URL = image.url;
            // The single style string is wrapped in a one-element array to fit the string[] Style
            // member; a null style yields an array holding one null.
            m_Style = new string[] { image.style };
        }

        protected RTImage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Each key here must match the one written in GetObjectData, or that field is lost
            // when the object is read back.
            m_ID = SerializationHelper.GetString(info, "m_ID", null);
            m_URL = SerializationHelper.GetString(info, "m_URL", null);
            m_Style = SerializationHelper.GetValue(info, "m_Style", typeof(string[]), null) as string[];
        }

        public override void SetImageURL(string imageURL)
        {
            this.m_URL = imageURL;
        }

        /// <summary>
        /// Writes the base data first, then the three fields under the keys the serialization
        /// constructor reads.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("m_ID", m_ID);
            info.AddValue("m_URL", m_URL);
            info.AddValue("m_Style", m_Style);
        }





    }

    /// <summary>
    /// Stores cells in a Matrix indexed [row, col]; most table metadata members return null, false
    /// or RowType.None.
    /// </summary>
    [Serializable]
    public class RTTable : Engine.ReportData.RTTable, ISerializable
    {
        protected string m_ID;
        protected string[] m_Style;
       
        private Matrix<Engine.ReportData.Cell> m_Cells;

        public override string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public override string[] Style
        {
            get { return m_Style; }
        }

        /// <summary>
        /// Cells inside a span hold null, so callers can get null for a valid position.
        /// </summary>
        public override Engine.ReportData.Cell getCell(int row, int col) 
        {
            return m_Cells[row, col];
        }

        public override string ReadOnlyName
        {
            get { return string.Empty; }
        }
        public override int ColSpan
        {
            get { return 0; }

        }
        public override bool ColSpanSpecified
        {
            get { return false; }
        }
        public override int RowSpan
        {
            get { return 0; }

        }
        public override bool RowSpanSpecified
        {
            get { return false; }

        }
        public override int Rows
        {
            get
            {
                return m_Cells.Rows;
            }
        }
        public override int Columns
        {
            get
            {
                return m_Cells.Columns;
            }
        }
        public override string Measure
        {
            get { return null; }
        }
        public override string MeasureStyle
        {
            get { return null; }
        }
        public override bool MoreRows
        {
            get { return false; }
        }
        public override bool MoreCols
        {
            get { return false; }
        }
        public override string[] ColumnGroupFields
        {
            get { return null; }
        }
        public override string[] Dimensions
        {
            get { return null; }
        }
        public override RowType getRowType(int rIdx)
        {
            return RowType.None;
        }
        public override string getRowRefLevel(int rIdx)
        {
            return null;
        }
        public override ArrayList HeaderElements
        {
            get { return null; }
        }
        public override ArrayList FooterElements
        {
            get { return null; }
        }
        public override ArrayList RowsMetaData
        {
            get { return null; }
        }
        public override ArrayList ColumnsMetaData
        {
            get { return null; }
        }
        public override void clearData()
        {
            // no impl
        }

        public override ReportElementType Type
        {
            get { return ReportElementType.List; }
        }

        public RTTable(RtTable table)
        {
            m_Style = table.style;
            // Starts as a 1x1 matrix of null, so row 0 already exists and a table with no rows
            // still reports one row and one column.
            m_Cells = new Matrix<Engine.ReportData.Cell>(1, 1, null);

            int rIdx = 0;
            int cIdx = 0;
            foreach (RtTableRow row in table.tr)
            {
                cIdx = 0;
                // A row is added only when rIdx reaches the current row count; the first source
                // row reuses the initial row.
                if (rIdx == m_Cells.Rows)
                {
                    m_Cells.InsertRows(rIdx, 1, null);
                }
                foreach (RtTableCell cell in row.Items)
                {
                    // Columns grow to fit. For example, with 1 column and cIdx 3, 3 columns are
                    // appended, giving 4 so that index 3 exists.
                    if (cIdx >= m_Cells.Columns)
                    {
                        m_Cells.InsertColumns(m_Cells.Columns, cIdx - m_Cells.Columns + 1, null);
                    }

                    // Each cell goes at its starting column; the extra columns it spans stay null.
                    m_Cells[rIdx, cIdx] = new RTCell(cell);

                    if (cell.cspanSpecified)
                    {
                        // A cspan of 3 starting at column 0 moves the next cell to column 3,
                        // leaving columns 1 and 2 null.
                        cIdx += cell.cspan;
                    }
                    else
                    {
                        cIdx++;
                    }
                }
                // rIdx counts source rows, so a row with no cells still adds a row of nulls.
                rIdx++;
            }
        }

        /// <summary>
        /// The table constructor never sets m_ID, so the restored value is whatever was assigned
        /// before serialization.
        /// </summary>
        protected RTTable(SerializationInfo info, StreamingContext context) : base(info, context)
         {
            m_ID = SerializationHelper.GetString(info, "m_ID", null);
            m_Style = SerializationHelper.GetValue(info, "m_Style", typeof(string[]), null) as string[];
            // The matrix is read back with as, so a missing or differently typed value leaves
            // m_Cells null, and Rows, Columns and getCell then throw NullReferenceException.
            m_Cells = SerializationHelper.GetValue(info, "m_Cells", typeof(Matrix<Engine.ReportData.Cell>), null) as Matrix<Engine.ReportData.Cell>;
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("m_ID", m_ID);
            info.AddValue("m_Style", m_Style);
            info.AddValue("m_Cells", m_Cells);
        }
    }
}
