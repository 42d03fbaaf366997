/*
 * Describes one row or column group of a report table, built from CCSv1, rdsv821 or rdsv85 data.
 * The CCSv1 constructor keeps the server object and also copies its values. The getters read the
 * object while it exists and fall back to the copies once serialization has dropped it. Nested
 * groups become a recursive ContainedGroup tree. The rdsv constructors normalize image and chart
 * URLs in the name items before the name cell is built.
 */
using System;
using System.Collections;

using GalnoVex.Communications.CCSv1;
using GalnoVex.Communications.rdsv821;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable] 
    public class RCMetaData : Prirevia.DALBENOR.Engine.ReportData.RCMetaData
    {

        /// <summary>
        /// While present, the getters read from this object, so changes made to it after
        /// construction show through.
        /// </summary>
        [NonSerialized] protected GalnoVex.Communications.CCSv1.MRowColumn m_RowColumnMetaData = null;

        #region Nested types
        #endregion

        #region Members
        /// <summary>
        /// Fallback copies. rdsv-built instances leave m_dimIdx at 0 and m_isSummary false, because
        /// the rdsv constructors never set them.
        /// </summary>
        protected int m_dimIdx;
        protected bool m_isSummary;
        protected Prirevia.DALBENOR.Engine.ReportData.Cell m_Name;
        protected int m_Size;
        protected int m_start;
        protected String[] m_style;
        #endregion

        #region Implementation Engine.ReportData.RCMetaData

        /// <summary>
        /// Once the CCSv1 object is dropped by serialization, these getters return the copied
        /// fields, which the CCSv1 constructor fills from the server object.
        /// </summary>
        public override int DimensionIndex { get { if (m_RowColumnMetaData == null) return m_dimIdx;  return m_RowColumnMetaData.dimensionIndex; } }
        public override bool IsSummary { get { if (m_RowColumnMetaData == null) return m_isSummary; return m_RowColumnMetaData.isSummary; } }
        public override Prirevia.DALBENOR.Engine.ReportData.Cell Name { get { return m_Name; } }
        public override int Size { get { if (m_RowColumnMetaData == null) return m_Size; return m_RowColumnMetaData.size; } }
        public override int StartPos { get { if (m_RowColumnMetaData == null) return m_start; return m_RowColumnMetaData.startPos; } }
        /// <summary>
        /// While the CCSv1 object is present, each read builds a new one-element array; otherwise
        /// the stored array is returned as is.
        /// </summary>
        public override string[] Style { get { if (m_RowColumnMetaData == null) return m_style; return new String[] { m_RowColumnMetaData.style }; } }
        #endregion

        #region Getting Indent 
        // indent
        protected int m_indent = -1;
        /// <summary>
        /// -1 means no indent was given; only the rdsv constructors assign it, and only when an
        /// indent value exists.
        /// </summary>
        public override int Indent { get { return m_indent; } }
        #endregion

        #region TOC
        // contained group
        protected ArrayList m_ContainedGroup = new ArrayList();
        /// <summary>
        /// Child groups, each wrapped recursively in an RCMetaData built from the same protocol.
        /// </summary>
        public override ArrayList ContainedGroup { get { return m_ContainedGroup; } }
        #endregion

        /// <summary>
        /// Builds the name cell from the whole entry. Contained groups recurse, so a tree of any
        /// depth becomes a matching RCMetaData tree.
        /// </summary>
        public RCMetaData(GalnoVex.Communications.CCSv1.MRowColumn rowColumnMetaData)
        {
            m_RowColumnMetaData = rowColumnMetaData;
            m_dimIdx = rowColumnMetaData.dimensionIndex;
            m_isSummary = rowColumnMetaData.isSummary;
            m_Size = rowColumnMetaData.size;
            m_start = rowColumnMetaData.startPos;
            m_style = new String[] { rowColumnMetaData.style };
            m_Name = new Prirevia.DALBENOR.DataSource.ReportData.Cell(rowColumnMetaData);
            if (rowColumnMetaData.containedGroup != null)
            {
                foreach (GalnoVex.Communications.CCSv1.MRowColumn mr in rowColumnMetaData.containedGroup)
                {
                    m_ContainedGroup.Add(new RCMetaData(mr));
                }
            }
        }

        /// <summary>
        /// URLs in the name items are rewritten before the name cell is built, so the cell is made
        /// from normalized values; style is then taken from that cell. data.name must be non-null.
        /// </summary>
        public RCMetaData(GalnoVex.Communications.rdsv821.DimensionRowOrColumn data, URLInfo info)
        {
            if (data.name.item != null)
            {
                foreach (GalnoVex.Communications.rdsv821.ReportElement re in data.name.item)
                {
                    NormalizeItemURL(re.Item, info);
                }
            }

            this.m_Name = new Cell(data.name);
            this.m_start = data.start;
            this.m_Size = data.size;
            m_style = m_Name.Style;

            if (data.nestedDimension != null && data.nestedDimension.Length > 0)
            {
                foreach (GalnoVex.Communications.rdsv821.DimensionRowOrColumn dro in data.nestedDimension)
                {
                    this.m_ContainedGroup.Add(new RCMetaData(dro, info));
                }
            }

            // rdsv821 keeps indent inside the extension block; without that block the value stays
            // -1.
            if (data.extension != null && data.extension.indent != null)
            {
                m_indent = (int)data.extension.indent.val;
            }

        }

        /// <summary>
        /// Same steps as the rdsv821 constructor, except that indent sits directly on the rdsv85
        /// entry.
        /// </summary>
        public RCMetaData(GalnoVex.Communications.rdsv85.DimensionRowOrColumn data, URLInfo info)
        {
            if (data.name.item != null)
            {
                foreach (GalnoVex.Communications.rdsv85.ReportElement re in data.name.item)
                {
                    NormalizeItemURL(re.Item, info);
                }
            }

            this.m_Name = new Cell(data.name);
            this.m_start = data.start;
            this.m_Size = data.size;
            m_style = m_Name.Style;

            if (data.nestedDimension != null && data.nestedDimension.Length > 0)
            {
                foreach (GalnoVex.Communications.rdsv85.DimensionRowOrColumn dro in data.nestedDimension)
                {
                    this.m_ContainedGroup.Add(new RCMetaData(dro, info));
                }
            }

            if (data.indent != null)
            {
                m_indent = (int)data.indent.val;
            }

        }

        /// <summary>
        /// Rewrites the url in place with RDSParser.NormalizeURL, using info's data source URL and
        /// version ID. Items that are not rdsv821 or rdsv85 images or charts are left untouched.
        /// </summary>
        private void NormalizeItemURL(object item, URLInfo info)
        {
            if (item is GalnoVex.Communications.rdsv821.Image)
            {
                (item as GalnoVex.Communications.rdsv821.Image).url = RDSParser.NormalizeURL((item as GalnoVex.Communications.rdsv821.Image).url, info.dsURL, info.versionID);
                return;
            }
            if (item is GalnoVex.Communications.rdsv821.Chart)
            {
                (item as GalnoVex.Communications.rdsv821.Chart).url = RDSParser.NormalizeURL((item as GalnoVex.Communications.rdsv821.Chart).url, info.dsURL, info.versionID);
                return;
            }
            if (item is GalnoVex.Communications.rdsv85.Image)
            {
                (item as GalnoVex.Communications.rdsv85.Image).url = RDSParser.NormalizeURL((item as GalnoVex.Communications.rdsv85.Image).url, info.dsURL, info.versionID);
                return;
            }
            if (item is GalnoVex.Communications.rdsv85.Chart)
            {
                (item as GalnoVex.Communications.rdsv85.Chart).url = RDSParser.NormalizeURL((item as GalnoVex.Communications.rdsv85.Chart).url, info.dsURL, info.versionID);
                return;
            }


        }


    }
}
