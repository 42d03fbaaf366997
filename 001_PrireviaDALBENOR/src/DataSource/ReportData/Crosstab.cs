/*
 * Adapts crosstab report elements from three message formats (CCSv1 metadata plus a data table,
 * rdsv821 and rdsv85) to the engine's Crosstab base class. A constructor or updateCrosstabMetaData
 * builds the row and column dimension metadata and the header and footer elements. A
 * setCrosstabData overload then stores the cell table for its format. Readers such as Rows, Cols
 * and getCell test which table field is non-null to choose the format. Identity, style and span
 * come from a wrapped ReportElement. Custom serialization saves only that element and the header,
 * footer and dimension lists, and the cell tables are marked NonSerialized.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	[Serializable()]
	public class Crosstab:Prirevia.DALBENOR.Engine.ReportData.Crosstab, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Returned by Measure only when no CCSv1 metadata is held.
		/// </summary>
		protected string m_measure = String.Empty;

		/// <summary>
		/// Holds ID, name, style and span data, and every IReportElement property below delegates
		/// to it. Each non-serialization constructor and updateCrosstabMetaData force its Type to
		/// Crosstab.
		/// </summary>
		private ReportElement m_baseElement;
		/// <summary>
		/// Rows of an rdsv85 table, set by the rdsv85 setCrosstabData. getCell checks it first, and
		/// Rows and Cols use it when no CCSv1 data is set.
		/// </summary>
		[NonSerialized] protected GalnoVex.Communications.rdsv85.Row[] m_CMSTable;
		/// <summary>
		/// rdsv821 table, used when neither CCSv1 data nor m_CMSTable is present.
		/// </summary>
		[NonSerialized] protected GalnoVex.Communications.rdsv821.CrossTabTable m_RDSTable;
		/// <summary>
		/// CCSv1 metadata from the last constructor or updateCrosstabMetaData call. Measure and
		/// Dimensions fall back to local fields when it is null, while the other ICrosstab
		/// properties read it directly.
		/// </summary>
		[NonSerialized] protected GalnoVex.Communications.CCSv1.MTable m_CrosstabMetaData;
		/// <summary>
		/// CCSv1 cell data. When it is non-null, Rows, Cols, getRowOffset and getColOffset take the
		/// CCSv1 path.
		/// </summary>
		[NonSerialized] protected GalnoVex.Communications.CCSv1.DTable m_CrosstabData;
		/// <summary>
		/// Dimension names returned by Dimensions when no CCSv1 metadata is held.
		/// </summary>
		public string[] m_dimensions;

        public GalnoVex.Communications.CCSv1.MTable CrosstabMetaData
        {
            get { return this.m_CrosstabMetaData; }
        }

        public GalnoVex.Communications.CCSv1.DTable CrosstabData
        {
            get { return this.m_CrosstabData; }
        }

		protected int m_rows;
		/// <summary>
		/// Cache for CellsAreMultiStyled; it stays null until the first read.
		/// </summary>
		protected System.Nullable<bool> m_CellsAreMultiStyled;

		/// <summary>
		/// Filled from metadata or by addHeaderElement; updateCrosstabMetaData rebuilds it in
		/// metadata order.
		/// </summary>
		protected ArrayList m_HeaderElements = new ArrayList();
		protected ArrayList m_FooterElements = new ArrayList();

		/// <summary>
		/// Holds one RCMetaData per entry of the source rows array. updateCrosstabMetaData and both
		/// RDS-format setCrosstabData overloads clear and refill it.
		/// </summary>
		protected ArrayList m_RowsMetaData = new ArrayList();
		protected ArrayList m_ColumnsMetaData = new ArrayList();
		/// <summary>
		/// Corner cell of an RDS-format crosstab. Its non-blank text reserves one column when there
		/// are no row dimensions.
		/// </summary>
		private Prirevia.DALBENOR.Engine.ReportData.Cell m_MeasureCell = null;
		/// <summary>
		/// Header row count taken from the nesting depth of the column dimensions and stored by the
		/// RDS-format setCrosstabData. getRowOffset returns it when no CCSv1 data is set.
		/// </summary>
		protected int m_rowOffset;
		/// <summary>
		/// Header column count taken from the nesting depth of the row dimensions. getColOffset
		/// returns it when no CCSv1 data is set.
		/// </summary>
		protected int m_colOffset;
		#region Constructors
		/// <summary>
		/// Leaves the lists empty and the tables null, but still sets the Crosstab type so Type
		/// reports correctly.
		/// </summary>
		protected Crosstab()
		{
			m_baseElement = new ReportElement();
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab;
		}
		/// <summary>
		/// Reads only identity from rdsv85 metadata. Item must be an MCrossTab, since its id is
		/// read without a null check. Name changes only for a non-empty id. Dimensions and cells
		/// arrive later through setCrosstabData.
		/// </summary>
		public Crosstab(GalnoVex.Communications.rdsv85.MReportElement metaData)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			m_baseElement = new ReportElement(metaData);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab;
			GalnoVex.Communications.rdsv85.MCrossTab crosstab = metaData.Item as GalnoVex.Communications.rdsv85.MCrossTab;
			m_baseElement.ID = crosstab.id;

                if (!String.IsNullOrEmpty(crosstab.id))
                {
                    this.Name = crosstab.id;
                }

            a.Exit();
		}

        /// <summary>
        /// Same steps as the rdsv85 constructor for rdsv821 metadata, without logging.
        /// </summary>
        public Crosstab(GalnoVex.Communications.rdsv821.MReportElement metaData)
        {
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            m_baseElement = new ReportElement(metaData);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab;
            GalnoVex.Communications.rdsv821.MCrossTab crosstab = metaData.Item as GalnoVex.Communications.rdsv821.MCrossTab;
            m_baseElement.ID = crosstab.id;

            if (!String.IsNullOrEmpty(crosstab.id))
                {
                    this.Name = crosstab.id;
                }


        }

		/// <summary>
		/// Takes the base element of an existing List element and retypes it as Crosstab; no
		/// metadata or data is copied.
		/// </summary>
		public Crosstab(List oldElement)
		{
			m_baseElement = oldElement.BaseElement;
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab;
		}
		/// <summary>
		/// Builds the CCSv1 form. It keeps metaData.content.table, turns each row and column entry
		/// into RCMetaData, and turns each header and footer entry into an element via
		/// ReportParser. Entries for which the parser returns null are skipped, and a null array
		/// leaves the matching list empty.
		/// </summary>
		public Crosstab(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			m_baseElement = new ReportElement(metaData);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab;

			m_CrosstabMetaData = metaData.content.table;

			if (m_CrosstabMetaData.rows != null)
			{
				foreach (GalnoVex.Communications.CCSv1.MRowColumn rc in m_CrosstabMetaData.rows)
				{
					m_RowsMetaData.Add(new RCMetaData(rc));
				}
			}
			if (m_CrosstabMetaData.columns != null)
			{
				foreach (GalnoVex.Communications.CCSv1.MRowColumn rc in m_CrosstabMetaData.columns)
				{
					m_ColumnsMetaData.Add(new RCMetaData(rc));
				}
			}
			if(m_CrosstabMetaData.headerElements != null)
			{
				foreach(GalnoVex.Communications.CCSv1.MetaReportElement e in m_CrosstabMetaData.headerElements)
				{
					Prirevia.DALBENOR.Engine.ReportData.BaseReportElement b = ReportParser.ParseReportElement(e);
					if(b != null)
						m_HeaderElements.Add(b);
				}
			}

			if(m_CrosstabMetaData.footerElements != null)
			{
				foreach(GalnoVex.Communications.CCSv1.MetaReportElement e in m_CrosstabMetaData.footerElements)
				{
					Prirevia.DALBENOR.Engine.ReportData.BaseReportElement b = ReportParser.ParseReportElement(e);
					if(b != null)
						m_FooterElements.Add(b);
				}
			}
            a.Exit();
		}


		#endregion
		/// <summary>
		/// Restores the serialized fields. The cell tables and metadata are not restored, so Rows
		/// and Cols fall back to summing the dimension sizes. Each dimension list is replaced by a
		/// fresh ArrayList holding the same items.
		/// </summary>
		public Crosstab(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_baseElement = info.GetValue("m_baseElement", typeof(ReportElement)) as ReportElement;

			m_HeaderElements = info.GetValue("m_HeaderElements", typeof(System.Collections.ArrayList)) as ArrayList;
			m_FooterElements = info.GetValue("m_FooterElements", typeof(System.Collections.ArrayList)) as ArrayList;
			m_RowsMetaData = info.GetValue("m_RowsMetaData", typeof(System.Collections.ArrayList)) as ArrayList;
			ArrayList rMetaData = new ArrayList();
			rMetaData.AddRange(m_RowsMetaData.ToArray());
			m_RowsMetaData = rMetaData;

			m_ColumnsMetaData = info.GetValue("m_ColumnsMetaData", typeof(System.Collections.ArrayList)) as ArrayList;
			ArrayList cMetaData = new ArrayList();
			cMetaData.AddRange(m_ColumnsMetaData.ToArray());
			m_ColumnsMetaData = cMetaData;
		}
		/// <summary>
		/// Refreshes the CCSv1 metadata in place. Dimension lists are rebuilt from scratch. Each
		/// new header or footer entry is matched by id against the existing list, updated by
		/// ReportParser.UpdateReportElement if found or parsed fresh if not, and appended; the old
		/// prefix is then removed. Example: old headers [A, B] with metadata [B, C] give [A, B, B*,
		/// C], and RemoveRange(0, 2) leaves [B*, C], where B* is what UpdateReportElement returned
		/// for B.
		/// </summary>
		public void updateCrosstabMetaData(GalnoVex.Communications.CCSv1.MetaReportElement metaData)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			m_baseElement.updateMetaData(metaData);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab;

			m_CrosstabMetaData = metaData.content.table;

			m_RowsMetaData.Clear();
			if (m_CrosstabMetaData.rows != null)
			{
				foreach (GalnoVex.Communications.CCSv1.MRowColumn rc in m_CrosstabMetaData.rows)
				{					
					m_RowsMetaData.Add(new RCMetaData(rc));
				}
			}
			m_ColumnsMetaData.Clear();
			if (m_CrosstabMetaData.columns != null)
			{
				foreach (GalnoVex.Communications.CCSv1.MRowColumn rc in m_CrosstabMetaData.columns)
				{
					m_ColumnsMetaData.Add(new RCMetaData(rc));
				}
			}

			// Entries from this index on are the new list.
			int oldHeaderSize = m_HeaderElements.Count;

			if (m_CrosstabMetaData.headerElements != null)
			{
				foreach(GalnoVex.Communications.CCSv1.MetaReportElement e in m_CrosstabMetaData.headerElements)
				{
					Prirevia.DALBENOR.Engine.ReportData.BaseReportElement b = getBaseReportElementById(m_HeaderElements, e.id);

					if(b == null)
						b = ReportParser.ParseReportElement(e);
					else
						b = ReportParser.UpdateReportElement(b, e);
					if(b != null)
						m_HeaderElements.Add(b);
				}
			}

			// Drops the old entries, leaving only those appended above in metadata order. Old
			// elements whose id no longer appears are discarded.
			m_HeaderElements.RemoveRange(0, oldHeaderSize);

			int oldFooterSize = m_FooterElements.Count;
			if(m_CrosstabMetaData.footerElements != null)
			{
				foreach(GalnoVex.Communications.CCSv1.MetaReportElement e in m_CrosstabMetaData.footerElements)
				{
					Prirevia.DALBENOR.Engine.ReportData.BaseReportElement b = getBaseReportElementById(m_FooterElements, e.id);

					if(b == null)
						b = ReportParser.ParseReportElement(e);
					else
						b = ReportParser.UpdateReportElement(b, e);
					if(b != null)
						m_FooterElements.Add(b);
				}
			}

			m_FooterElements.RemoveRange(0, oldFooterSize);
            a.Exit();
		}

		/// <summary>
		/// Appends without checking ids. A later updateCrosstabMetaData keeps this element only if
		/// the metadata holds its id.
		/// </summary>
		public void addHeaderElement(ReportElement header)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			m_HeaderElements.Add(header);
            a.Exit();
		}

		public void addFooterElement(ReportElement footer)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			m_FooterElements.Add(footer);
            a.Exit();
		}

		/// <summary>
		/// Stores CCSv1 cell data. From then on the offset getters read m_CrosstabMetaData, so the
		/// metadata must already be set.
		/// </summary>
		public void setCrosstabData(GalnoVex.Communications.CCSv1.ReportElement data)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			m_baseElement.setBaseData(data);
			m_CrosstabData = data.content.table;
            a.Exit();
		}

		/// <summary>
		/// Loads an rdsv821 crosstab. It replaces both dimension lists, computes the offsets from
		/// dimension nesting depth, applies the style, keeps the table and rewrites image and chart
		/// URLs inside its cells.
		/// </summary>
		public void setCrosstabData(GalnoVex.Communications.rdsv821.CrossTab data, URLInfo info)
		{
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			// The corner cell is replaced only when one is present; otherwise the earlier one
			// stays.
			if (data.corner != null)
				m_MeasureCell = new Cell(data.corner);
			m_RowsMetaData.Clear();
			m_ColumnsMetaData.Clear();
			if (data.row != null)
			{
				foreach (GalnoVex.Communications.rdsv821.DimensionRowOrColumn drc in data.row)
				{					
					m_RowsMetaData.Add(new RCMetaData(drc,info));
				}
				// Row dimensions sit side by side, so their nesting depth is the number of leading
				// header columns. For example, Region containing City gives 2.
				m_colOffset = this.RowOffsetSize(data.row,0);
			}
			else
			{
				// With no row dimensions, a non-blank corner cell still occupies one column.
				if (m_MeasureCell != null && m_MeasureCell.FormattedValue.Trim() != "")
					m_colOffset = 1;
			}
			if (data.column != null)
			{
				foreach (GalnoVex.Communications.rdsv821.DimensionRowOrColumn drc in data.column)
				{
					m_ColumnsMetaData.Add(new RCMetaData(drc,info));
				}
				// Column dimensions stack vertically, so their depth is the header row count.
				m_rowOffset = this.RowOffsetSize(data.column,0);
			}
			m_baseElement.SetSyle(data.style);
			m_RDSTable = data.table;
            // URL rewriting walks the rows, so it needs both the table and its row array.
            if ((m_RDSTable != null) && (m_RDSTable.row != null))
            {
                this.NormalizeCellURLs(info);
            }
            a.Exit();
		}

        /// <summary>
        /// Same steps as the rdsv821 overload for rdsv85 data, storing the rows array in
        /// m_CMSTable.
        /// </summary>
        public void setCrosstabData(GalnoVex.Communications.rdsv85.CrossTab data, URLInfo info)
        {
            ILogEntry a = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            if (data.corner != null)
                m_MeasureCell = new Cell(data.corner);
            m_RowsMetaData.Clear();
            m_ColumnsMetaData.Clear();
            if (data.row != null)
            {
                foreach (GalnoVex.Communications.rdsv85.DimensionRowOrColumn drc in data.row)
                {
                    m_RowsMetaData.Add(new RCMetaData(drc, info));
                }
                m_colOffset = this.RowOffsetSize(data.row, 0);
            }
            else
            {
                if (m_MeasureCell != null && m_MeasureCell.FormattedValue.Trim() != "")
                    m_colOffset = 1;
            }
            if (data.column != null)
            {
                foreach (GalnoVex.Communications.rdsv85.DimensionRowOrColumn drc in data.column)
                {
                    m_ColumnsMetaData.Add(new RCMetaData(drc, info));
                }
                m_rowOffset = this.RowOffsetSize(data.column, 0);
            }
            m_baseElement.SetSyle(data.style);
            m_CMSTable = data.table;
            if (m_CMSTable != null)
            {
                this.NormalizeCMSCellURLs(info);
            }
            a.Exit();

        }


		/// <summary>
		/// Walks every row, cell and cell item, skipping null rows or cells and those with no cells
		/// or items. Each Image or Chart url is rewritten in place by RDSParser.NormalizeURL with
		/// the data source URL and version from info. Other item types are left untouched.
		/// </summary>
		private void NormalizeCellURLs(URLInfo info)
		{
			foreach (GalnoVex.Communications.rdsv821.CrossTabTableRow r in m_RDSTable.row)
			{
				if ((r != null)&&(r.cell != null))
				{
					foreach (GalnoVex.Communications.rdsv821.Cell c in r.cell)
					{
						if ((c != null)&&(c.item != null))
						{
							foreach (GalnoVex.Communications.rdsv821.ReportElement re in c.item)
							{
								if (re.Item is GalnoVex.Communications.rdsv821.Image)
								{
									GalnoVex.Communications.rdsv821.Image img = re.Item as GalnoVex.Communications.rdsv821.Image;
									img.url = RDSParser.NormalizeURL(img.url,info.dsURL,info.versionID);
								}
								else if (re.Item is GalnoVex.Communications.rdsv821.Chart)
								{
									GalnoVex.Communications.rdsv821.Chart ch = re.Item as GalnoVex.Communications.rdsv821.Chart;
									ch.url = RDSParser.NormalizeURL(ch.url,info.dsURL,info.versionID);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same walk as NormalizeCellURLs over the rdsv85 rows array.
		/// </summary>
		private void NormalizeCMSCellURLs(URLInfo info)
		{
			foreach (GalnoVex.Communications.rdsv85.Row r in m_CMSTable)
			{
				if ((r != null)&&(r.cell != null))
				{
					foreach (GalnoVex.Communications.rdsv85.Cell c in r.cell)
					{
						if ((c != null)&&(c.item != null))
						{
							foreach (GalnoVex.Communications.rdsv85.ReportElement re in c.item)
							{
								if (re.Item is GalnoVex.Communications.rdsv85.Image)
								{
									GalnoVex.Communications.rdsv85.Image img = re.Item as GalnoVex.Communications.rdsv85.Image; 
									img.url = RDSParser.NormalizeURL(img.url,info.dsURL,info.versionID);
								}
								else if (re.Item is GalnoVex.Communications.rdsv85.Chart)
								{
									GalnoVex.Communications.rdsv85.Chart ch = re.Item as GalnoVex.Communications.rdsv85.Chart; 
									ch.url = RDSParser.NormalizeURL(ch.url,info.dsURL,info.versionID);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Linear search for the first element whose ID equals id by string value. It returns null
		/// when no element matches or the list is empty.
		/// </summary>
		protected Prirevia.DALBENOR.Engine.ReportData.BaseReportElement getBaseReportElementById(ArrayList list, string id)
		{
			foreach (Prirevia.DALBENOR.Engine.ReportData.BaseReportElement b in list)
			{
				if(b.ID == id)
					return b;
			}
			return null;
		}

		#region IReportElement Members
		public override string ID
		{
			get
			{
				return m_baseElement.ID;
			}
			set
			{
				m_baseElement.ID = value;
			}
		}

		public override string ReadOnlyName
		{
			get
			{
				return m_baseElement.ReadOnlyName;
			}
		}

		public override int ColSpan
		{
			get
			{
				return m_baseElement.ColSpan;
			}
		}

		public override bool ColSpanSpecified
		{
			get
			{
				return m_baseElement.ColSpanSpecified;
			}
		}

		public override int RowSpan
		{
			get
			{
				return m_baseElement.RowSpan;
			}
		}

		public override bool RowSpanSpecified
		{
			get
			{
				return m_baseElement.RowSpanSpecified;
			}
		}

		public override string[] Style
		{
			get
			{
				return m_baseElement.Style;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.ReportElementType Type
		{
			get
			{
				return m_baseElement.Type;
			}
		}
		#endregion
		#region ICrosstab Members

        /// <summary>
        /// Falls back to m_measure when the element was not built from CCSv1 metadata.
        /// </summary>
        public override string Measure
        {
            get 
            {
                if (m_CrosstabMetaData == null)
                {
                    return m_measure;
                }
                return m_CrosstabMetaData.measure; 
            }
        }

		public override string MeasureStyle
		{
			get
			{
				return m_CrosstabMetaData.measureStyle;
			}
		}

		public override bool MoreRows
		{
			get
			{
				return m_CrosstabMetaData.moreRows;
			}
		}

		public override bool MoreCols
		{
			get
			{
				return m_CrosstabMetaData.moreCols;
			}
		}

		public override string[] ColumnGroupFields
		{
			get
			{
				return m_CrosstabMetaData.columnGrpFields;
			}
		}

		public override string[] Dimensions
		{
			get
			{
                if (m_CrosstabMetaData == null)
                {
                    return m_dimensions;
                }
				return m_CrosstabMetaData.dimensions;
			}
		}

		/// <summary>
		/// Takes the count from the table that is present: CCSv1 data first, then rdsv85 rows, then
		/// the rdsv821 table. If that throws, for example because no table is set, it sums
		/// RCMetaData.Size over the row metadata, and returns 0 if that also throws.
		/// </summary>
		public override int Rows
		{
			get
			{
                try
                {
                    if (m_CrosstabData == null)
                    {
                        if (m_CMSTable != null)
                        {
                            return m_CMSTable.Length;
                        }
                        else
                        {
                            return m_RDSTable.row.Length;
                        }
                    }
                    return m_CrosstabData.row.Length;
                }
                catch
                {
                    try
                    {
                        int rowsSize = 0;
                        foreach (RCMetaData m in m_RowsMetaData)
                        {
                            rowsSize += m.Size;
                        }
                        return rowsSize;
                    }
                    catch
                    {
                        return 0;
                    }
                }
			}
		}

		/// <summary>
		/// Uses the cell count of the first row of the present table. CCSv1 data with no rows gives
		/// 0 directly, while an empty RDS table throws and falls back to the metadata sum, as in
		/// Rows.
		/// </summary>
		public override int Cols
		{
			get
			{
                try
                {
                    if (m_CrosstabData == null)
                    {
                        if (m_CMSTable != null)
                        {
                            return m_CMSTable[0].cell.Length;
                        }
                        else
                        {
                            return m_RDSTable.row[0].cell.Length;
                        }
                    }		
					
					int numberCols = 0;
					if(m_CrosstabData.row.Length > 0)
						numberCols = m_CrosstabData.row[0].cells.Length;
					return numberCols;
                }
                catch
                {
                    try
                    {
                        int colsSize = 0;
                        foreach (RCMetaData m in m_ColumnsMetaData)
                        {
                            colsSize += m.Size;
                        }
                        return colsSize;
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }
		}

		public override System.Collections.ArrayList HeaderElements
		{
			get
			{
				return m_HeaderElements;
			}
		}

		public override System.Collections.ArrayList FooterElements
		{
			get
			{
				return m_FooterElements;
			}
		}

		public override System.Collections.ArrayList RowsMetaData
		{
			get
			{
				return m_RowsMetaData;
			}
		}

		public override System.Collections.ArrayList ColumnsMetaData
		{
			get
			{
				return m_ColumnsMetaData;
			}
		}

		/// <summary>
		/// Computed on the first read and reused afterwards, so later data or metadata changes do
		/// not recompute it.
		/// </summary>
		public override bool CellsAreMultiStyled
		{
			get
			{
                if (!m_CellsAreMultiStyled.HasValue)
                {
                    m_CellsAreMultiStyled = searchForMultiStyledCells();
                }
                return m_CellsAreMultiStyled.Value;
            }
		}

		/// <summary>
		/// Reads only the CCSv1 data. An index past the last row, or a row type other than Header,
		/// Detail or Footer, yields RowType.None.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.RowType getRowType(int rIdx)
		{
			if (rIdx < m_CrosstabData.row.Length)
			{
				switch (m_CrosstabData.row[rIdx].type)
				{
					case GalnoVex.Communications.CCSv1.RowType.Header:
						return Prirevia.DALBENOR.Engine.ReportData.RowType.Header;
					case GalnoVex.Communications.CCSv1.RowType.Detail:
						return Prirevia.DALBENOR.Engine.ReportData.RowType.Detail;
					case GalnoVex.Communications.CCSv1.RowType.Footer:
						return Prirevia.DALBENOR.Engine.ReportData.RowType.Footer;
				}
			}
			return Prirevia.DALBENOR.Engine.ReportData.RowType.None;
		}

		/// <summary>
		/// Reads only the CCSv1 data and does not check bounds.
		/// </summary>
		public override string getRowRefLevel(int rIdx)
		{
			return m_CrosstabData.row[rIdx].refLevel;
		}

		/// <summary>
		/// Wraps the source cell in a new Cell, trying the tables in the order rdsv85, rdsv821,
		/// CCSv1. Returns null when the row has no cells or either index is past the end.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.Cell getCell(int rIdx, int cIdx)
		{
			if (m_CMSTable != null)
			{
				if (rIdx < m_CMSTable.Length)
				{
					GalnoVex.Communications.rdsv85.Row r = m_CMSTable[rIdx];
					if (r.cell == null) return null;
					if (cIdx < r.cell.Length)
					{
						return new Cell(r.cell[cIdx]);
					}
				}
			}
			else if (m_RDSTable != null)
			{
				if (rIdx < m_RDSTable.row.Length)
				{
					GalnoVex.Communications.rdsv821.CrossTabTableRow r = m_RDSTable.row[rIdx];
					if (r.cell == null) return null;
					if (cIdx < r.cell.Length)
					{
						return new Cell(r.cell[cIdx]);
					}
				}
			}
			else if (rIdx < m_CrosstabData.row.Length)
			{
				GalnoVex.Communications.CCSv1.DRow r = m_CrosstabData.row[rIdx];
				if(r.cells == null) return null;
				if (cIdx < r.cells.Length)
				{
					return new Cell(r.cells[cIdx]);
				}
			}
			return null;
		}

		public override Prirevia.DALBENOR.Engine.ReportData.Cell MeasureCell
		{
			get
			{
				return m_MeasureCell;
			}
		}

		/// <summary>
		/// Returns the nesting depth of a dimension tree; each level adds one, and a null or empty
		/// array returns offset. Trace for [A], where A contains [B] and B's containedGroup is
		/// null: the call at 0 recurses at 1, that call recurses at 2, and the null array returns
		/// 2, so the result is 2.
		/// </summary>
		protected int RowOffsetSize(GalnoVex.Communications.CCSv1.MRowColumn[] cols, int offset)
		{
			if (cols == null)
				return offset++;
			int max = offset++;
			foreach (GalnoVex.Communications.CCSv1.MRowColumn cmrc in cols)
			{
				max = Math.Max(RowOffsetSize(cmrc.containedGroup,offset),max);
			}
			return max;
		}

		/// <summary>
		/// Same depth count over rdsv821 nestedDimension links.
		/// </summary>
		protected int RowOffsetSize(GalnoVex.Communications.rdsv821.DimensionRowOrColumn[] cols, int offset)
		{
			if (cols == null)
				return offset++;
			int max = offset++;
			foreach (GalnoVex.Communications.rdsv821.DimensionRowOrColumn drc in cols)
			{
				max = Math.Max(RowOffsetSize(drc.nestedDimension,offset),max);
			}
			return max;
		}

        /// <summary>
        /// Same depth count over rdsv85 nestedDimension links.
        /// </summary>
        protected int RowOffsetSize(GalnoVex.Communications.rdsv85.DimensionRowOrColumn[] cols, int offset)
        {
            if (cols == null)
                return offset++;
            int max = offset++;
            foreach (GalnoVex.Communications.rdsv85.DimensionRowOrColumn drc in cols)
            {
                max = Math.Max(RowOffsetSize(drc.nestedDimension, offset), max);
            }
            return max;
        }

		/// <summary>
		/// With CCSv1 data set, recomputes the depth of the metadata column tree. Otherwise it
		/// returns the value stored by the RDS-format setCrosstabData, or 0 if that never ran.
		/// </summary>
		public override int getRowOffset()
		{
            if (m_CrosstabData == null)
            {
                return this.m_rowOffset;
            }
			return RowOffsetSize(m_CrosstabMetaData.columns,0);
		}

		/// <summary>
		/// Mirrors getRowOffset, using the depth of the row tree for the header column count.
		/// </summary>
		public override int getColOffset()
		{
            if (m_CrosstabData == null)
            {
                return this.m_colOffset;
            }
			return RowOffsetSize(m_CrosstabMetaData.rows,0);
		}

		#endregion
		#region helper functions
		/// <summary>
		/// Metadata is checked first, so the cell scan runs only when no dimension header differs
		/// in style.
		/// </summary>
		private bool searchForMultiStyledCells()
		{
			return searchForMultiStyledMetadata() || searchForMultiStyledData();
		}

		private bool searchForMultiStyledMetadata()
		{
			foreach (RCMetaData rc in m_RowsMetaData)
			{
				if (rc.Name.CellPartStylesDifferFromCell())
				{
					return true;
				}
			}
			foreach (RCMetaData rc in m_ColumnsMetaData)
			{
				if (rc.Name.CellPartStylesDifferFromCell())
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Scans every cell until one has part styles that differ from the cell. Exceptions,
		/// including one from a null cell, are swallowed, so a missing cell counts as not
		/// multi-styled.
		/// </summary>
		private bool searchForMultiStyledData()
		{
			int rows = Rows;
			int cols = Cols;

			for (int i = 0; i < rows; ++i)
			{
				for (int j = 0; j < cols; ++j)
				{
					try
					{
						Prirevia.DALBENOR.Engine.ReportData.Cell c = getCell(i,j);
						if (c.CellPartStylesDifferFromCell())
						{
							return true;
						}
					}
					catch{}
				}
			}
			return false;
		}
		#endregion

		#region ISerializable Members

        /// <summary>
        /// Writes only these fields before the base class state; the keys must match those read by
        /// the serialization constructor.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
			info.AddValue("m_baseElement", m_baseElement);
			info.AddValue("m_HeaderElements", m_HeaderElements);
			info.AddValue("m_FooterElements", m_FooterElements);
			info.AddValue("m_RowsMetaData", m_RowsMetaData);
			info.AddValue("m_ColumnsMetaData", m_ColumnsMetaData);
            base.GetObjectData(info, context);
		}

        #endregion
    }
}
