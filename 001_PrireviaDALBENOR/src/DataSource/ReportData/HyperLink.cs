/*
 * Adapts hyperlink report elements from rdsv821 and rdsv85 messages. A constructor copies identity
 * from metadata into a wrapped ReportElement, and SetData later supplies the link target, style
 * and an optional label cell. ID, span and style properties delegate to that element, Type always
 * reports Hyperlink, and custom serialization saves the element, label and link.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;
using System.Runtime.Serialization;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable()]
	public class HyperLink :Prirevia.DALBENOR.Engine.ReportData.HyperLink, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Target from SetData; it stays empty until SetData runs.
		/// </summary>
		protected string m_link = String.Empty;
		protected ReportElement m_baseElement;
		/// <summary>
		/// Label cell, set only when the contents hold exactly one item.
		/// </summary>
		protected Cell m_cellLabel;

		/// <summary>
		/// The type is forced to Hyperlink here because the Type property always returns Hyperlink.
		/// </summary>
		public HyperLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_baseElement = info.GetValue("m_baseElement", typeof(ReportElement)) as ReportElement;
			m_cellLabel = info.GetValue("m_cellLabel", typeof(Cell)) as Cell;
			m_link = info.GetString("m_link");

			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Hyperlink;
		}

        /// <summary>
        /// Item must be an MHyperlink, since its id is read without a null check. Name changes only
        /// for a non-empty id.
        /// </summary>
        public HyperLink(GalnoVex.Communications.rdsv821.MReportElement elem)
        {
            m_baseElement = new ReportElement(elem);
            m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Hyperlink;
            GalnoVex.Communications.rdsv821.MHyperlink hl = elem.Item as GalnoVex.Communications.rdsv821.MHyperlink;
            m_baseElement.ID = hl.id;

            if (!String.IsNullOrEmpty(hl.id))
            {
                this.Name = hl.id;
                }

        }

        /// <summary>
        /// Same steps as the rdsv821 constructor for rdsv85 metadata.
        /// </summary>
        public HyperLink(GalnoVex.Communications.rdsv85.MReportElement elem)
		{
			m_baseElement = new ReportElement(elem);
			m_baseElement.Type = Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Hyperlink;
			GalnoVex.Communications.rdsv85.MHyperlink hl = elem.Item as GalnoVex.Communications.rdsv85.MHyperlink;
			m_baseElement.ID = hl.id;

                if (!String.IsNullOrEmpty(hl.id))
                {
                    this.Name = hl.id;
                }




        }

        /// <summary>
        /// Copies the target and style. A label is built only when the contents hold exactly one
        /// item; otherwise any earlier label is kept.
        /// </summary>
        public void SetData(GalnoVex.Communications.rdsv821.HyperLink hl)
        {
            m_link = hl.target;
            m_baseElement.SetSyle(hl.style);
            if (hl.contents.item.Length == 1)
                m_cellLabel = new Cell(hl.contents.item[0]);
        }

        /// <summary>
        /// Same steps as the rdsv821 overload for rdsv85 data.
        /// </summary>
        public void SetData(GalnoVex.Communications.rdsv85.HyperLink hl)
		{
			m_link = hl.target;
			m_baseElement.SetSyle(hl.style);
			if (hl.contents.item.Length == 1)
				m_cellLabel = new Cell(hl.contents.item[0]);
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

		/// <summary>
		/// Returns a constant instead of delegating, so it stays Hyperlink whatever
		/// m_baseElement.Type holds.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.ReportElementType Type
		{
			get
			{
				return Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Hyperlink;
			}
		}
		#endregion
		#region IHyperLink Members

		public override Prirevia.DALBENOR.Engine.ReportData.Cell Item
		{
			get
			{
				return m_cellLabel;
			}
		}
		public override string Link
		{
			get
			{
				return m_link;
			}
		}
		#endregion

		#region ISerializable members

		/// <summary>
		/// Writes the three fields before the base class state; the keys must match those read by
		/// the serialization constructor.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("m_baseElement", m_baseElement);
			info.AddValue("m_cellLabel", m_cellLabel);
			info.AddValue("m_link", m_link);

            base.GetObjectData(info, context);
        }

        #endregion
    }
}
