/*
 * Adapts an rdsv85 rich-text table cell to the engine's RTCell. The constructor copies span and
 * style settings from the source cell and wraps its items in a RichText. SetText then walks those
 * items to build a plain and a formatted string. Value and FormattedValue are each the
 * concatenation of every RTText found in order, and RawValue returns that whole string as one
 * part.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable]
    public class RTCell: Engine.ReportData.RTCell
	{
        private RichText item;
        protected int m_colspan;
        protected bool m_colspanspecified;
        protected int m_rowspan;
        protected bool m_rowspanspecified;
        /// <summary>
        /// The constructor replaces this with the source cell's style array as-is, so Style returns
        /// whatever array the source held.
        /// </summary>
        protected string[] m_style = new string[0];

        public override int ColSpan { get { return m_colspan; } }
        public override bool ColSpanSpecified { get { return m_colspanspecified; } }
        public override int RowSpan { get { return m_rowspan; } }
        public override bool RowSpanSpecified { get { return m_rowspanspecified; } }
        public override string[] Style { get { return m_style; } }
        public override bool CellPartStylesDifferFromCell()
        {
            return false;
        }

        // Value
        private string m_value = string.Empty;
        public override string Value { get { return m_value; } }

        // Formatted Value
        private string m_formattedValue = string.Empty;
        public override string FormattedValue { get { return m_formattedValue; } }

        // Value Type
        public override Prirevia.DALBENOR.Engine.ReportData.CellValueType ValueType { get { return Engine.ReportData.CellValueType.Text; } }

        // Image URL
        protected bool m_hasImage = false;
        /// <summary>
        /// Nothing in this class sets these, so HasImage stays false and ImageURL stays empty
        /// unless a subclass assigns them.
        /// </summary>
        protected string m_imageurl = string.Empty;
        public override bool HasImage { get { return m_hasImage; } }
        public override string ImageURL { get { return m_imageurl; } }

        // DataFormat
        public override string DataFormat { get { return string.Empty; } }

        // Raw Value
        public override Prirevia.DALBENOR.Engine.ReportData.CellPart[] RawValue
        {
            get
            {
                // Builds a new one-element array on each read, holding the full concatenated text
                // rather than one part per run.
                return new CellPart[] { new CellPart(m_value) };
            }
        }

        #region Construction/Destruction
        public RTCell(GalnoVex.Communications.rdsv85.RtTableCell cell)
        {
            m_colspan = cell.cspan;
            m_colspanspecified = cell.cspanSpecified;
            m_rowspan = cell.rspan;
            m_rowspanspecified = cell.rspanSpecified;
            m_style = cell.style;

            // With no items, Value and FormattedValue stay empty strings.
            if (cell.item != null)
            {
                item = new RichText();
                item.SetData(cell.item);
                SetText(item.Contents);
            }
        }
        #endregion

        /// <summary>
        /// Appends rather than assigns, so text from sibling runs and nested RTDiv contents
        /// accumulates depth-first. For example, runs "Net " and "Sales" inside a div give Value
        /// "Net Sales". Items of any other type are skipped.
        /// </summary>
        private void SetText(Engine.ReportData.RTItem[] items)
        {
            if (items == null) return;
            foreach (Engine.ReportData.RTItem item in items)
            {
                if (item is RTText)
                {
                    RTText text = item as RTText;

                    if (text.Text != null)
                    {
                        if (text.Text.Value != null)
                            m_value += text.Text.Value;
                        if (text.Text.FormattedValue != null)
                            m_formattedValue += text.Text.FormattedValue;
                    }
                }
                else if (item is RTDiv)
                {
                    SetText((item as RTDiv).Contents);
                }
            }
        }

    }
}
