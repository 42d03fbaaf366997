/*
 * Renders report data into Word through its object model. It picks a drawer for each report
 * element, lays out layout blocks and tables as temporary Word tables, and converts report styles
 * into font, shading, alignment, padding and border settings on ranges, cells and inline shapes.
 * The top-level render, refresh, clear and remove calls set the current report and wrap their work
 * in screen-updating suspension, and several also switch to normal view and turn pagination off.
 * They catch errors and record success or failure on the report or element. A nesting counter,
 * read by both the table path and the element path, decides where page breaks may go. A
 * per-document style cache and a bookmark prefix, both built from the report's unique name, let
 * generated content be found again and removed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using System.Windows.Forms;
using Prirevia.DALBENOR.Utility;
using Application = System.Windows.Forms.Application;
using Style = Prirevia.DALBENOR.Engine.ReportData.Style;
using Page = Prirevia.DALBENOR.Engine.ReportData.Page;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    public partial class ReportRenderer : AReportRenderer
    {
        /// <summary>
        /// Prefix for bookmarks placed on generated layout tables. generateLayoutTableID builds
        /// names from it, and RemoveReport finds a report's tables by matching this prefix plus the
        /// report's unique name.
        /// </summary>
        protected const string LITEM = "LITEM_";
        /// <summary>
        /// Fallback face that ApplyStyleToFont uses when a style names no font family. The next
        /// constant is chosen instead when the running Office version is 2007 or later.
        /// </summary>
        protected const string NO_FONT = "Andale Mono"; //font to load when font unavailable
        protected const string NO_FONT_2K7 = "Arial Unicode MS"; //font to load when font unavailable (2007)

        /// <summary>
        /// Word application behind every document operation. The `as` cast in the constructor
        /// leaves it null when given an object of another type.
        /// </summary>
        protected Prirevia.Office.Framework.Word.Application m_app;
        /// <summary>
        /// Style cache keyed by the Word document object. Each Hashtable maps a key built by
        /// GetUniqueStylesName to a RenderedStyle, as GetCOCStyle reads it, and ClearStyles removes
        /// the current report's entries.
        /// </summary>
        private Dictionary<object, Hashtable> m_styles; //master object - containing all document styles

        public ReportRenderer(object application)
        {
            m_app = application as Prirevia.Office.Framework.Word.Application;

            m_styles = new Dictionary<object,Hashtable>();
        }

        #region Word Specific Rendering Contract Methods

        #region Styles

        /// <summary>
        /// Applies a render font to a Word Font Object
        /// </summary>
        protected void ApplyStyleToFont(Font font, Prirevia.DALBENOR.Engine.ReportData.Style style)
        {
            // Pumps the Windows message queue so the host UI keeps responding during long runs of
            // COM calls. Each styling method in this region starts the same way.
            Application.DoEvents();
            #region Set Value of Font

            // A null Word font leaves nothing to style, so the method returns before the style
            // argument is read.
            if (font == null)
                return;


            // The report colour value is cast straight to WdColor, so it must already use Word's
            // colour numbering. 0 is treated as unset and becomes black.
            if (style.fontColor != 0) //if no colour attribute or colour is 0, use black
                font.Color = (WdColor)(style.fontColor);          
            else
                font.Color = WdColor.wdColorBlack;
            
            // With no family, the fallback face depends on the version the office manager reports,
            // so the same report can show different faces on different Word versions.
            if (style.fontFamily != null)
                font.Name = style.fontFamily;   //font to be used for this style         
            else
            {
                if (Prirevia.Office.Framework.Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.VERSION_2007))
                    font.Name = NO_FONT_2K7;    //default font (2007)
                else
                    font.Name = NO_FONT;        //default font
            }

            // A size of 0 means unset and becomes 10 points. Any other value is handed to Word
            // unchanged.
            if (style.fontSize != 0) //if the font size is 0, the default size is used
            {
                #region Set Font Size
                font.Size = style.fontSize;
                #endregion
            }
            else
            {
                font.Size = 10;
            }


            // Bold, italic and underline are written both on and off, so an attribute already
            // present on the range is cleared when the style does not set it.
            if (style.isBold)
                font.Bold = WordTrue;  //enabled
            else
                font.Bold = WordFalse; //disables

            if (style.isItalics)
                font.Italic = WordTrue; //enables
            else
                font.Italic = WordFalse; //disables

            if (style.isUnderline)
                font.Underline = WdUnderline.wdUnderlineSingle; //apply underline
            else
                font.Underline = WdUnderline.wdUnderlineNone;   //remove underline

            // Subscript and superscript are only ever switched on. Other alignment values leave
            // both flags as Word has them, so an earlier subscript on the same range stays.
            switch (style.RAlignment)
            {
                case Style.RAlign.SUBSCRIPT:
                    font.Subscript = WordTrue;
                    break;

                case Style.RAlign.SUPERSCRIPT:
                    font.Superscript = WordTrue;
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Styles a whole block range. The style is generated as a table style, and shading is set
        /// only when the background differs from the default. Each side goes through the Border
        /// overload, which leaves a side untouched when its line style is NONE.
        /// </summary>
        public void ApplyBlockStyle(Prirevia.Office.Framework.Word.Range block, string[] styles)
        {
            Application.DoEvents();

            Style blockStyle = this.GenerateWordStyle(styles, true).cocStyle;

            if (blockStyle == null)
                return;

            if (blockStyle.BgndColor != Style.DEFAULT_BGND_COLOR)
                block.Shading.BackgroundPatternColor = (WdColor)blockStyle.BgndColor;

            //top
            ApplyBorderStyle(block.Borders[WdBorderType.wdBorderTop], blockStyle.TopBorder);

            //left
            ApplyBorderStyle(block.Borders[WdBorderType.wdBorderLeft], blockStyle.LeftBorder);

            //right
            ApplyBorderStyle(block.Borders[WdBorderType.wdBorderRight], blockStyle.RightBorder);

            //bottom
            ApplyBorderStyle(block.Borders[WdBorderType.wdBorderBottom], blockStyle.BottomBorder);
        }

        /// <summary>
        /// Cells overload: it sets only the inside grid lines of a group of cells, and
        /// ApplyStyle(Cells, ...) passes it the top border, so every inner line of the group takes
        /// that style. Each property is written only when it differs, which avoids redundant COM
        /// writes.
        /// </summary>
        public void ApplyBorderStyle(Cells cells, Style.Border bordStyle)
        {
            Application.DoEvents();

            // A NONE line style returns at once, so the style, width and colour of the inside
            // lines all stay as Word has them.
            if (bordStyle.style == Style.LineStyle.NONE)
                return;

            // Report line styles map onto Word line styles: groove shares Word's inset style, and
            // ridge shares Word's outset style.
            switch (bordStyle.style)
            {
                case Style.LineStyle.DASHED:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleDashSmallGap)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleDashSmallGap;
                    break;

                case Style.LineStyle.DOTTED:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleDot)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleDot;
                    break;

                case Style.LineStyle.DOUBLE:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleDouble)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleDouble;
                    break;

                case Style.LineStyle.GROOVE:
                case Style.LineStyle.INSET:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleInset)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleInset;
                    break;

                case Style.LineStyle.RIDGE:
                case Style.LineStyle.OUTSET:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleOutset)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleOutset;
                    break;

                case Style.LineStyle.SOLID:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleSingle)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
                    break;

                case Style.LineStyle.NONE:
                    if (cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleNone)
                        cells.Borders.InsideLineStyle = WdLineStyle.wdLineStyleNone;
                    break;
            }

            //set border widths
            //range: 0.5 to 6pts
            if ((int)cells.Borders.InsideLineWidth > 0 && bordStyle.style != Style.LineStyle.NONE)
            {
                // Width is only adjusted when the cells already report a positive inside width. A
                // double line is sized from half the requested width; for example, 4pt requested
                // gives 2pt, which maps to the 2.25pt step.
                if (bordStyle.style == Style.LineStyle.DOUBLE)
                {
                    bordStyle.width = bordStyle.width / 2;
                }

                // The two thinnest steps are skipped for inset and outset lines, which fall
                // through to 0.75pt. For example, an inset border of 0.25pt ends up at 0.75pt.
                if (bordStyle.width <= 0.25f && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleOutset && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleInset)
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth025pt;
                }
                else if (bordStyle.width <= 0.5f && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleOutset && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleInset)
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth050pt;
                }
                else if (bordStyle.width <= 0.75f)
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth075pt;
                }
                else if (bordStyle.width <= 1f && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleDouble && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleOutset && cells.Borders.InsideLineStyle != WdLineStyle.wdLineStyleInset)
                {
                    // The 1pt step excludes double, inset and outset lines, which move on to the
                    // 1.5pt step.
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth100pt;
                }
                else if (bordStyle.width <= 1.5)
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth150pt;
                }
                else if (bordStyle.width <= 2.25)
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth225pt;
                }
                else if (bordStyle.width <= 3 || cells.Borders.InsideLineStyle == WdLineStyle.wdLineStyleDouble)
                {
                    // A double line that reaches this test always stops at 3pt, whatever its
                    // halved width. Other widths below 4.5 take 4.5pt, and anything larger takes
                    // 6pt.
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth300pt;
                }
                else if (bordStyle.width < 4.5f)
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth450pt;
                }
                else
                {
                    cells.Borders.InsideLineWidth = WdLineWidth.wdLineWidth600pt;
                }
            }

            // The border colour is cast to WdColor like font colours and written only when it
            // differs from the current inside colour.
            WdColor wBord = (WdColor)bordStyle.color;

            if (cells.Borders.InsideColor != wBord)
                cells.Borders.InsideColor = wBord;
        }

        /// <summary>
        /// apply a given border style to a Word border
        /// </summary>
        /// <param name="border">the destinastion Word border</param>
        /// <param name="bordStyle">the COC border style</param>
        /// <returns>true if the border is set, false otherwise</returns>
        public bool ApplyBorderStyle(Border border, Style.Border bordStyle)
        {
            Application.DoEvents();

            // updated turns true whenever a property is actually written. Callers such as
            // ApplyBorders use it to record which sides they changed.
            bool updated = false;
            bool isBorderNone = false;
            // A NONE line style returns false straight away, so this side keeps whatever line
            // style, width and colour it already has.
            if (bordStyle.style == Style.LineStyle.NONE)
                return false;

            switch (bordStyle.style)
            {
                case Style.LineStyle.DASHED:
                    if (border.LineStyle != WdLineStyle.wdLineStyleDashSmallGap)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleDashSmallGap;
                        updated = true;
                    }

                    break;
                
                case Style.LineStyle.DOTTED:
                    if (border.LineStyle != WdLineStyle.wdLineStyleDot)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleDot;
                        updated = true;
                    }

                    break;
                
                case Style.LineStyle.DOUBLE:
                    if (border.LineStyle != WdLineStyle.wdLineStyleDouble)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleDouble;
                        updated = true;
                    }

                    break;

                case Style.LineStyle.GROOVE:
                case Style.LineStyle.INSET:
                    if (border.LineStyle != WdLineStyle.wdLineStyleInset)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleInset;
                        updated = true;
                    }

                    break;

                case Style.LineStyle.RIDGE:
                case Style.LineStyle.OUTSET:
                    if (border.LineStyle != WdLineStyle.wdLineStyleOutset)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleOutset;
                        updated = true;
                    }

                    break;
                
                case Style.LineStyle.SOLID:
                    if (border.LineStyle != WdLineStyle.wdLineStyleSingle)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleSingle;
                        updated = true;
                    }

                    break;

                case Style.LineStyle.NONE:
                    if (border.LineStyle != WdLineStyle.wdLineStyleNone)
                    {
                        border.LineStyle = WdLineStyle.wdLineStyleNone;
                        updated = true;
                    }

                    isBorderNone = true;
                    break;
            }

            //set border widths
            //range: 0.5 to 6pts
            if (bordStyle.width > 0 && bordStyle.style != Style.LineStyle.NONE)
            {
                // Unlike the Cells overload, this one tests the requested width itself, so a zero
                // width keeps Word's current width. Double lines are halved: 2pt double becomes
                // 1pt, skips the 1pt step because double is excluded there, and lands on 1.5pt.
                if (bordStyle.style == Style.LineStyle.DOUBLE)
                {
                    bordStyle.width = bordStyle.width / 2;
                }

                // The current Word line style is read after the switch has set it, so the inset,
                // outset and double exclusions in these tests apply to the style just chosen.
                if (bordStyle.width <= 0.25f && border.LineStyle != WdLineStyle.wdLineStyleOutset && border.LineStyle != WdLineStyle.wdLineStyleInset)
                {
                    if (border.LineWidth != WdLineWidth.wdLineWidth025pt)
                    {
                        updated = true;
                        border.LineWidth = WdLineWidth.wdLineWidth025pt;
                    }
                }
                else if (bordStyle.width <= 0.5f && border.LineStyle != WdLineStyle.wdLineStyleOutset && border.LineStyle != WdLineStyle.wdLineStyleInset)
                {
                    if (border.LineWidth != WdLineWidth.wdLineWidth050pt)
                    {
                        updated = true;
                        border.LineWidth = WdLineWidth.wdLineWidth050pt;
                    }
                }
                else if (bordStyle.width <= 0.75f)
                {
                    if (border.LineWidth != WdLineWidth.wdLineWidth075pt)
                    {
                        updated = true;
                        border.LineWidth = WdLineWidth.wdLineWidth075pt;
                    }
                }
                else if (bordStyle.width <= 1f && border.LineStyle != WdLineStyle.wdLineStyleDouble && border.LineStyle != WdLineStyle.wdLineStyleOutset && border.LineStyle != WdLineStyle.wdLineStyleInset)
                {
                    if (border.LineWidth != WdLineWidth.wdLineWidth100pt)
                    {
                        updated = true;
                        border.LineWidth = WdLineWidth.wdLineWidth100pt;
                    }
                }
                else if (bordStyle.width <= 1.5)
                {
                    if (border.LineWidth != WdLineWidth.wdLineWidth150pt)
                    {
                        updated = true;
                        border.LineWidth = WdLineWidth.wdLineWidth150pt;
                    }
                }
                else if (bordStyle.width <= 2.25)
                {
                    // From the 2.25pt step upward, the width is written and updated is set without
                    // comparing against the current width, so these steps always count as a
                    // change.
                    updated = true;
                    border.LineWidth = WdLineWidth.wdLineWidth225pt;
                }
                else if (bordStyle.width <= 3 || border.LineStyle == WdLineStyle.wdLineStyleDouble)
                {
                    updated = true;
                    // Any double line reaching this branch gets 3pt; for example, 10pt double
                    // halves to 5pt and still lands here.
                    border.LineWidth = WdLineWidth.wdLineWidth300pt;
                }
                else if (bordStyle.width < 4.5f)
                {
                    updated = true;
                    border.LineWidth = WdLineWidth.wdLineWidth450pt;
                }
                else
                {
                    updated = true;
                    border.LineWidth = WdLineWidth.wdLineWidth600pt;
                }
            }

            WdColor wBord = (WdColor)bordStyle.color;

            // The colour is compared before writing, so a border already in the right colour does
            // not count as updated on colour alone.
            if (border.Color != wBord)
            {
                border.Color = wBord;
                updated = true;
            }

            // True means at least one of line style, width or colour was written to this side.
            return updated && !isBorderNone;
        }

        /// <summary>
        /// Applies the style to the given cells
        /// </summary>
        public void ApplyStyle(Prirevia.Office.Framework.Word.Cells cell, string[] styles, CellBorderType type) 
        {
            Application.DoEvents();

            // Null styles reset the group: all inside and outside lines are removed and the
            // shading becomes white. An empty array instead returns with the cells unchanged.
            if (styles == null)
            {
                cell.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleNone;
                cell.Borders.InsideLineStyle = WdLineStyle.wdLineStyleNone;

                cell.Shading.BackgroundPatternColorIndex = WdColorIndex.wdWhite;
                return;
            }

            if (styles.Length == 0)
                return;

            // The style is generated as a table style, the same way as for blocks and single
            // cells.
            RenderedStyle renderStyle = GenerateWordStyle(styles, true);

            if (renderStyle.cocStyle.BgndColor != Style.DEFAULT_BGND_COLOR)
                cell.Shading.BackgroundPatternColor = (WdColor)renderStyle.cocStyle.BgndColor;
            else
                cell.Shading.BackgroundPatternColorIndex = WdColorIndex.wdWhite;

            // Only bottom, middle and top set the cell alignment. Any other value leaves Word's
            // current vertical alignment.
            switch (renderStyle.cocStyle.VAligment)
            {
                case Style.VAlign.BOTTOM:
                    cell.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalBottom;
                    break;

                case Style.VAlign.MIDDLE:
                    cell.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    break;

                case Style.VAlign.TOP:
                    cell.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    break;
            }

            //top - regardless of column or row headers, apply the border cell border if exists to the item
            if (renderStyle.cocStyle.TopBorder.style != Style.LineStyle.NONE)
            {
                // The outer top edge is drawn only for top-row and top-left corner types. The
                // inside lines take the top border for every type, so each row boundary inside the
                // group uses that style.
                if (type == CellBorderType.OUTSIDE_TOP || type == CellBorderType.OUTSIDE_TOPL_CORNER)
                {
                    this.ApplyBorderStyle(cell.Borders[WdBorderType.wdBorderTop], renderStyle.cocStyle.TopBorder);
                }
                
                this.ApplyBorderStyle(cell, renderStyle.cocStyle.TopBorder);
            }

            //left - but only if we want to apply the outer left border
            if (renderStyle.cocStyle.LeftBorder.style != Style.LineStyle.NONE)
                if (type == CellBorderType.OUTSIDE_LEFT || type == CellBorderType.OUTSIDE_TOPL_CORNER)
                    this.ApplyBorderStyle(cell.Borders[WdBorderType.wdBorderLeft], renderStyle.cocStyle.LeftBorder);
         
            //right
            if (renderStyle.cocStyle.RightBorder.style != Style.LineStyle.NONE)
                this.ApplyBorderStyle(cell.Borders[WdBorderType.wdBorderRight], renderStyle.cocStyle.RightBorder);

            //bottom
            if (renderStyle.cocStyle.BottomBorder.style != Style.LineStyle.NONE)
                this.ApplyBorderStyle(cell.Borders[WdBorderType.wdBorderBottom], renderStyle.cocStyle.BottomBorder);
        }

        /// <summary>
        /// Apply the style to Cell in Word representation
        /// </summary>
        public void ApplyStyle(Prirevia.Office.Framework.Word.Cell cell, string[] styles, CellBorderType ctype)
        {
            // Passes allowCellBasedBorders as false, so ApplyBorders returns an empty dictionary
            // without changing borders, and the result is dropped. The 100pt limits are therefore
            // never compared.
            this.ApplyStyle(cell, styles);
            this.ApplyStyle(cell, styles, ctype, false, 100f, 100f);
        }

        /// <summary>
        /// Apply the style to Cell in Word representation specify weather to allow border thickness to set on the cell level
        /// </summary>
        public IDictionary<WdBorderType, float> ApplyStyle(Prirevia.Office.Framework.Word.Cell cell, string[] styles, CellBorderType ctype, bool allowCellBasedBorders, float rightWidth, float bottomWidth)
        {
            // Non-border styling runs first, then borders. The dictionary that comes back lists
            // each side actually changed, with the width the style requested for it.
            this.ApplyStyle(cell, styles);

            return this.ApplyBorders(cell, styles, ctype, allowCellBasedBorders, rightWidth, bottomWidth);
        }

        /// <summary>
        /// Apply the style to the Cell, but on a per cell part basis and not a cell as a whole
        /// </summary>
        public IDictionary<WdBorderType, float> ApplyStylesToEachCellPart(Prirevia.Office.Framework.Word.Cell wordCell, Prirevia.DALBENOR.Engine.ReportData.Cell reportDataCell, CellBorderType ctype, bool allowCellBasedBorders, float rightWidth, float bottomWidth)
        {
            // Fonts are set part by part first. Shading, vertical alignment and padding then come
            // from the cell's own style, and borders from that same style last.
            this.ApplyStylesToEachCellPart(wordCell, reportDataCell);
            this.applyNonFontStyling(wordCell, reportDataCell.Style);

            return this.ApplyBorders(wordCell, reportDataCell.Style, ctype, allowCellBasedBorders, rightWidth, bottomWidth);
        }

        private void ApplyStylesToEachCellPart(Prirevia.Office.Framework.Word.Cell wordCell, Prirevia.DALBENOR.Engine.ReportData.Cell reportDataCell)
        {
            Application.DoEvents();

            // A cell with no raw parts gets no per-part font styling.
            CellPart[] parts = reportDataCell.RawValue;

            if (parts == null)
                return;

            // Word ranges use character offsets. tmpPos walks the cell from its first character,
            // and each text part claims its formatted length, plus one separator when the cell has
            // more than one part. For example, starting at 100 with parts "AB" and "CDE", the
            // ranges are 100–103 and 103–107.
            int tmpPos = wordCell.Range.Start;

            foreach (CellPart part in parts)
            {
                // Image parts are skipped without advancing tmpPos, so text after an image is
                // measured as if the image took no characters.
                if (part.ValueType != CellValueType.Image)
                {
                    string partVal = part.FormattedValue;

                    // A fresh cell range is taken and narrowed by SetRange, so each part's font
                    // change covers only its own span.
                    Prirevia.Office.Framework.Word.Range range = wordCell.Range;
                    int tmpEnd = tmpPos + partVal.Length;
                    //add 1 for the space after the element which is then apart of the cell content
                    if (parts.Length > 1)
                    {
                        tmpEnd += 1;
                    }

                    range.SetRange(tmpPos, tmpEnd);

                    // A part with no styles keeps the cell's existing font, but its span still
                    // advances tmpPos.
                    if (part.Style.Length != 0)
                    {
                        RenderedStyle renderStyle = GenerateWordStyle(part.Style, true);
                        this.ApplyStyleToFont(range.Font, renderStyle.cocStyle);
                    }

                    tmpPos = tmpEnd;
                }
            }
        }

        /// <summary>
        /// Apply the border components from the style to a gicen cell and return the ones that are successfully changed and applied
        /// </summary>
        /// <param name="wordCell">the destination Cell to set</param>
        /// <param name="styles">CSS style to use</param>
        /// <param name="ctype">the border type (inner or outer)</param>
        /// <param name="allowCellBasedBorders">should cell level borders be overriden or not</param>
        /// <param name="rightWidth">max right size of border for outer border</param>
        /// <param name="bottomWidth">max bottom size of border for outer border</param>
        private IDictionary<WdBorderType, float> ApplyBorders(Prirevia.Office.Framework.Word.Cell cell, string[] styles, CellBorderType ctype, bool allowCellBasedBorders, float rightWidth, float bottomWidth)
        {
            Application.DoEvents();

            IDictionary<WdBorderType, float> updatedBordersAndWidths = new Dictionary<WdBorderType, float>();

            // Null or empty styles return an empty dictionary, and so does allowCellBasedBorders
            // being false, because the whole body sits under that test.
            if (styles == null)
                return updatedBordersAndWidths;

            if (styles.Length == 0)
                return updatedBordersAndWidths;

            if (allowCellBasedBorders)
            {          
                RenderedStyle renderStyle = GenerateWordStyle(styles, true); 

                // Inner cells take a top or left border only when its width beats the limit passed
                // in. For example, a 1.5pt top against a bottomWidth of 1 is applied and recorded,
                // while 0.75pt is skipped.
                switch (ctype)
                {
                    case CellBorderType.INNER:
                        ///The top border is a special case. We actually want to use the
                        ///bottom style of the cell above this one? 
                        if (renderStyle.cocStyle.TopBorder.width > bottomWidth)
                        {
                            WdBorderType type = WdBorderType.wdBorderTop;
                            if (ApplyBorderStyle(cell.Borders[type], renderStyle.cocStyle.TopBorder))
                                updatedBordersAndWidths.Add(type, renderStyle.cocStyle.TopBorder.width);
                        }

                        // The left border is compared against rightWidth in the same way as the
                        // top border against bottomWidth.
                        if (renderStyle.cocStyle.LeftBorder.width > rightWidth)
                        {
                            WdBorderType type = WdBorderType.wdBorderLeft;
                            if (ApplyBorderStyle(cell.Borders[type], renderStyle.cocStyle.LeftBorder))
                                updatedBordersAndWidths.Add(type, renderStyle.cocStyle.LeftBorder.width);
                        }

                        break;

                    case CellBorderType.OUTSIDE_TOP:
                    case CellBorderType.OUTSIDE_TOPL_CORNER:
                    case CellBorderType.OUTSIDE_LEFT:
                        // The three outer types share one branch: the top is applied for
                        // OUTSIDE_TOP and the top-left corner, and the left for the corner and
                        // OUTSIDE_LEFT.
                        if (ctype != CellBorderType.OUTSIDE_LEFT)
                        {
                            WdBorderType type = WdBorderType.wdBorderTop;
                            if (ApplyBorderStyle(cell.Borders[type], renderStyle.cocStyle.TopBorder))
                                updatedBordersAndWidths.Add(type, renderStyle.cocStyle.TopBorder.width);
                        }

                        if (ctype == CellBorderType.OUTSIDE_TOPL_CORNER || ctype == CellBorderType.OUTSIDE_LEFT)
                        {
                            WdBorderType type = WdBorderType.wdBorderLeft;
                            if (ApplyBorderStyle(cell.Borders[type], renderStyle.cocStyle.LeftBorder))
                                updatedBordersAndWidths.Add(type, renderStyle.cocStyle.LeftBorder.width);
                        }

                        break;
                }

                {
                    // Right and bottom are applied for every cell type, including types the switch
                    // does not list. Each side is added to the dictionary at most once per call,
                    // so Add never meets a duplicate key.
                    WdBorderType type = WdBorderType.wdBorderRight;
                    if (ApplyBorderStyle(cell.Borders[type], renderStyle.cocStyle.RightBorder))
                        updatedBordersAndWidths.Add(type, renderStyle.cocStyle.RightBorder.width);
                }
                {
                    WdBorderType type = WdBorderType.wdBorderBottom;
                    if (ApplyBorderStyle(cell.Borders[type], renderStyle.cocStyle.BottomBorder))
                        updatedBordersAndWidths.Add(type, renderStyle.cocStyle.BottomBorder.width);
                }
            }
            return updatedBordersAndWidths;
        }

        private void applyNonFontStyling(Prirevia.Office.Framework.Word.Cell wordCell, string[] styles)
        {
            Application.DoEvents();

            // This helper has no null or empty check on styles, unlike the public overloads.
            RenderedStyle renderStyle = GenerateWordStyle(styles, true);

            // The default background is written as explicit white rather than left alone, so
            // shading from earlier content is replaced.
            if (renderStyle.cocStyle.BgndColor != Style.DEFAULT_BGND_COLOR)
                wordCell.Shading.BackgroundPatternColor = (WdColor)renderStyle.cocStyle.BgndColor;
            else
                wordCell.Shading.BackgroundPatternColorIndex = WdColorIndex.wdWhite;

            // Any error while setting vertical alignment is swallowed, so the padding below is
            // still applied.
            try
            {
                switch (renderStyle.cocStyle.VAligment)
                {
                    case Style.VAlign.BOTTOM:
                        wordCell.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalBottom;
                        break;

                    case Style.VAlign.MIDDLE:
                        wordCell.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                        break;

                    case Style.VAlign.TOP:
                        wordCell.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
                        break;
                }
            }
            catch
            {
                //ignore
            }

            // Padding is applied only when zero or positive, so a negative value keeps Word's
            // current padding. Top and bottom padding are never touched here.
            if (renderStyle.cocStyle.LeftPadding >= 0)
                wordCell.LeftPadding = renderStyle.cocStyle.LeftPadding;

            if (renderStyle.cocStyle.RightPadding >= 0)
                wordCell.RightPadding = renderStyle.cocStyle.RightPadding;
        }

        public void ApplyStyle(Prirevia.Office.Framework.Word.InlineShape shape, string[] styles)
        {
            Application.DoEvents();

            if (styles == null)
                return;

            if (styles.Length == 0)
                return;

            // Shapes use the non-table form of style generation.
            Style shapeStyle = this.GenerateWordStyle(styles, false).cocStyle;
 
            if (shapeStyle == null)
                return;

            // Zero height or width keeps the shape's current size in that dimension.
            if (shapeStyle.Height != 0)
                shape.Height = shapeStyle.Height;

            if(shapeStyle.Width != 0)
                shape.Width = shapeStyle.Width;

            if (shapeStyle.BgndColor != Style.DEFAULT_BGND_COLOR)
            {
                // A non-default background becomes a solid fill, with the colour value passed as
                // the RGB of the fill's fore colour.
                FillFormat fill = shape.Fill;
                fill.Solid();
                fill.ForeColor.RGB = shapeStyle.BgndColor;
            }

            //top
            ApplyBorderStyle(shape.Borders[WdBorderType.wdBorderTop], shapeStyle.TopBorder);

            //left
            ApplyBorderStyle(shape.Borders[WdBorderType.wdBorderLeft], shapeStyle.LeftBorder);

            //right
            ApplyBorderStyle(shape.Borders[WdBorderType.wdBorderRight], shapeStyle.RightBorder);

            //bottom
            ApplyBorderStyle(shape.Borders[WdBorderType.wdBorderBottom], shapeStyle.BottomBorder);
        }

        public void ApplyStyle(Prirevia.Office.Framework.Word.Range range, string[] styles)
        {
            Application.DoEvents();

            if (styles == null)
                return;

            if (styles.Length == 0)
                return;

            // Uses the three-argument overload with false as its last argument, whereas the
            // two-argument overload always passes true.
            RenderedStyle renderedStyle = GenerateWordStyle(styles, false, false);

            if (renderedStyle.cocStyle == null)
                return;

            // On the XP version only font properties are applied. Alignment, reading order, line
            // breaking, shading and borders are all skipped.
            if (Prirevia.DALBENOR.Engine.Service.OfficeManager.ApplicationVersion == OfficeAppVersion.VERSION_XP)
            {
                this.ApplyStyleToFont(range.Font, renderedStyle.cocStyle);
                return;
            }

            // After the font, any alignment other than center, justify or right falls to left, so
            // paragraph alignment is always written.
            this.ApplyStyleToFont(range.Font, renderedStyle.cocStyle);

            //alignment
            switch (renderedStyle.cocStyle.HAlignment)
            {
                case Style.HAlign.CENTER:
                    range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    break;

                case Style.HAlign.JUSTIFY:
                    range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
                    break;

                case Style.HAlign.LEFT:
                    range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    break;

                case Style.HAlign.RIGHT:
                    range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                    break;
                    
                default:
                    range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    break;
            }

            //bi-directional text
            if (renderedStyle.cocStyle.Direction != Style.TextDirection.DEFAULT && renderedStyle.cocStyle.Direction != Style.TextDirection.INHERIT)
            {
                //word doesn't have a noted 'default' or 'inherit'

                switch (renderedStyle.cocStyle.Direction)
                {
                    // Only the two explicit directions change the reading order. Other values
                    // leave the paragraph's reading order as it was.
                    case Style.TextDirection.LEFT_TO_RIGHT:
                        range.ParagraphFormat.ReadingOrder = WdReadingOrder.wdReadingOrderLtr;
                        break;

                    case Style.TextDirection.RIGHT_TO_LEFT:
                        range.ParagraphFormat.ReadingOrder = WdReadingOrder.wdReadingOrderRtl;
                        break;
                }
            }

            if(renderedStyle.cocStyle.StrictLineBreaking)
            {
                // Far-east line-break control is only ever turned on. A style without strict
                // breaking leaves the paragraph setting unchanged.
                range.ParagraphFormat.FarEastLineBreakControl = WordTrue;
            }

            // Shading is set only for a non-default background. Each border side then goes through
            // the Border overload, which skips NONE sides.
            if (renderedStyle.cocStyle.BgndColor != Style.DEFAULT_BGND_COLOR)
                range.Shading.BackgroundPatternColor = (WdColor)renderedStyle.cocStyle.BgndColor;

            //top
            ApplyBorderStyle(range.Borders[WdBorderType.wdBorderTop], renderedStyle.cocStyle.TopBorder);

            //left
            ApplyBorderStyle(range.Borders[WdBorderType.wdBorderLeft], renderedStyle.cocStyle.LeftBorder);

            //right
            ApplyBorderStyle(range.Borders[WdBorderType.wdBorderRight], renderedStyle.cocStyle.RightBorder);

            //bottom
            ApplyBorderStyle(range.Borders[WdBorderType.wdBorderBottom], renderedStyle.cocStyle.BottomBorder);
        }

        private void CheckSelection()
        {
            // Only a non-empty selection needs adjusting. A collapsed insertion point is left
            // where it is.
            if (m_app.Selection.Start != m_app.Selection.End)
            {
                // Inside a table, the first table of the selection is selected, its end is pushed
                // one character further, and the selection collapses there, leaving the insertion
                // point just after that table.
                if ((bool)m_app.Selection.get_Information(WdInformation.wdWithInTable))
                {
                    m_app.Selection.Tables[1].Select();
                    m_app.Selection.End = m_app.Selection.End + 1;
                    m_app.Selection.Start = m_app.Selection.End;
                }
                else
                {
                    // Outside a table, a selection that spans tables collapses to its end. A plain
                    // text selection stays as it is.
                    if (m_app.Selection.Tables.Count != 0)
                    {
                        m_app.Selection.Start = m_app.Selection.End;
                    }
                }
            }
        }

        internal RenderedStyle GenerateWordStyle(string[] styles, bool isTableStyle)
        {

            // Always passes true as the third argument, so table and non-table callers differ only
            // in isTableStyle.
            return GenerateWordStyle(styles, isTableStyle, true);


        }

        /// <summary>
        /// Builds the cache key from the report's unique name and each style in order. For example,
        /// report "R1" with styles {"a","b"} gives "R1__a_b".
        /// </summary>
        private string GetUniqueStylesName(string[] styles)
        {
            String name = m_CurrentReport.UniqueName + "_";
            foreach (String s in styles)
                name += "_" + s;

            return name;
        }
        /// <summary>
        /// Lookup only: it returns null when the active document has no cache entry or the key for
        /// these styles is absent, and it never generates a style.
        /// </summary>
        public COCStyle GetCOCStyle(string[] styles)
        {
            if (m_styles.ContainsKey(m_app.ActiveDocument))
            {
                Hashtable stylesHash = m_styles[m_app.ActiveDocument];
                String uniqueStyles = GetUniqueStylesName(styles);
                if (stylesHash.ContainsKey(uniqueStyles))
                {
                    return ((RenderedStyle)(stylesHash[uniqueStyles])).cocStyle;

                }

            }
            return null;
        }

        #endregion

        public override ADraw GetDrawer(BaseReportElement elem)
        {
            // The loading form's cancel check runs each time a drawer is requested, before any
            // element-specific work.
            CUILoadingForm.CheckCanceled();
            switch (elem.Type)
            {
                case ReportElementType.Chart:
                    return new DrawChart(this, this.m_app, elem);

                case ReportElementType.Crosstab:
                    return new DrawCrosstab(this, this.m_app, elem);

                case ReportElementType.Hyperlink:
                    return new DrawHyperlink(this, this.m_app, elem);

                case ReportElementType.Image:
                    return new DrawImage(this, this.m_app, elem);

                case ReportElementType.List:
                    return new DrawList(this, this.m_app, elem);

                // Repeater and RepeaterTable share one drawer class, told apart by the final flag.
                case ReportElementType.Repeater:
                    return new DrawRepeater(this, this.m_app, elem, false);

                case ReportElementType.RepeaterTable:
                    return new DrawRepeater(this, this.m_app, elem, true);

                case ReportElementType.TextFrame:
                    return new DrawTextFrame(this, this.m_app, elem);

                case ReportElementType.RTList:
                    return new DrawRTList(this, this.m_app, elem);

                case ReportElementType.RichText:
                    // The `as` cast assumes every element typed RichText is a RichText instance,
                    // and IsExtRichText then picks the drawer.
                    if ((elem as RichText).IsExtRichText)
                        return new DrawExtRichText(this, this.m_app, elem);
                    else
                        return new DrawRichText(this, this.m_app, elem);
                
                // None and any unlisted type throw with a resource message.
                // RenderReport(BaseReportElement) catches this and records the failure on the
                // element.
                case ReportElementType.None:
                default:
                    throw new ApplicationException(Resource.getMessage("ERR_RENDER_INVALID_REPORT_TYPE"));
            }
        }

        public override IResult RenderReport(Report mReport, bool first, bool last)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());

            // The current report must be set before any page is rendered, because bookmark names,
            // style keys and page-break checks read it.
            m_CurrentReport = mReport;

            bool bFirstPage = true;
            bool bLastRender = true;

			try
			{
                mReport.SetSuccess();

                // Screen updating is switched off here and restored in the finally block, so it
                // resumes even when rendering fails.
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false); //suspend document redrawing

                //suspend document pagination
                Prirevia.Office.Framework.Word.WdViewType cView = m_app.ActiveWindow.View.Type;
                
                // The original view type and pagination flag are saved so they can be put back
                // once all pages are rendered.
                m_app.ActiveWindow.View.Type = WdViewType.wdNormalView;
                bool cPag = m_app.Options.Pagination;
                m_app.Options.Pagination = false;

                // Collapses any selection first, so new content is inserted at a point rather than
                // over selected text.
                CheckSelection();
                
                //save initial style
                object cstyle = m_app.Selection.get_Style();

                // Both start coordinates are passed by value, so every page begins from the same
                // 20, 20 origin.
                int top = 20;
                int left = 20;

                // bFirstPage is true only for the first page. Each page gets bLastRender as true.
                foreach (Page pg in mReport.Pages)
                {
                    bLastRender = true;
                    RenderPage(pg, bLastRender, bFirstPage, top, left, cstyle);

                    bFirstPage = false;
                }

                // A trailing break is inserted only for a report that has a parent, and only when
                // the caller flags this as the last report. The parent's break type decides the
                // kind of break.
                if (m_CurrentReport.ParentReport != null && bLastRender && last)
                {
                    ReportPageBreakType pageBreakType = m_CurrentReport.ParentReport.PageBreakType;

                    if (pageBreakType != ReportPageBreakType.None)
                    {
                        object breakType = this.GetPageBreakType(pageBreakType);
                        m_app.ActiveWindow.Selection.InsertBreak(ref breakType);
                    }
                }

                // Fields are updated after all content exists. The saved view and pagination are
                // then restored, and the undo history from rendering is cleared.
                OfficeUtils.UpdateAllFields(m_app);

                m_app.ActiveWindow.View.Type = cView;
                m_app.Options.Pagination = cPag;

                m_app.ActiveDocument.UndoClear();
            }
			catch (Exception e)
			{
                // Errors are recorded on the report and not rethrown. The result still carries the
                // report object.
                mReport.SetFailure(e.Message);
            }
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);  //resume document redrawing
            }

            UIResult ret = new UIResult();
            ret.SetObject(mReport);

            logEntry.Exit();

            return ret;
        }
        /// <summary>
        /// Running suffix for layout-table bookmark names. It goes up by one for each table that
        /// keeps content.
        /// </summary>
        int m_LayoutTableCount = 0;
        public IResult RenderLayoutItem (LayoutItem item, Page page, ref int top, ref int left)
        {
            if (item is LayoutBlock)
            {
                // A nested block renders at the current cursor, and its result is not inspected
                // here.
                RenderBlock(item as LayoutBlock, page, ref top, ref left, false);
            }
            else if (item is LayoutReference)
            {
                BaseReportElement be = page.getElementById((item as LayoutReference).ID);
                // Elements copied without data, and those not in the page's renderable set, are
                // skipped and do not move the cursor.
                if (!page.IsElementCopiedNoData(be) && page.RenderableElements.Contains(be))
                {
                    // The element takes the cursor before it advances by 20 down and 50 across.
                    // Past 500 it wraps; for example, left 470 becomes 520, so top gains a further
                    // 75 and left resets to 20.
                    be.RenderTop = top;
                    be.RenderLeft = left;
                    top = top + 20;
                    left = left + 50;
                    if (left > 500)
                    {
                        top = top + 75;
                        left = 20;
                    }
                    this.RenderReport(be);
                }
            }
            else if (item is LayoutTable)
            {
                RenderLayoutTable(item as LayoutTable, page, ref top, ref left);
            }
            // Always returns an empty string. Failures of referenced elements are recorded on
            // those elements by RenderReport.
            UIResult ret = new UIResult();
            ret.SetObject(String.Empty);
            return ret;
        }
        
        private string generateLayoutTableID()
        {
            // Post-increment gives each table in this renderer its own suffix. For example, report
            // "R1" yields LITEM_R1_0, then LITEM_R1_1.
            return LITEM + m_CurrentReport.UniqueName + "_" + m_LayoutTableCount++; 
        }

        /// <summary>
        /// Word's COM boolean values: -1 for true and 0 for false, used for font flags, row
        /// breaking and line-break control.
        /// </summary>
        const int WordTrue = -1;
        const int WordFalse = 0;

        /// <summary>
        /// Depth of nested layout-table rendering. Page-break decisions in RenderLayoutTable and
        /// RenderReport(BaseReportElement) read it.
        /// </summary>
        private int layoutTableLayer = 0; //number of times we have nested render table
        public IResult RenderLayoutTable(LayoutTable ltbl, Page pg, ref int top, ref int left)
        {
            // Only the outermost table inserts a page break, and only when its first content asks
            // for one. Nested tables never do, and element rendering also withholds page breaks
            // while the depth is above zero, so the break falls before the table and not inside a
            // cell.
            if (layoutTableLayer == 0 && CheckTablePageBreak(ltbl, pg))
            {
                object brkType = this.GetPageBreakType(ReportPageBreakType.InsertPageBreaks);
           
                m_app.ActiveWindow.Selection.InsertBreak(ref brkType);
            }
            
            try
            {
                // The depth goes up inside try and down in finally, so it returns to its old value
                // even when table rendering throws.
                layoutTableLayer++;
                UIResult ret = new UIResult();
                return RenderTable(ltbl, pg, ref top, ref left);           
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                layoutTableLayer--;
            }
        }

        public IResult RenderTable(LayoutTable ltbl, Page pg, ref int top, ref int left)
        {
            UIResult ret = new UIResult();

            bool hasContents = false;

            // The table is added at the current selection with Word 9 table behaviour and fixed
            // column widths.
            object oMissing = WdDefaultTableBehavior.wdWord9TableBehavior;
            object oAutoFit = WdAutoFitBehavior.wdAutoFitFixed;
            Table tempTbl = this.m_app.ActiveDocument.Tables.Add(m_app.Selection.Range, ltbl.Rows, ltbl.Cols, ref oMissing, ref oAutoFit);

            ArrayList frames = new ArrayList();

            for (int i = 0; i < ltbl.Rows; i++)
            {
                for (int k = 0; k < ltbl.Cols; k++)
                {
                    // Word table indices start at 1 while layout cells start at 0, hence the +1 on
                    // both.
                    Prirevia.Office.Framework.Word.Cell c = tempTbl.Cell(i + 1, k + 1);
                    c.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    // Deselect the currently selected cell to add content in
                    object beginCellRange = c.Range.Start;
                    // The selection collapses to the start of this cell, so RenderBlock inserts
                    // its content inside the cell.
                    this.m_app.ActiveDocument.Range(ref beginCellRange, ref beginCellRange).Select();

                    LayoutBlock block = ltbl.getCell(i, k);
                    if (block != null)
                    {
                        // RenderBlock's result object is a bool saying whether the block produced
                        // visible content. Any true result keeps the whole table.
                        if ((bool)RenderBlock(block, pg, ref top, ref left, false).ResultObject)
                        {
                            hasContents = true;
                        }
                        else
                        {
                            //Special Case where the layout block has hidden content that messes w/the cell positioning
                            //Solution is to store these blocks in memory and render them again post-deletion of the ltbl
                            if (!hasContents && block.Contents != null)
                            {
                                foreach (LayoutItem item in block.Contents)
                                {
                                    if (item is LayoutReference)
                                    {
                                        BaseReportElement be = pg.getElementById((item as LayoutReference).ID);
                                        if (pg.RenderableElements.Contains(be) && be.Type == ReportElementType.TextFrame)
                                        {
                                            frames.Add(block);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (hasContents)
            {
                // Rows may split across pages, so a long layout table can flow over page ends.
                tempTbl.Rows.AllowBreakAcrossPages = WordTrue;

                Prirevia.Office.Framework.Word.Range refTable = tempTbl.Range;
                // The bookmark covers the whole table, so RemoveReport can later find it by name
                // prefix and delete it.
                m_app.ActiveDocument.Bookmarks.Add(this.generateLayoutTableID(), ref refTable);

                // Columns are evened out only when there is more than one. For a single column,
                // the fixed width from creation stays.
                if(tempTbl.Columns.Count > 1)
                    tempTbl.Columns.DistributeWidth();

                // The selection moves past the table and a paragraph is typed, so the next content
                // starts outside the table.
                object end = tempTbl.Range.End;
                m_app.ActiveDocument.Range(ref end, ref end).Select();
                m_app.Selection.TypeParagraph();
                // All borders are turned off, so the table only positions content and draws no
                // grid.
                tempTbl.Borders.Enable = 0;
                tempTbl.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleNone;
                tempTbl.Borders.InsideLineStyle = WdLineStyle.wdLineStyleNone;
            }
            else 
            {
                // A table with no visible content is deleted. Collected text-frame blocks are then
                // rendered again outside it, but only when no absolute shape with the frame's name
                // exists in the document.
                tempTbl.Delete();
                //Special Case: Text Frames have a hidden object w/o contents 
                //When these are in a layout table, we need to move them outside of the table
                foreach (LayoutBlock block in frames)
                {
                    foreach (LayoutItem item in block.Contents)
                    {
                        if (item is LayoutReference)
                        {
                            BaseReportElement be = pg.getElementById((item as LayoutReference).ID);

                            // The cast assumes the referenced element is a TextFrame, and its name
                            // is used to look for an existing shape.
                            if (OfficeUtils.FindAbsoluteShapes(this.m_app, (be as Prirevia.DALBENOR.Engine.ReportData.TextFrame).Name).Count == 0)
                            {
                                RenderBlock(block, pg, ref top, ref left, false);
                            }
                        }
                    }
                }
            }

            // The bool stored here is the value RenderBlock callers read to decide whether a
            // nested table had content.
            ret.SetObject(hasContents);
            return ret;
        }
        #endregion

        public override IResult RenderReport(BaseReportElement elem)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult ret = new UIResult();

			try
			{
                elem.SetSuccess();

                // The element takes the report's unique name, and Imported stays false until the
                // drawer finishes, so a failed render leaves it false.
                elem.UniqueName = m_CurrentReport.UniqueName;
                elem.Imported = false;

                // An embedded report uses its parent widget's break type. When that type is None,
                // a plain paragraph separates the content instead.
                if(m_CurrentReport.IsEmbeddedReport)
                {
                    ReportPageBreakType pageBreakType = m_CurrentReport.GetParentWidget().PageBreakType;

                    if (pageBreakType != ReportPageBreakType.None)
                    {
                        // A page break is suppressed inside a layout table. Column, section and
                        // text-wrapping breaks are still inserted at any depth.
                        if (pageBreakType != ReportPageBreakType.InsertPageBreaks || this.layoutTableLayer == 0)
                        {
                            object breakType = this.GetPageBreakType(pageBreakType);
                            m_app.ActiveWindow.Selection.InsertBreak(ref breakType);
                        }
                    }
                    else
                    {
                        m_app.ActiveWindow.Selection.TypeParagraph();
                    }
                }
                else if (elem.PageBreakType != ReportPageBreakType.None)
                {
                    if (elem.PageBreakType != ReportPageBreakType.InsertPageBreaks || this.layoutTableLayer == 0)
                    {
                        object breakType = this.GetPageBreakType(elem.PageBreakType);
                        m_app.ActiveWindow.Selection.InsertBreak(ref breakType);
                    }
                }

                // Drawing happens only after any break is in place, so the element starts after
                // it.
                this.GetDrawer(elem).Render();
                elem.Imported = true;
                elem.ShowItem = true;

                ret.SetObject(string.Empty);
            }
			catch (Exception e)
			{
                // Errors are logged and recorded on both the element and the result, and the
                // method returns at once.
                Log.LogException(e);
                elem.SetFailure(e.Message);
                ret.SetFailure(e.Message);
                return ret;
			}
            logEntry.Exit();

            return ret;
        }

        private object GetPageBreakType(ReportPageBreakType pageBreakType)
        {
            // None and any unlisted type leave the break type null.
            object breakType = null;

            switch (pageBreakType)
            {
                case ReportPageBreakType.InsertColumnBreaks:
                    breakType = WdBreakType.wdColumnBreak;
                    break;

                case ReportPageBreakType.InsertPageBreaks:
                    breakType = WdBreakType.wdPageBreak;
                    break;

                case ReportPageBreakType.InsertSectionBreaksContinuous:
                    breakType = WdBreakType.wdSectionBreakContinuous;
                    break;

                case ReportPageBreakType.InsertSectionBreaksEvenPage:
                    breakType = WdBreakType.wdSectionBreakEvenPage;
                    break;

                case ReportPageBreakType.InsertSectionBreaksNextPage:
                    breakType = WdBreakType.wdSectionBreakNextPage;
                    break;

                case ReportPageBreakType.InsertSectionBreaksOddPage:
                    breakType = WdBreakType.wdSectionBreakOddPage;
                    break;

                case ReportPageBreakType.InsertTextWrappingBreaks:
                    breakType = WdBreakType.wdTextWrappingBreak;
                    break;
            }

            return breakType;
        }

        /// <summary>
        /// Check to see if the table contains contents that would be embedded on a separate page
        /// (used to avoid hidden page breaks)
        /// </summary>
        private bool CheckTablePageBreak(LayoutTable ltbl, Page pg)
        {
            // Cells are scanned row by row, and the first cell with contents decides. For example,
            // in a 2x2 table with only cell [0,1] filled, that block alone answers.
            for (int i = 0; i < ltbl.Rows; i++)
            {
                for (int k = 0; k < ltbl.Cols; k++)
                {
                    LayoutBlock block = ltbl.getCell(i, k);
                    if (block != null && block.Contents != null)
                    {
                        return CheckBlockPageBreak(block, pg);
                    }
                }
            }
            return false;
        }

        private bool CheckBlockPageBreak(LayoutBlock block, Page pg)
        {
            // The first renderable reference, nested block or nested table met while scanning
            // decides the answer, and later items are not examined.
            foreach (LayoutItem item in block.Contents)
            {
                if (item is LayoutReference)
                {
                    BaseReportElement be = pg.getElementById((item as LayoutReference).ID);
                    if (pg.RenderableElements.Contains(be))
                    {
                        // For an embedded report, the parent widget's break type counts, not the
                        // element's own.
                        if (m_CurrentReport.IsEmbeddedReport)
                            return m_CurrentReport.GetParentWidget().PageBreakType == ReportPageBreakType.InsertPageBreaks;
                        else
                            return be.PageBreakType == ReportPageBreakType.InsertPageBreaks;
                    }
                }
                else if (item is LayoutBlock)
                {
                    LayoutBlock subblock = item as LayoutBlock;
                    if (subblock != null && subblock.Contents != null)
                        return CheckBlockPageBreak(subblock, pg);
                }
                else if (item is LayoutTable)
                {
                    return CheckTablePageBreak(item as LayoutTable, pg);
                }
            }
            return false;
        }

        public override IResult RefreshReport(Report mReport, bool format)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            
            // The fresh result returned here carries no object of its own. Errors are recorded on
            // the report instead.
            IResult ret = new UIResult();
			try
			{
                mReport.SetSuccess();

                // Screen updating, view type and pagination are handled as in RenderReport for the
                // report itself.
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);

                //suspend document pagination
                Prirevia.Office.Framework.Word.WdViewType cView = m_app.ActiveWindow.View.Type;
                m_app.ActiveWindow.View.Type = WdViewType.wdNormalView;
                bool cPag = m_app.Options.Pagination;
                m_app.Options.Pagination = false;

                m_CurrentReport = mReport;

                // With format set, this report's cached style entries are dropped before any page
                // is refreshed.
                if(format) //reset property's custom styles
                  this.ClearStyles();

                int top = 20;
                int left = 20;

                // The current selection's style is captured once and handed to every newly
                // rendered page.
                object cstyle = this.m_app.Selection.Range.get_Style();

                foreach (Page p in mReport.Pages)
                {
                    // Pages already imported are refreshed in place. Pages not yet imported are
                    // appended at the end of the document.
                    if(p.Imported)
                    {
                        this.RefreshPage(p, format);
                    }
                    else //new page
                    {
                        // After the whole document is selected, End - 1 falls just before the
                        // final paragraph mark, and the selection collapses there.
                        m_app.ActiveDocument.Select();
                        object end = m_app.Selection.End - 1;

                        this.m_app.ActiveDocument.Range(ref end, ref end).Select();

                        // A new page is rendered with the last flag set and the first flag
                        // cleared.
                        this.RenderPage(p, true, false, top, left, cstyle);
                    }
                }

                UIResult result = new UIResult();
                result.SetObject(mReport);
                m_app.ActiveWindow.View.Type = cView;

                m_app.Options.Pagination = cPag;

                m_app.ActiveDocument.UndoClear();
                
                OfficeUtils.UpdateAllFields(m_app);
            }
			catch (Exception e)
			{
                mReport.SetFailure(e.Message);
			}
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }

            logEntry.Exit();

            return ret;
        }

        public override IResult RefreshReport(BaseReportElement elem, bool format)
        {
            IResult ret = null;
			try
			{
                elem.SetSuccess();
                
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);
                
                //suspend document pagination
                Prirevia.Office.Framework.Word.WdViewType cView = m_app.ActiveWindow.View.Type;
                m_app.ActiveWindow.View.Type = WdViewType.wdNormalView;
                bool cPag = m_app.Options.Pagination;
                m_app.Options.Pagination = false;
                
                // The base class does the refresh. This override only adds view and pagination
                // handling, screen updating, undo clearing and a field update.
                ret = base.RefreshReport(elem, format);
                m_app.ActiveWindow.View.Type = cView;
                m_app.Options.Pagination = cPag;

                m_app.ActiveDocument.UndoClear();

                OfficeUtils.UpdateAllFields(m_app);
            }
			catch (Exception e)
			{
                Log.LogException(e);
                elem.SetFailure(e.Message);
                return ret;
			}
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }
            return ret;
        }

        public override IResult ClearReport(Report mReport, bool refreshWillFollow)
        {
            IResult ret = null;
			try
			{
                mReport.SetSuccess();

                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);

                // Passes false to the base regardless of refreshWillFollow.
                ret = base.ClearReport(mReport, false);

                //when clearing a report, all dependent HTML Items must be regenerated as none exist!
                OfficeUtils.UpdateAllFields(m_app);
            }
			catch (Exception e)
			{
                Log.LogException(e);
                mReport.SetFailure(e.Message);
			}
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }
            return ret;
        }
        public override IResult ClearReport(BaseReportElement elem, bool refreshWillFollow)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult ret = new UIResult();

			try
			{
                elem.SetSuccess();

                // Only imported elements have drawn content for the drawer to clear. Others just
                // report success.
                if (elem.Imported)
                {
                    this.GetDrawer(elem).Clear();
                }
            
                ret.SetObject(string.Empty);
            }
            catch (Exception e)
			{
                Log.LogException(e);
                elem.SetFailure(e.Message);
                ret.SetFailure(e.Message);
                return ret;
			}
            
            logEntry.Exit();

            return ret;
        }

        public override IResult RemoveReport(Report mReport)
        {
            IResult ret = null;
			
            try
			{
                mReport.SetSuccess();

                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);

                // After the base removal, fields are updated before the leftover layout tables are
                // looked up.
                ret = base.RemoveReport(mReport);
                //Remove all html items!
                OfficeUtils.UpdateAllFields(m_app);
                IEnumerator bookmarkIter = m_app.ActiveDocument.Bookmarks.GetEnumerator();

                while (bookmarkIter.MoveNext())
                {
                    Bookmark b = (Bookmark)bookmarkIter.Current;
                    // A bookmark matching the report's prefix removes its whole table when one is
                    // found by that name. Otherwise only the bookmark is deleted.
                    if (b.Name.StartsWith(LITEM + m_CurrentReport.UniqueName))
                    {
                            Table wTable = OfficeUtils.FindTable(m_app, b.Name) as Table;
                            if (wTable != null)
                                wTable.Delete();
                            else
                                b.Delete();
                    }
                }
                //clear document styles used for this report
                ClearStyles();
            }
			catch (Exception e)
			{
                Log.LogException(e);
                mReport.SetFailure(e.Message);
			}
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }
            return ret;
        }
        public override void ClearStyles()
        {
            Hashtable stylesHash = null;
            // The cache lookup is optional. Without an entry for the active document, the loop
            // below still runs but changes nothing.
            if(m_styles.ContainsKey(m_app.ActiveDocument))
            {
                 stylesHash = m_styles[m_app.ActiveDocument];
            }
           //check for custom styles that were created and remove them!
            IEnumerator iter = m_app.ActiveDocument.Styles.GetEnumerator();

            // Each Word style whose local name starts with the report's unique name has the
            // same-named key removed from the cache. The Word styles themselves stay in the
            // document.
            while (iter.MoveNext())
            {
                Prirevia.Office.Framework.Word.Style s = iter.Current as Prirevia.Office.Framework.Word.Style;
                if (s.NameLocal.StartsWith(m_CurrentReport.UniqueName))
                {
                    if (stylesHash != null)
                    {
                        stylesHash.Remove(s.NameLocal);
                    }
                }
            }
        }
        public override IResult RemoveReport(BaseReportElement elem)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult ret = new UIResult();
			try
			{
                elem.SetSuccess();
                // Only imported elements have content for their drawer to remove.
                if (elem.Imported)
                {
                    this.GetDrawer(elem).Remove();
                }
            
                ret.SetObject(string.Empty);
            }
            catch (Exception e)
			{
                Log.LogException(e);
                elem.SetFailure(e.Message);
                ret.SetFailure(e.Message);
                return ret;
			}
            logEntry.Exit();

            return ret;
        }

        public override IResult SelectReport(Report report)
        {
            // Selecting a report makes no change to the document. It only logs and returns an
            // empty string result.
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult ret = new UIResult();
            ret.SetObject(string.Empty);

            logEntry.Exit();

            return ret;
        }

        public override IResult SelectReport(ArrayList objectlist)
        {
            // Selecting a list of objects makes no change to the document either, returning an
            // empty string result the same way.
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult ret = new UIResult();
            ret.SetObject(string.Empty);

            logEntry.Exit();

            return ret;
        }
    }
}
