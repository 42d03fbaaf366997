/*
 * Adapts cells from several received report formats (CCSv1 row columns, report elements and
 * DCells, plus rdsv85 and rdsv821 elements and cells) into the engine's cell type, keeping one or
 * more CellParts together with span, style and image settings. Each constructor fills the parts
 * array and copies whatever span and style data its source carries. The property getters then
 * derive the cell's value, formatted value, format and type from those parts. A cell with several
 * parts reports the Multi type and joins the values of its non-image parts with spaces. When no
 * parts are held, the getters fall back to the stored value fields or to Unknown.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    /// <summary>
    /// This class is needed because since, most likely, we are getting the same report back ...
    /// we have to *Deserialize* otherwise we get an error because the base classes loaded, would
    /// be the child and not the base ... becuase that's the way it was serialized as
    /// </summary>
    [Serializable]
    public class Cell : Engine.ReportData.Cell
    {
        /// <summary>
        /// Parts are kept in source order. The array stays null when an rdsv cell arrives with no
        /// items, and every getter checks for that.
        /// </summary>
        protected CellPart[] m_CellParts;
        protected int m_colspan;
        /// <summary>
        /// The specified flags are copied from the source's matching Specified flags or set by
        /// setColSpan, separately from the span numbers themselves.
        /// </summary>
        protected bool m_colspanspecified;
        protected int m_rowspan;
        protected bool m_rowspanspecified;
        protected bool m_hasImage;

        /// <summary>
        /// Sets the column span and marks it as specified, so ColSpanSpecified reports true even
        /// when the value is 0.
        /// </summary>
        public void setColSpan(int colspan)
        {
            m_colspan = colspan;
            m_colspanspecified = true;
        }

        /// <summary>
        /// Records the URL from part.content.image and flags the cell as holding an image; the
        /// DCell constructor still adds the part itself as a CellPart.
        /// </summary>
        public void setImageData(GalnoVex.Communications.CCSv1.ReportElement part)
        {
            m_imageurl = part.content.image.url;
            m_hasImage = true;
        }

        /// <summary>
        /// Only the first part's format is reported, even when the cell has several parts. It is
        /// null when there are no parts or the first part is null.
        /// </summary>
        public override string DataFormat
        {
            get
            {
                if (m_CellParts == null || m_CellParts.Length == 0)
                {
                    return null;
                }
                if (m_CellParts[0] == null)
                {
                    return null;
                }
                return m_CellParts[0].DataFormat;
            }
        }

        protected string m_Value = String.Empty;
        public override string Value
        {
            get
            {
                // With no parts, the getter falls back to m_Value, which starts empty.
                if (m_CellParts == null || m_CellParts.Length == 0)
                {
                    return m_Value;
                }
                if (m_CellParts.Length > 1)
                {
                    // Each non-image part is appended after a space, so text parts "a" and "b"
                    // give " a b"; image parts add nothing.
                    string returnValue = String.Empty;
                    foreach (CellPart part in m_CellParts)
                    {
                        if (part.ValueType != Engine.ReportData.CellValueType.Image)
                        {
                            returnValue += " "+part.Value;
                        }
                    }
                    return returnValue;
                }
                return m_CellParts[0].Value;
            }
        }

        protected string m_FormtValue = String.Empty;
        public override string FormattedValue
        {
            get
            {
                if (m_CellParts == null || m_CellParts.Length == 0)
                {
                    return m_FormtValue;
                }
                if (m_CellParts.Length > 1)
                {
                    string returnValue = String.Empty;
                    // Unlike Value, the first non-image part is taken without a leading space, so
                    // "a" and "b" give "a b". If every part is an image, the result is empty.
                    bool first = true;
                    foreach (CellPart part in m_CellParts)
                    {
                        if (part.ValueType != CellValueType.Image)
                        {
                            if (first)
                            {
                                returnValue = part.FormattedValue;
                            }
                            else
                            {
                                returnValue += " " + part.FormattedValue;
                            }
                            first = false;
                        }
                    }
                    return returnValue;
                }
                return m_CellParts[0].FormattedValue;
            }
        }

        public override Engine.ReportData.CellValueType ValueType
        {
            get 
            {
                // The type is Unknown with no parts, Multi with more than one, and otherwise the
                // single part's own type.
                if (m_CellParts == null || m_CellParts.Length == 0)
                {
                    return Engine.ReportData.CellValueType.Unknown;
                }
                if (m_CellParts.Length > 1)
                {
                    return Engine.ReportData.CellValueType.Multi;
                }
                return m_CellParts[0].ValueType;
            }
        }

        /// <summary>
        /// Returns the internal array itself, not a copy, so changes a caller makes to its elements
        /// show up in this cell.
        /// </summary>
        public override Engine.ReportData.CellPart[] RawValue
        {
            get 
            {
                return m_CellParts;
            }
        }

        public override int ColSpan
        {
            get { return m_colspan; }
        }

        public override Boolean ColSpanSpecified
        {
            get { return m_colspanspecified; }
        }

        public override int RowSpan
        {
            get { return m_rowspan; }
        }

        public override Boolean RowSpanSpecified
        {
            get { return m_rowspanspecified; }
        }

        /// <summary>
        /// Starts as an empty array, but constructors overwrite it with the source's style value;
        /// CellPartStylesDifferFromCell allows it to be null.
        /// </summary>
        protected string[] m_style = new string[0];
        public override string[] Style 
        {
            get { return m_style; }
        }

        public override bool HasImage{ get { return m_hasImage; } }

        protected string m_imageurl = String.Empty;
        public override string ImageURL { get { return m_imageurl; } }

        /// <summary>
        /// Wraps a single row column in one part; spans and style stay at their defaults.
        /// </summary>
        public Cell(GalnoVex.Communications.CCSv1.MRowColumn rowcol)
        {
            CellPart cp = new CellPart(rowcol);
            m_CellParts = new CellPart[1] { cp };
        }

        /// <summary>
        /// One part is built even when part is null, and the span and style values are copied only
        /// when it is not.
        /// </summary>
        public Cell(GalnoVex.Communications.CCSv1.ReportElement part)
        {
            CellPart cp = new CellPart(part);
            m_CellParts = new CellPart[1] { cp };
            if (part != null)
            {
                m_colspan = part.colspan;
                m_colspanspecified = part.colspanSpecified;
                m_rowspan = part.rowspan;
                m_rowspanspecified = part.rowspanSpecified;
                m_style = part.style;
            }
        }

        public Cell(GalnoVex.Communications.CCSv1.DCell cellData)
        {
            // With no parts, the cell gets one empty CellPart and an explicit column span of 1.
            if (cellData.parts == null)
            {
                CellPart cp = new CellPart();
                m_CellParts = new CellPart[1] { cp };
                m_colspan = 1;
                m_colspanspecified = true;
            }
            else
            {
                int appendNum = 0;
                // An empty parts array gives a zero-length parts array and leaves spans and style
                // at their defaults, so ValueType then reports Unknown.
                m_CellParts = new CellPart[cellData.parts.Length];
                if (cellData.parts.Length != 0)
                {
                    // Span and style for the whole cell come from the first element only.
                    m_colspan = cellData.parts[0].colspan;
                    m_colspanspecified = cellData.parts[0].colspanSpecified;

                    m_rowspan = cellData.parts[0].rowspan;
                    m_rowspanspecified = cellData.parts[0].rowspanSpecified;

                    m_style = cellData.parts[0].style;

                    foreach (GalnoVex.Communications.CCSv1.ReportElement part in cellData.parts)
                    {
                        // Image elements set the image URL and still become a part. A later image
                        // element replaces an earlier one's URL.
                        if (part.type == GalnoVex.Communications.CCSv1.RepElType.image)
                        {
                            setImageData(part);
                        }
                        m_CellParts[appendNum] = new CellPart(part);
                        appendNum++;
                    }
                }
            }
        }

        /// <summary>
        /// This constructor and the next wrap one element of either format in a single part,
        /// leaving spans and style at their defaults.
        /// </summary>
        public Cell(GalnoVex.Communications.rdsv85.ReportElement elem)
        {
            m_CellParts = new CellPart[1];
            m_CellParts[0] = new CellPart(elem);
        }

        public Cell(GalnoVex.Communications.rdsv821.ReportElement elem)
        {
            m_CellParts = new CellPart[1];
            m_CellParts[0] = new CellPart(elem);
        }

        public Cell(GalnoVex.Communications.rdsv821.Cell cell)
        {
            m_colspan = cell.cspan;
            m_colspanspecified = cell.cspanSpecified;

            m_rowspan = cell.rspan;
            m_rowspanspecified = cell.rspanSpecified;

            m_style = cell.style;

            // With no items, m_CellParts stays null, so Value returns the empty m_Value and
            // ValueType returns Unknown.
            if ((cell.item != null) && (cell.item.Length >= 1))
            {
                m_CellParts = new CellPart[cell.item.Length];
                int iData = 0;
                foreach (GalnoVex.Communications.rdsv821.ReportElement item in cell.item)
                {
                    m_CellParts[iData] = new CellPart(item);
                    // Only the flag is set here; ImageURL keeps its empty initial value for
                    // rdsv821 cells.
                    if (item.Item is GalnoVex.Communications.rdsv821.Image)
                    {
                        m_hasImage = true;
                    }
                    iData++;
                }
            }
        }

        public Cell(GalnoVex.Communications.rdsv85.Cell cell)
        {
            m_colspan = cell.cspan;
            m_colspanspecified = cell.cspanSpecified;

            m_rowspan = cell.rspan;
            m_rowspanspecified = cell.rspanSpecified;

            m_style = cell.style;

            // Same steps as the rdsv821 cell constructor, applied to rdsv85 types.
            if ((cell.item != null) && (cell.item.Length >= 1))
            {
                m_CellParts = new CellPart[cell.item.Length];
                int iData = 0;
                foreach (GalnoVex.Communications.rdsv85.ReportElement item in cell.item)
                {
                    m_CellParts[iData] = new CellPart(item);
                    if (item.Item is GalnoVex.Communications.rdsv85.Image)
                    {
                        m_hasImage = true;
                    }
                    iData++;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any part carries a non-null style name that is missing from the
        /// cell's own style list. For example, cell style {"b"} with parts styled {"b"} and {"i"}
        /// returns true because "i" is not found. Cells with one part or none always return false.
        /// </summary>
        public override bool CellPartStylesDifferFromCell()
        {
            if (m_CellParts == null) { return false; }
            if (m_CellParts.Length <= 1) { return false; }
            foreach (CellPart part in m_CellParts)
            {
                if (part.Style != null)
                {
                    foreach (string style in part.Style)
                    {
                        if (style != null)
                        {
                            // When the cell itself has no style list, any named part style counts
                            // as differing.
                            if (m_style == null) { return true; }
                            if (Array.IndexOf<string>(m_style, style) < 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
