using System;
using System.Collections;

using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using Application = System.Windows.Forms.Application;
using Style = Prirevia.DALBENOR.Engine.ReportData.Style;
using Page = Prirevia.DALBENOR.Engine.ReportData.Page;
using Shape = Prirevia.Office.Framework.Word.Shape;
using TextFrame = Prirevia.DALBENOR.Engine.ReportData.TextFrame;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    /// <summary>
    /// The page and layout rendering of the Word renderer, the styles it builds for the document
    /// and the selection of an element.
    /// </summary>
    public partial class ReportRenderer
    {
        /// <summary>
        /// Renders one page at the selection: through the report's layout for the page (header,
        /// body, footer) when there is one, otherwise element by element in page order. The
        /// style the selection had before the report is put back afterwards.
        /// </summary>
        private void RenderPage(Page pg, bool lastRender, bool firstPage, int top, int left, object cstyle)
        {
            LayoutPage pgLayout = null;
            if (m_CurrentReport.ReportLayout != null)
            {
                pgLayout = m_CurrentReport.ReportLayout.GetLayoutPage(pg.ID);
            }

            if (pgLayout != null)
            {
                foreach (LayoutItem[] section in new LayoutItem[][] { pgLayout.Header, pgLayout.Body, pgLayout.Footer })
                {
                    if (section == null)
                        continue;
                    foreach (LayoutItem item in section)
                    {
                        RenderLayoutItem(item, pg, ref top, ref left);
                    }
                }
            }
            else
            {
                foreach (BaseReportElement be in pg.RenderableElements)
                {
                    if (pg.IsElementCopiedNoData(be))
                        continue;
                    // The same cascade of positions as RenderLayoutItem uses for text boxes.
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

            m_app.Selection.set_Style(ref cstyle);
            pg.Imported = true;
        }

        /// <summary>
        /// Renders a layout block's items in order at the selection. The result object tells
        /// whether anything visible went into the document: text boxes float outside the flow and
        /// do not count. A top-level block outside a layout table ends with a paragraph and gets
        /// the block's styles; nested blocks belong to the block around them.
        /// </summary>
        public IResult RenderBlock(LayoutBlock block, Page page, ref int top, ref int left, bool nested)
        {
            UIResult ret = new UIResult();
            bool hasContents = false;
            object start = m_app.Selection.Start;

            if (block.Contents != null)
            {
                foreach (LayoutItem item in block.Contents)
                {
                    if (item is LayoutBlock)
                    {
                        if ((bool)RenderBlock(item as LayoutBlock, page, ref top, ref left, true).ResultObject)
                        {
                            hasContents = true;
                        }
                    }
                    else if (item is LayoutReference)
                    {
                        BaseReportElement be = page.getElementById((item as LayoutReference).ID);
                        if (be != null && !page.IsElementCopiedNoData(be) && page.RenderableElements.Contains(be))
                        {
                            RenderLayoutItem(item, page, ref top, ref left);
                            if (!(be is TextFrame) || be.ImportInline)
                            {
                                hasContents = true;
                            }
                        }
                    }
                    else if (item is LayoutTable)
                    {
                        if ((bool)RenderLayoutTable(item as LayoutTable, page, ref top, ref left).ResultObject)
                        {
                            hasContents = true;
                        }
                    }
                }
            }

            if (!nested && hasContents)
            {
                object end = m_app.Selection.End;
                if (layoutTableLayer == 0)
                {
                    m_app.Selection.TypeParagraph();
                }
                ApplyBlockStyle(m_app.ActiveDocument.Range(ref start, ref end), block.Styles);
            }

            ret.SetObject(hasContents);
            return ret;
        }

        /// <summary>
        /// Builds the style for a list of report styles and caches it per document under the
        /// report's unique name. With createWordStyle a paragraph (or, for tables, table) style of
        /// that name is made in the document as well, carrying the font; ClearStyles finds these
        /// by the report's name.
        /// </summary>
        internal RenderedStyle GenerateWordStyle(string[] styles, bool isTableStyle, bool createWordStyle)
        {
            if (styles == null || styles.Length == 0)
            {
                return new RenderedStyle(null, null);
            }

            Hashtable stylesHash;
            if (!m_styles.TryGetValue(m_app.ActiveDocument, out stylesHash))
            {
                stylesHash = new Hashtable();
                m_styles[m_app.ActiveDocument] = stylesHash;
            }

            string name = GetUniqueStylesName(styles);
            if (stylesHash.ContainsKey(name))
            {
                RenderedStyle cached = (RenderedStyle)stylesHash[name];
                if (!createWordStyle || cached.officeStyle != null)
                {
                    return cached;
                }
            }

            COCStyle cocStyle = new COCStyle();
            cocStyle.GenerateCompositeStyle(m_CurrentReport, styles);
            cocStyle.Name = name;

            Prirevia.Office.Framework.Word.Style officeStyle = null;
            if (createWordStyle)
            {
                Styles docStyles = m_app.ActiveDocument.Styles;
                if (docStyles.Contains(name))
                {
                    object index = name;
                    officeStyle = docStyles.get_Item(ref index);
                }
                else
                {
                    object type = isTableStyle ? WdStyleType.wdStyleTypeTable : WdStyleType.wdStyleTypeParagraph;
                    officeStyle = docStyles.Add(name, ref type);
                }
                ApplyStyleToFont(officeStyle.Font, cocStyle);
            }

            RenderedStyle rendered = new RenderedStyle(officeStyle, cocStyle);
            stylesHash[name] = rendered;
            return rendered;
        }

        /// <summary>
        /// Font and paragraph alignment of a cell's text, then its shading, vertical alignment
        /// and padding. Borders are left to the callers.
        /// </summary>
        public void ApplyStyle(Prirevia.Office.Framework.Word.Cell cell, string[] styles)
        {
            Application.DoEvents();

            if (styles == null || styles.Length == 0)
                return;

            RenderedStyle renderStyle = GenerateWordStyle(styles, true);
            if (renderStyle.cocStyle == null)
                return;

            ApplyStyleToFont(cell.Range.Font, renderStyle.cocStyle);
            cell.Range.ParagraphFormat.Alignment = GetParagraphAlignment(renderStyle.cocStyle);
            applyNonFontStyling(cell, styles);
        }

        /// <summary>
        /// Font and paragraph alignment of the selected text (cells of a list block).
        /// </summary>
        public void ApplyStyle(Selection selection, string[] styles)
        {
            Application.DoEvents();

            if (styles == null || styles.Length == 0)
                return;

            RenderedStyle renderStyle = GenerateWordStyle(styles, true);
            if (renderStyle.cocStyle == null)
                return;

            ApplyStyleToFont(selection.Font, renderStyle.cocStyle);
            selection.ParagraphFormat.Alignment = GetParagraphAlignment(renderStyle.cocStyle);
        }

        /// <summary>
        /// A text box: its text is styled like a range and its background filled.
        /// </summary>
        public void ApplyStyle(Shape shape, string[] styles)
        {
            Application.DoEvents();

            if (styles == null || styles.Length == 0)
                return;

            ApplyStyle(shape.TextFrame.TextRange, styles);

            Style shapeStyle = this.GenerateWordStyle(styles, false).cocStyle;
            if (shapeStyle != null && shapeStyle.BgndColor != Style.DEFAULT_BGND_COLOR)
            {
                FillFormat fill = shape.Fill;
                fill.Solid();
                fill.ForeColor.RGB = shapeStyle.BgndColor;
            }
        }

        private static WdParagraphAlignment GetParagraphAlignment(Style style)
        {
            switch (style.HAlignment)
            {
                case Style.HAlign.CENTER:
                    return WdParagraphAlignment.wdAlignParagraphCenter;
                case Style.HAlign.JUSTIFY:
                    return WdParagraphAlignment.wdAlignParagraphJustify;
                case Style.HAlign.RIGHT:
                    return WdParagraphAlignment.wdAlignParagraphRight;
                default:
                    return WdParagraphAlignment.wdAlignParagraphLeft;
            }
        }

        /// <summary>
        /// Selects the element in the document: its bookmark (tables, lists, repeaters, rich
        /// text), else its text box or picture, else its first DOCVARIABLE field.
        /// </summary>
        public override IResult SelectReport(BaseReportElement element)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            UIResult ret = new UIResult();

            Prirevia.Office.Framework.Word.Range range = OfficeUtils.FindBookmarkRange(m_app, element.Name);
            if (range != null)
            {
                range.Select();
            }
            else
            {
                ArrayList shapes = OfficeUtils.FindAbsoluteShapes(m_app, element.Name);
                ArrayList inlines = OfficeUtils.FindInlineShapes(m_app, element.Name);
                ArrayList fields = OfficeUtils.FindAllFields(m_app, String.Format("\"{0}\"", element.Name));
                if (shapes.Count > 0)
                {
                    object replace = true;
                    (shapes[0] as Shape).Select(ref replace);
                }
                else if (inlines.Count > 0)
                {
                    (inlines[0] as InlineShape).Select();
                }
                else if (fields.Count > 0)
                {
                    (fields[0] as Field).Select();
                }
            }
            ret.SetObject(string.Empty);

            logEntry.Exit();
            return ret;
        }
    }
}
