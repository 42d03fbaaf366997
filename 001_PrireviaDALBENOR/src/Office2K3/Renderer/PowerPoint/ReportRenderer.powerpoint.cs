/*
 * Renders report elements into a PowerPoint presentation and keeps them styled, refreshed,
 * cleared, removed and selected through the host application object. RenderReport(Report) sets the
 * current report that style lookup and element rendering read. It lays each page's elements out on
 * existing or newly added slides in a cascading position pattern and hands each element to a
 * type-specific drawer chosen by GetDrawer. Each drawer is given this renderer, whose public
 * ApplyStyle, ApplyBlockStyle and ApplyTableBorder helpers resolve style names through
 * GenerateStyle and copy fill, font, alignment and border settings onto cells, shapes and text
 * ranges. Refresh, clear and remove reuse the same drawers for elements marked as imported, and
 * the select calls find an element's shapes by name on the active slide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.Office.Framework.PowerPoint;
using Prirevia.DALBENOR.Utility;
using Shape = Prirevia.Office.Framework.PowerPoint.Shape;
using Cell = Prirevia.Office.Framework.PowerPoint.Cell;
using LineFormat = Prirevia.Office.Framework.PowerPoint.LineFormat;
using Resource = Prirevia.DALBENOR.Utility.Resource;


namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
    /// <summary>
    /// Works on the report held in m_CurrentReport, which RenderReport(Report) assigns;
    /// GenerateStyle, RenderReport(element) and RefreshPage all read it, so they depend on a report
    /// having been rendered first.
    /// </summary>
    public class ReportRenderer : AReportRenderer
    {
        /// <summary>
        /// Fill color written to table cells whose style background is 0xFFFFFF; being public,
        /// static and not readonly, it is shared by every instance.
        /// </summary>
        public static int RGB_WHITE = 0xFFFFFF;
        /// <summary>
        /// Host application used for every slide, shape and selection call.
        /// </summary>
        protected Application m_app;
        
        /// <summary>
        /// Cache of composite styles built from two or more style names, keyed by the report's
        /// unique name plus the joined names; GenerateStyle creates it on first use.
        /// </summary>
        private Hashtable m_styles;

        public const string RenderCrosstabListBorderStyleKey = "RenderPowerPointBorderStyle";

        public ReportRenderer(object application)
        {
            // The cast uses as, so an argument of any other type leaves m_app null and later
            // member access through it throws.
            this.m_app = application as Application;
        }

        /// <summary>
        /// Copies one border of a report style onto a PowerPoint line. Every style except NONE sets
        /// dash pattern, line style and color; NONE only hides the line, and DEFAULT uses the base
        /// class GREY instead of the border's own color. Any COM error is swallowed, so a step the
        /// host refuses stops the method and leaves the remaining settings as they were.
        /// </summary>
        private void ApplyBorderStyle(LineFormat border, Prirevia.DALBENOR.Engine.ReportData.Style.Border stBorder)
        {
            // Lets the Windows message loop process pending messages before the series of COM
            // calls, keeping the host UI responsive during long styling passes.
            System.Windows.Forms.Application.DoEvents();
            try
            {
                if (stBorder.width != 0)
                {
                    // A width of 0 becomes a 1-point weight below, so a border without a width
                    // still draws a visible line.
                    border.Weight = stBorder.width;
                }
                else
                {
                    border.Weight = 1;
                }

                switch (stBorder.style)
                {
                    case Style.LineStyle.DASHED:
                        border.DashStyle = MsoLineDashStyle.msoLineDash;
                        border.Style = MsoLineStyle.msoLineSingle;
                        border.ForeColor.RGB = stBorder.color;
                        break;
                    case Style.LineStyle.DOTTED:
                        border.DashStyle = MsoLineDashStyle.msoLineRoundDot;
                        border.Style = MsoLineStyle.msoLineSingle;
                        border.ForeColor.RGB = stBorder.color;
                        break;
                    case Style.LineStyle.DOUBLE:
                        border.DashStyle = MsoLineDashStyle.msoLineSolid;
                        border.Style = MsoLineStyle.msoLineThickThin;
                        border.ForeColor.RGB = stBorder.color;
                        break;
                    // GROOVE and INSET share a solid thick-between-thin compound line; RIDGE and
                    // OUTSET below use the same compound line with a round-dot dash.
                    case Style.LineStyle.GROOVE:
                    case Style.LineStyle.INSET:
                        border.DashStyle = MsoLineDashStyle.msoLineSolid;
                        border.Style = MsoLineStyle.msoLineThickBetweenThin;
                        border.ForeColor.RGB = stBorder.color;
                        break;
                    case Style.LineStyle.RIDGE:
                    case Style.LineStyle.OUTSET:
                        border.DashStyle = MsoLineDashStyle.msoLineRoundDot;
                        border.Style = MsoLineStyle.msoLineThickBetweenThin;
                        border.ForeColor.RGB = stBorder.color;
                        break;
                    case Style.LineStyle.SOLID:
                        border.DashStyle = MsoLineDashStyle.msoLineSolid;
                        border.Style = MsoLineStyle.msoLineSingle;
                        border.ForeColor.RGB = stBorder.color;
                        break;
                    // NONE sets only visibility; weight was already written above but has no
                    // visible effect.
                    case Style.LineStyle.NONE:
                        border.Visible = MsoTriState.msoFalse;
                        break;
                    case Style.LineStyle.DEFAULT:
                        border.DashStyle = MsoLineDashStyle.msoLineSolid;
                        border.Style = MsoLineStyle.msoLineSingle;
                        border.ForeColor.RGB = AReportRenderer.GREY;
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Draws the outline of a whole table shape using only the bottom border of the resolved
        /// style; style names that resolve to nothing leave the shape untouched.
        /// </summary>
        public void ApplyTableBorder(Shape shape,  String[] styles)
        {
            Style style = this.GenerateStyle(styles); 

            if (style == null)
            {
                return;
            }

            ApplyBorderStyle(shape.Line, style.BottomBorder);
        }

        /// <summary>
        /// Overload with no element styles, so only the cell's own style names are combined.
        /// </summary>
        public void ApplyStyle(Cell cell, String[] styles, CellBorderType ctype)
        {
            this.ApplyStyle(cell, styles, null, ctype);
        }

        /// <summary>
        /// Styles one table cell: fill first, then text formatting if the cell holds text, then
        /// borders chosen by ctype. Element and cell style names are merged by GenerateStyle,
        /// element names first.
        /// </summary>
        public void ApplyStyle(Cell cell, String[] styles, String[] elemStyles, CellBorderType ctype)
        {
            System.Windows.Forms.Application.DoEvents();

            Style style = this.GenerateStyle(styles, elemStyles);

            if (style == null)
            {
                return;
            }

            // Transparent styles set full transparency and skip the fill color entirely.
            if (style.isTransparent)
            {
               try { cell.Shape.Fill.Transparency = 1; }catch{}
            }
            else if (style.BgndColor != 0xFFFFFF)
            {
                try
                {
                    // Solid() runs before the fore color is set so the color shows as a plain
                    // fill; each call has its own try, so a failure in one still lets the other
                    // run.
                    cell.Shape.Fill.Solid();
                }
                catch {}

                try
                {
                    cell.Shape.Fill.ForeColor.RGB = style.BgndColor;
                }
                catch
                {}
            }
            else
            {
                try
                {
                    cell.Shape.Fill.Solid();
                }
                catch { }

                try
                {
                    cell.Shape.Fill.ForeColor.RGB = RGB_WHITE;
                }
                catch
                { }
            }

            // Text properties are only touched when the cell has a text frame with text, so an
            // empty cell receives only fill and borders.
            if (cell.Shape.HasTextFrame == MsoTriState.msoTrue &&
                cell.Shape.TextFrame.HasText == MsoTriState.msoTrue)
            {
                Prirevia.Office.Framework.PowerPoint.Font font = cell.Shape.TextFrame.TextRange.Font;

                // Here the font color is written even when it is 0, while the shape and range
                // overloads leave the font color alone in that case.
                font.Color.RGB = style.fontColor;
                if (!String.IsNullOrEmpty(style.fontFamily))
                {
                    font.Name = style.fontFamily;
                }
                if (style.fontSize != 0)
                {
                    font.Size = style.fontSize;
                }
                // Bold, italic and underline are always written, so a style without them clears
                // such formatting already on the text.
                font.Bold = (style.isBold == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                font.Italic = (style.isItalics == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                font.Underline = (style.isUnderline == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;

                // DEFAULT and any unlisted value both give left alignment.
                switch (style.HAlignment)
                {
                    case Style.HAlign.CENTER:
                        cell.Shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
                        break;
                    case Style.HAlign.JUSTIFY:
                        cell.Shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignJustify;
                        break;
                    case Style.HAlign.LEFT:
                        cell.Shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                        break;
                    case Style.HAlign.RIGHT:
                        cell.Shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignRight;
                        break;
                    case Style.HAlign.DEFAULT:
                        cell.Shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft; break;
                    default:
                        cell.Shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                        break;
                }

                // Anything other than TOP or BOTTOM centers the text vertically.
                switch (style.VAligment)
                {
                    case Style.VAlign.BOTTOM:
                        cell.Shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorBottom;
                        break;
                    case Style.VAlign.DEFAULT:
                        cell.Shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        break;
                    case Style.VAlign.TOP:
                        cell.Shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                        break;
                    default:
                        cell.Shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        break;
                }

                // WordWrap and strict line breaking are only switched on here, so a false style
                // value keeps whatever the cell already had.
                if (style.WordWrap)
                {
                    cell.Shape.TextFrame.TextRange.ParagraphFormat.WordWrap = MsoTriState.msoTrue;
                }
                if (style.StrictLineBreaking)
                {
                    cell.Shape.TextFrame.TextRange.ParagraphFormat.FarEastLineBreakControl = MsoTriState.msoTrue;
                }
                // DEFAULT and INHERIT leave the paragraph direction unchanged; only explicit
                // left-to-right or right-to-left are applied.
                if (style.Direction != Style.TextDirection.DEFAULT &&
                    style.Direction != Style.TextDirection.INHERIT)
                {
                    switch (style.Direction)
                    {
                        case Style.TextDirection.LEFT_TO_RIGHT:
                            cell.Shape.TextFrame.TextRange.ParagraphFormat.TextDirection = PpDirection.ppDirectionLeftToRight;
                            break;
                        case Style.TextDirection.RIGHT_TO_LEFT:
                            cell.Shape.TextFrame.TextRange.ParagraphFormat.TextDirection = PpDirection.ppDirectionRightToLeft;
                            break;
                        default:
                            break;
                    }
                }
            }
           
            // Border placement by ctype: OUTSIDE_TOP gets the top edge, INNER and
            // OUTSIDE_TOPL_CORNER get top and left, OUTSIDE_LEFT gets left, and other values add
            // neither. Right and bottom are then drawn for every type except IGNORE, which skips
            // borders altogether.
            if (ctype != AReportRenderer.CellBorderType.IGNORE)
            {
                switch (ctype)
                {
                    case AReportRenderer.CellBorderType.OUTSIDE_TOP:
                        this.ApplyBorderStyle(cell.Borders[PpBorderType.ppBorderTop], style.TopBorder);
                        break;
                    case AReportRenderer.CellBorderType.INNER:
                    case AReportRenderer.CellBorderType.OUTSIDE_TOPL_CORNER:
                        this.ApplyBorderStyle(cell.Borders[PpBorderType.ppBorderTop], style.TopBorder);
                        this.ApplyBorderStyle(cell.Borders[PpBorderType.ppBorderLeft], style.LeftBorder);
                        break;
                    case AReportRenderer.CellBorderType.OUTSIDE_LEFT:
                        this.ApplyBorderStyle(cell.Borders[PpBorderType.ppBorderLeft], style.LeftBorder);
                        break;
                    default:
                        break;
                }
                this.ApplyBorderStyle(cell.Borders[PpBorderType.ppBorderRight], style.RightBorder);
                this.ApplyBorderStyle(cell.Borders[PpBorderType.ppBorderBottom], style.BottomBorder);
            }
        }

        /// <summary>
        /// Applies only background fill and size from the style to a shape, leaving its text alone.
        /// A background of 0xFFFFFF is treated as no fill request, and a Width or Height of 0 keeps
        /// the shape's current dimension.
        /// </summary>
        public void ApplyBlockStyle(Shape shape, String[] styles)
        {
            System.Windows.Forms.Application.DoEvents();
            Style style = this.GenerateStyle(styles);

            if (style == null)
            {
                return;
            }

            if (style.BgndColor != 0xFFFFFF)
            {
                try
                {
                    shape.Fill.Solid();
                }
                catch { }

                try
                {
                    shape.Fill.ForeColor.RGB = style.BgndColor;
                }
                catch
                { }
            }

            if (style.Width != 0)
            {
                // Style sizes are converted to float because the shape's Width and Height take
                // single-precision values.
                shape.Width = (float)style.Width;
            }

            if (style.Height != 0)
            {
                shape.Height = (float)style.Height;
            }
        }

        /// <summary>
        /// Formats a text range: font, horizontal alignment, wrapping, line breaking and direction.
        /// A range has no fill or vertical anchor, so those style fields are not used here. A font
        /// color of 0, an empty family or a size of 0 keep the current value.
        /// </summary>
        public void ApplyStyle(TextRange range, String[] styles)
        {
            System.Windows.Forms.Application.DoEvents();
            Style style = this.GenerateStyle(styles);

            if (style == null)
            {
                return;
            }

            Prirevia.Office.Framework.PowerPoint.Font font = range.Font;
                        
            if (style.fontColor != 0)
            {
                font.Color.RGB = style.fontColor;
            }
            if (!String.IsNullOrEmpty(style.fontFamily))
            {
                font.Name = style.fontFamily;
            }
            if (style.fontSize != 0)
            {
                font.Size = style.fontSize;
            }
            font.Bold = (style.isBold == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            font.Italic = (style.isItalics == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            font.Underline = (style.isUnderline == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;

            // With no separate DEFAULT case, DEFAULT reaches the default branch and becomes left
            // alignment, the same result as the cell and shape overloads.
            switch (style.HAlignment)
            {
                case Style.HAlign.CENTER:
                    range.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
                    break;
                case Style.HAlign.JUSTIFY:
                    range.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignJustify;
                    break;
                case Style.HAlign.LEFT:
                    range.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                    break;
                case Style.HAlign.RIGHT:
                    range.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignRight;
                    break;
                default:
                    range.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                    break;
            }

            if (style.WordWrap)
            {
                range.ParagraphFormat.WordWrap = MsoTriState.msoTrue;
            }
            if (style.StrictLineBreaking)
            {
                range.ParagraphFormat.FarEastLineBreakControl = MsoTriState.msoTrue;
            }
            if (style.Direction != Style.TextDirection.DEFAULT &&
                style.Direction != Style.TextDirection.INHERIT)
            {
                switch (style.Direction)
                {
                    case Style.TextDirection.LEFT_TO_RIGHT:
                        range.ParagraphFormat.TextDirection = PpDirection.ppDirectionLeftToRight;
                        break;
                    case Style.TextDirection.RIGHT_TO_LEFT:
                        range.ParagraphFormat.TextDirection = PpDirection.ppDirectionRightToLeft;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Combines ApplyBlockStyle with text formatting: fill and size first, then font,
        /// alignment, anchor, wrapping and direction when the shape holds text.
        /// </summary>
        public void ApplyStyle(Shape shape, String[] styles)
        {
            System.Windows.Forms.Application.DoEvents();
            Style style = this.GenerateStyle(styles);

            if (style == null)
            {
                return;
            }

            // White means no fill change here; the shape keeps its current fill.
            if (style.BgndColor != 0xFFFFFF)
            {
                try
                {
                    shape.Fill.Solid();
                }
                catch { }

                try
                {
                    shape.Fill.ForeColor.RGB = style.BgndColor;
                }
                catch
                { }
            }

            if (style.Width != 0)
            {
                shape.Width = (float)style.Width;
            }

            if (style.Height != 0)
            {
                shape.Height = (float)style.Height;
            }

            // Shapes without a text frame, or with an empty one, get only fill and size.
            if (shape.HasTextFrame == MsoTriState.msoTrue && shape.TextFrame.HasText == MsoTriState.msoTrue)
            {
                Prirevia.Office.Framework.PowerPoint.Font font = shape.TextFrame.TextRange.Font;

                // A font color of 0 leaves the shape's current text color in place.
                if (style.fontColor != 0)
                {
                    font.Color.RGB = style.fontColor;
                }
                if (!String.IsNullOrEmpty(style.fontFamily))
                {
                    font.Name = style.fontFamily;
                }
                if (style.fontSize != 0)
                {
                    font.Size = style.fontSize;
                }
                font.Bold = (style.isBold == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                font.Italic = (style.isItalics == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                font.Underline = (style.isUnderline == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;

                switch (style.HAlignment)
                {
                    case Style.HAlign.CENTER:
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
                        break;
                    case Style.HAlign.JUSTIFY:
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignJustify;
                        break;
                    case Style.HAlign.LEFT:
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                        break;
                    case Style.HAlign.RIGHT:
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignRight;
                        break;
                    case Style.HAlign.DEFAULT:
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft; break;
                    default:
                        shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                        break;
                }

                switch (style.VAligment)
                {
                    case Style.VAlign.BOTTOM:
                        shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorBottom;
                        break;
                    case Style.VAlign.DEFAULT:
                        shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        break;
                    case Style.VAlign.TOP:
                        shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                        break;
                    default:
                        shape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        break;
                }

                if (style.WordWrap)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.WordWrap = MsoTriState.msoTrue;
                }
                if (style.StrictLineBreaking)
                {
                    shape.TextFrame.TextRange.ParagraphFormat.FarEastLineBreakControl = MsoTriState.msoTrue;
                }
                if (style.Direction != Style.TextDirection.DEFAULT &&
                    style.Direction != Style.TextDirection.INHERIT)
                {
                    switch (style.Direction)
                    {
                        case Style.TextDirection.LEFT_TO_RIGHT:
                            shape.TextFrame.TextRange.ParagraphFormat.TextDirection = PpDirection.ppDirectionLeftToRight;
                            break;
                        case Style.TextDirection.RIGHT_TO_LEFT:
                            shape.TextFrame.TextRange.ParagraphFormat.TextDirection = PpDirection.ppDirectionRightToLeft;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Merges element and cell style names into one list and resolves it. Element names go
        /// first, then cell names: cell ["c"] with element ["e1","e2"] gives ["e1","e2","c"], which
        /// as more than one name builds or reuses a composite style. With no element names the cell
        /// list is resolved alone.
        /// </summary>
        public Style GenerateStyle(String[] cellStyle, String[] elemStyle)
        {
            if (elemStyle == null || elemStyle.GetLength(0) == 0)
            {
                return GenerateStyle(cellStyle);
            }

            int lcell = cellStyle == null ? 0 : cellStyle.GetLength(0);
            int lelem = elemStyle == null ? 0 : elemStyle.GetLength(0);

            if (lcell + lelem > 0)
            {
                String[] styles = new String[lcell + lelem];


                if (cellStyle != null)
                {
                    // CopyTo places the cell names after the element names, starting at index
                    // lelem.
                    cellStyle.CopyTo(styles, lelem);
                }

                if (elemStyle != null)
                {
                    elemStyle.CopyTo(styles, 0);
                }

                return GenerateStyle(styles);
            }

            return null;
            
        }

        /// <summary>
        /// Resolves a list of style names into one Style for the current report. Null or empty
        /// input yields null, which makes every Apply method return without changes. One name is
        /// looked up in the report's Styles table and is not cached here; two or more names are
        /// merged by COCStyle.GenerateCompositeStyle and the result is stored in m_styles.
        /// </summary>
        public Style GenerateStyle(String[] styles)
        {

            String styleKey = String.Empty;

            if (styles == null || styles.Length == 0)
            {
                return null;
            }
            else if (styles.Length == 1) 
            {
                // A single name n in report R is looked up under the key "R_n".
                styleKey = this.m_CurrentReport.UniqueName + "_" + styles[0];
                // The as cast turns an entry of any other type into null.
                return this.m_CurrentReport.Styles[styleKey] as Style;
            }

            if (this.m_styles == null)
            {
                this.m_styles = new Hashtable();
            }

            // The key keeps name order: report R with names a and b gives "R__a_b", so the same
            // names in another order build a separate composite.
            styleKey = this.m_CurrentReport.UniqueName + "_";
            foreach (String s in styles)
            {
                styleKey += "_" + s;
            }

            if (this.m_styles.ContainsKey(styleKey))
            {
                return this.m_styles[styleKey] as Style;
            }
            else
            {
                // A cache miss builds the composite once; later calls with the same report and
                // names get the same object back.
                COCStyle cstyle = new COCStyle();
                cstyle.GenerateCompositeStyle(m_CurrentReport, styles);
                this.m_styles[styleKey] = cstyle;
                return cstyle;
            }
        }

       /// <summary>
       /// Selects the shapes of the given report elements on the active slide, matching them by
       /// element name. If none lie on the active slide and a retry is allowed, the view moves to
       /// the first slide that holds a shape of the first element and the method runs once more
       /// with retry off, so it recurses at most one level.
       /// </summary>
       private void SelectShapes(ArrayList objectList, Boolean allowRetry)
        {
            // Only shapes on this slide are collected, so elements spread over several slides are
            // selected just where they meet the active one.
            String activeSlide = OfficeUtils.GetActiveSlideName(m_app);

            ArrayList ShapesToSelect = new ArrayList();
           

            foreach (BaseReportElement elem in objectList)
            {
                // An extended rich text contributes the shapes of all its child elements instead
                // of a shape under its own name.
                if (elem is RichText && (elem as RichText).IsExtRichText)
                {
                    foreach (BaseReportElement child in (elem as RichText).GetAllElements())
                    {
                        this.FindShapes(child.Name, ShapesToSelect, activeSlide);
                    }
                }
                else
                {
                    this.FindShapes(elem.Name, ShapesToSelect, activeSlide);
                }
            }          

            if (ShapesToSelect.Count > 0)
            {
                // SuppressSelectEvent acts as a one-shot flag: when set, this call clears it and
                // skips the selection.
                if (UIManager.SuppressSelectEvent)
                {
                    UIManager.SuppressSelectEvent = false;
                }
                else
                {
                    try
                    {
                        //can't really know ahead of time, so try it
                        UIManager.SuppressSyncEvent = true;
                        // Shapes.Range takes the collected shape names; SuppressSyncEvent is set
                        // just before selecting, and any failure of the range selection is
                        // ignored.
                        this.m_app.ActivePresentation.Slides[activeSlide].Shapes.Range(ShapesToSelect.ToArray()).Select(MsoTriState.msoTrue);
                    }
                    catch { }
                }
            }
            else
            {
                //Couldn't find a shape on the active slide, could be a report element
                //that can span multiple slides (List or Repeater) so we need to relocate
                //to the first successfully found shape.
                if (allowRetry)
                {
                    // Only the first element is used to pick a slide to move to; its shapes are
                    // searched on every slide.
                    if (ShapesToSelect.Count == 0 && objectList.Count > 0)
                    {
                        ArrayList shapes = new ArrayList();
                        ArrayList slides = new ArrayList();

                        BaseReportElement elem = objectList[0] as BaseReportElement;
                        OfficeUtils.FindShapes(this.m_app, elem.Name, shapes, slides);
                        if (slides.Count > 0)
                        {
                            // The current selection is cleared before switching slides; the
                            // recursive call with allowRetry false then searches the newly active
                            // slide and cannot move again.
                            this.m_app.ActiveWindow.Selection.Unselect();
                            (slides[0] as Slide).Select();
                            this.SelectShapes(objectList, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OfficeUtils.FindShapes fills two parallel lists, so shapes[i] lies on slides[i]; only
        /// names of shapes whose slide name equals the active slide are appended to ShapesToSelect.
        /// </summary>
        private void FindShapes(String name, ArrayList ShapesToSelect, String activeSlide)
        {
            ArrayList shapes = new ArrayList();
            ArrayList slides = new ArrayList();
            
            OfficeUtils.FindShapes(this.m_app, name, shapes, slides);

            for (int i = 0; i < shapes.Count; i++)
            {
                if ((slides[i] as Slide).Name == activeSlide)
                {
                    ShapesToSelect.Add((shapes[i] as Shape).Name);
                }
            }
        }

        

        /// <summary>
        /// Maps an element type to its drawer, each built with this renderer, the host application
        /// and the element. The loading form's cancel check runs before any drawer is built, so it
        /// also precedes every render, clear and remove that goes through here.
        /// </summary>
        public override ADraw GetDrawer(BaseReportElement elem)
        {
            Prirevia.DALBENOR.CommonUI.CUILoadingForm.CheckCanceled();

            switch (elem.Type)
            {
                case ReportElementType.Crosstab:
                    return new DrawCrosstab(this, m_app, elem);
                case ReportElementType.TextFrame:
                    return new DrawTextFrame(this, m_app, elem);
                case ReportElementType.List:
                    return new DrawList(this, m_app, elem);
                case ReportElementType.Chart:
                    return new DrawChart(this, m_app, elem);
                case ReportElementType.Image:
                    return new DrawImage(this, m_app, elem);
                case ReportElementType.Hyperlink:
                    return new DrawHyperlink(this, m_app, elem);
                case ReportElementType.RepeaterTable:
                    // RepeaterTable and Repeater share DrawRepeater and are told apart only by the
                    // boolean flag.
                    return new DrawRepeater(this, m_app, elem, true);
                case ReportElementType.Repeater:
                    return new DrawRepeater(this, m_app, elem, false);
                case ReportElementType.RTList:
                    return new DrawRTList(this, m_app, elem);
                case ReportElementType.RichText:
                    // RichText picks the extended drawer when IsExtRichText is set, matching how
                    // SelectShapes expands such elements into their children.
                    if ((elem as RichText).IsExtRichText)
                    {
                        return new DrawExtRichText(this, m_app, elem);
                    }
                    else
                    {
                        return new DrawRichText(this, m_app, elem);
                    }
                case ReportElementType.None:
                default:
                    // None and any unlisted type throw an ApplicationException with a localized
                    // message.
                    throw new ApplicationException(Prirevia.DALBENOR.Utility.Resource.getMessage("ERR_RENDER_INVALID_REPORT_TYPE"));
            }
        }

        /// <summary>
        /// Places every renderable element of every page of a report into the presentation and
        /// marks each page as imported. It resolves the target location and page break behavior,
        /// then for each element picks a slide, assigns a cascading position and renders it through
        /// RenderReport(element). Errors set the report's failure message and are not rethrown; the
        /// returned result carries the report either way.
        /// </summary>
        public override IResult RenderReport(Report mReport, Boolean first, Boolean last)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            // Set before anything else, because GenerateStyle and element rendering read the
            // current report.
            this.m_CurrentReport = mReport;
            try
            {
                mReport.SetSuccess();

                String loc = this.m_CurrentReport.StartLocation;
                ReportPageBreakType break_type = this.m_CurrentReport.PageBreakType;
                // Only child reports start with an append location; for a top-level report it
                // stays empty, so elements keep their own Location unless a new area is created.
                String append_loc = (this.m_CurrentReport.ParentReport != null) ? loc : String.Empty;

                //If visual container embedded, change reference to the widget report
                if (this.m_CurrentReport.ParentReport != null
                    && this.m_CurrentReport.ParentReport.PageBreakType == ReportPageBreakType.CreateNewArea)
                {
                    // Inside a parent that creates new areas, the child starts from the parent's
                    // location; with no saved append location it also takes the parent's break
                    // type, otherwise it continues at the slide recorded in AppendLocation.
                    loc = this.m_CurrentReport.ParentReport.StartLocation;
                    if (this.m_CurrentReport.AppendLocation == String.Empty)
                    {
                        break_type = this.m_CurrentReport.ParentReport.PageBreakType;
                    }
                    else
                    {
                        append_loc = this.m_CurrentReport.AppendLocation;
                    }
                }

                // For a new area, slides are inserted after the start slide: a start slide at
                // index 3 gives slideIx 4, while the localized insert-at-beginning text as
                // location gives index 1.
                Boolean IsNewArea = (break_type == ReportPageBreakType.CreateNewArea);
                Int32 slideIx = 1;

                if (IsNewArea)
                {
                    if (loc == Resource.getMessage("MSG_IMPWIZ_INSERT_BEG"))
                    {
                        slideIx = 1;
                    }
                    else
                    {
                        // The named start slide must exist in the active presentation; a lookup
                        // failure ends up in the catch and marks the report failed.
                        slideIx = 1 + this.m_app.ActivePresentation.Slides[loc].SlideIndex;
                    }
                }

                // Screen updating is switched off for the whole pass and restored in finally, even
                // when rendering throws.
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);

                // Positions cascade: each element sits 20 below and 50 right of the previous one.
                // From (20,20) the tenth element lands at (200,470); the next step makes left 520,
                // which is over 500, so top jumps by 100 to 320 and left returns to 20.
                Int32 top = 20;
                Int32 left = 20;

                String previous = String.Empty;
                String slideLocation = append_loc;

                foreach (Page pg in mReport.Pages)
                {
                    // Tracks the first element of each page, since a page's slide is chosen only
                    // there.
                    Boolean first_item = true;

                    foreach (BaseReportElement elem in pg.RenderableElements)
                    {
                        if (IsNewArea)
                        {
                            if (first_item)
                            {
                                //new location for page
                                if (!mReport.IsEmbeddedReport | first)
                                {
                                    // Non-embedded reports, and embedded ones when first is true,
                                    // get a new slide per page at slideIx, and slideIx moves just
                                    // past it so the next page's slide follows.
                                    slideLocation = Prirevia.DALBENOR.Engine.Service.OfficeManager.AddNewSlide(slideIx);
                                    slideIx = 1 + this.m_app.ActivePresentation.Slides[slideLocation].SlideIndex;
                                }
                                else if (mReport.IsEmbeddedReport)
                                {
                                    // Otherwise an embedded report reuses the existing slide at
                                    // slideIx instead of adding one.
                                    slideLocation = this.m_app.ActivePresentation.Slides[slideIx].Name;
                                }
                            }

                            // Every element of the page goes on that page's slide.
                            elem.Location = slideLocation;
                        }
                        else
                        {
                            if (mReport.IsEmbeddedReport)
                            {
                                // With BreakOnElement, every element except the first element of
                                // the first page gets its own new slide, inserted after the slide
                                // of the element rendered just before.
                                if (mReport.GetParentWidget().BreakOnElement)
                                {
                                    if (first_item == false || !object.ReferenceEquals(pg, mReport.Pages[0]))
                                    {
                                        //get next slide Index from the last added slide
                                        slideIx = 1 + this.m_app.ActivePresentation.Slides[previous].SlideIndex;
                                        // The new slide's name becomes slideLocation, so previous
                                        // points at it after this element and the next new slide
                                        // follows it.
                                        slideLocation = Prirevia.DALBENOR.Engine.Service.OfficeManager.AddNewSlide(slideIx);
                                        elem.Location = slideLocation;
                                    }
                                    else
                                    {
                                        if (slideLocation != String.Empty)
                                        {
                                            elem.Location = slideLocation;
                                        }
                                    }
                                }
                                else
                                {
                                    if (slideLocation != String.Empty)
                                    {
                                        elem.Location = slideLocation;
                                    }
                                }
                            }
                            else
                            {
                                if (slideLocation != String.Empty)
                                {
                                    elem.Location = slideLocation;
                                }
                            }
                        }

                        // A change of slide restarts the cascade at (20,20).
                        if (elem.Location != previous)
                        {
                            top = 20;
                            left = 20;
                        }

                        first_item = false;

                        elem.RenderTop = top;
                        elem.RenderLeft = left;

                        top += 20;
                        left += 50;
                        if (left > 500)
                        {
                            top += 100;
                            left = 20;
                        }

                        // Each element is rendered on its own; a failing element records its own
                        // failure and the loop carries on with the next.
                        this.RenderReport(elem);

                        previous = elem.Location;
                    }

                    // Only pages that finish their loop are marked imported; an exception stops
                    // the loop and leaves later pages unmarked, so RefreshPage renders them as
                    // new.
                    pg.Imported = true;
                }
                // A child report without its own start location saves the slide of its last
                // element, which a later render of that report reads back as AppendLocation.
                if (this.m_CurrentReport.StartLocation == String.Empty && this.m_CurrentReport.ParentReport != null)
                {
                    this.m_CurrentReport.AppendLocation = previous;
                }
            }
            catch (Exception ex)
            {
                mReport.SetFailure(ex.Message);
            }
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }

            var res = new Prirevia.DALBENOR.CommonUI.UIResult();
            res.SetObject(mReport);

            entry.Exit();
            return res;
        }

        /// <summary>
        /// Returns a result holding true; no drawing happens here.
        /// </summary>
        public override IResult RenderPage(Page repPage, String OffsetRange)
        {
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();
            result.SetObject(true);
            return result;
        }

        /// <summary>
        /// Renders one element: it takes the current report's unique name, resolves its Location
        /// through OfficeUtils.GetLocation and runs the matching drawer. Imported is false while
        /// drawing and set true only after Render returns, so a failed render leaves the element
        /// unimported and later clear and remove calls skip it.
        /// </summary>
        public override IResult RenderReport(BaseReportElement elem)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();

            try
            {
                elem.SetSuccess();

                elem.UniqueName = this.m_CurrentReport.UniqueName;
                elem.Imported = false;
                // GetLocation turns the stored location into the slide the drawer will use; the
                // result replaces the element's Location.
                elem.Location = OfficeUtils.GetLocation(this.m_app, elem.Location);
                ADraw draw = this.GetDrawer(elem);
                draw.Render();

                elem.Imported = true;
                elem.ShowItem = true;
                result.SetObject(String.Empty);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
                elem.SetFailure(ex.Message);
                result.SetFailure(ex.Message);
                return result;
            }
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Delegates to the base refresh; on an exception the report is marked failed and the empty
        /// result created above is returned.
        /// </summary>
        public override IResult RefreshReport(Report mReport, bool format)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            IResult result = new Prirevia.DALBENOR.CommonUI.UIResult();
            try
            {
                mReport.SetSuccess();
                result = base.RefreshReport(mReport, format);
            }
            catch (Exception ex)
            {
                mReport.SetFailure(ex.Message);
            }
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Like the report overload, but also turns screen updating off around the base refresh and
        /// restores it in finally.
        /// </summary>
        public override IResult RefreshReport(BaseReportElement elem, bool format)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();

            try
            {
                elem.SetSuccess();

                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);
                result = base.RefreshReport(elem, format) as Prirevia.DALBENOR.CommonUI.UIResult;
                
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
                elem.SetFailure(ex.Message);
                result.SetFailure(ex.Message);
            }
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }

            entry.Exit();
            return result;
        }

        /// <summary>
        /// Refreshes an already imported page element by element, or renders a page that was never
        /// imported. LastSlideLocation holds a slide index: each refreshed element sets it to its
        /// slide's index, and new elements are added after it, so refreshing pages in order places
        /// new slides after the last refreshed one.
        /// </summary>
        public override IResult RefreshPage(Page page, Boolean format)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            String previous = String.Empty;

            if(page.Imported)
            {
                foreach (BaseReportElement elem in page.ImportedElements)
                {
                    // RefreshReportElement comes from the base class; the slide index is read
                    // afterwards, so it reflects where the element sits after the refresh.
                    this.RefreshReportElement(elem, format);

                    previous = elem.Location;
                    this.LastSlideLocation = this.m_app.ActivePresentation.Slides[previous].SlideIndex;
                }
            }
            else
            {
                //this is an unrendered page so create new slides and render each object

                try
                {
                    // Unlike RenderReport, a new area here adds one slide per element rather than
                    // one per page; without a new area, elements keep their stored Location.
                    Boolean IsNewArea = (this.m_CurrentReport.PageBreakType == ReportPageBreakType.CreateNewArea);
                    String slideLocation = String.Empty;

                    Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);

                    Int32 top = 20;
                    Int32 left = 20;

                    foreach (BaseReportElement elem in page.RenderableElements)
                    {
                        if (IsNewArea)
                        {
                            this.LastSlideLocation++;

                            // LastSlideLocation is incremented first, so the new slide goes right
                            // after the last known one and the counter then points at it for the
                            // next element.
                            slideLocation = Prirevia.DALBENOR.Engine.Service.OfficeManager.AddNewSlide(this.LastSlideLocation);
                            elem.Location = slideLocation;
                        }

                        // Same cascade as RenderReport: restart at (20,20) on a new slide, step 20
                        // down and 50 right, wrap after left passes 500.
                        if (elem.Location != previous)
                        {
                            top = 20;
                            left = 20;
                        }

                        elem.RenderTop = top;
                        elem.RenderLeft = left;

                        top += 20;
                        left += 50;
                        if (left > 500)
                        {
                            top += 100;
                            left = 20;
                        }

                        this.RenderReport(elem);

                        previous = elem.Location;
                    }


                    page.Imported = true;
                }
                catch (Exception ex)
                {
                    // On failure, finally still restores screen updating, a failure result is
                    // returned and the page stays unimported.
                    Prirevia.DALBENOR.CommonUI.UIResult ret = new Prirevia.DALBENOR.CommonUI.UIResult();
                    ret.SetFailure(ex.Message);
                    entry.Exit();
                    return ret;
                }
                finally
                {
                    Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
                }
            }
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();
            result.SetObject(page);
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Clears the drawing of an imported element through its drawer; elements never imported
        /// are skipped and still report success.
        /// </summary>
        public override IResult ClearReport(BaseReportElement elem, Boolean refreshWillFollow)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();

            try
            {
                elem.SetSuccess();

                if (elem.Imported)
                {
                    // When a refresh will follow, lists and crosstabs are left in place and only
                    // other element types are cleared.
                    if (!(refreshWillFollow == true && (elem is List || elem is Crosstab)))
                    {
                        ADraw draw = this.GetDrawer(elem);
                        draw.Clear();
                    }
                }
                result.SetObject(String.Empty);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
                elem.SetFailure(ex.Message);
                result.SetFailure(ex.Message);
            }
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Removes an imported element's drawing through its drawer; unimported elements return
        /// success with nothing removed.
        /// </summary>
        public override IResult RemoveReport(BaseReportElement elem)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();

            try
            {
                elem.SetSuccess();

                if (elem.Imported)
                {
                    ADraw draw = this.GetDrawer(elem);
                    draw.Remove();
                }
                result.SetObject(String.Empty);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
                elem.SetFailure(ex.Message);
                result.SetFailure(ex.Message);
            }
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Collects the imported elements of all pages and selects their shapes, allowing one move
        /// to another slide when none are on the active slide. The result holds true whether or not
        /// anything was selected.
        /// </summary>
        public override IResult SelectReport(Report report)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();
            ArrayList shapes = new ArrayList();

            foreach (Page page in report.Pages)
            {
                foreach (BaseReportElement elem in page.ImportedElements)
                {
                    shapes.Add(elem);
                }
            }
            this.SelectShapes(shapes, true);

            result.SetObject(true);
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Wraps a single element in a list and selects it the same way, with one slide move
        /// allowed.
        /// </summary>
        public override IResult SelectReport(BaseReportElement elem)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();
            ArrayList shapes = new ArrayList(1);
            shapes.Add(elem);
            this.SelectShapes(shapes, true);

            result.SetObject(true);
            entry.Exit();
            return result;
        }

        /// <summary>
        /// Selects the shapes for any list of elements; each entry must be a BaseReportElement,
        /// because the foreach in SelectShapes casts every item to that type.
        /// </summary>
        public override IResult SelectReport(ArrayList objectList)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Prirevia.DALBENOR.CommonUI.UIResult result = new Prirevia.DALBENOR.CommonUI.UIResult();

            this.SelectShapes(objectList, true);

            result.SetObject(true);
            entry.Exit();
            return result;
        }
    }
}
