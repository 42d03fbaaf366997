/*
 * Draws a report repeater into the active Word document at the current selection, either as a Word
 * table whose cells each hold one repeater cell, or as a bookmarked span of text. Each cell's
 * contents are read through one shared enumerator and laid out by the layout block stored under
 * the element's ID. In that layout, references draw the next element, nested blocks recurse, and
 * layout tables grow a Word table pass by pass until the contents run out. Steps hand position to
 * each other only through the Word selection: each one writes where the selection stands. Refresh,
 * Clear and Remove find the drawn output again by the element's name.
 */
using System;
using System.Collections.Generic;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using Cell = Prirevia.Office.Framework.Word.Cell;
using Style = Prirevia.Office.Framework.Word.Style;
using TextFrame = Prirevia.DALBENOR.Engine.ReportData.TextFrame;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    public class DrawRepeater : ADraw
    {
        /// <summary>
        /// Set only when isTable is true; otherwise m_Repeat is set and this stays null.
        /// </summary>
        private RepeaterTable m_Table;
        private ReportRenderer m_Renderer;
        private Repeater m_Repeat;
        private Application m_App;
        /// <summary>
        /// Chooses which of m_Table and m_Repeat is in use; every method branches on it.
        /// </summary>
        private bool m_IsTable;
        private const string TXT_SPACE = " ";

        public DrawRepeater(AReportRenderer renderer, object app, BaseReportElement element, bool isTable)
        {
            // The as casts yield null for any other type instead of throwing.
            m_Renderer = renderer as ReportRenderer;
            m_App = app as Application;
            if (isTable)
            {
                m_IsTable = true;
                m_Table = element as RepeaterTable;
            }
            else
            {
                m_IsTable = false;
                m_Repeat = element as Repeater;
            }
        }

        public override void Render()
        {
            if (m_IsTable)
            {
                // Word 9 table behavior with fixed column widths; RenderLTable uses the same pair
                // for layout tables.
                object behavior = WdDefaultTableBehavior.wdWord9TableBehavior;
                object autoFitBehavior = WdAutoFitBehavior.wdAutoFitFixed;
                int rows = m_Table.Rows;
                int cols = m_Table.Columns;
                // An element without data still gets a 1 by 1 table, so the bookmark below still
                // marks a table.
                if (m_Table.NoData)
                {
                    rows = 1;
                    cols = 1;
                }
                // A positive limit caps the size, and zero or less means no cap. For example, 10
                // rows with LimitRows 4 gives a 4-row table, and RenderTable then draws only the
                // first 4 rows of cells.
                if (m_Table.LimitRows > 0)
                {
                    rows = Math.Min(rows, m_Table.LimitRows);
                }
                if (m_Table.LimitCols > 0)
                {
                    cols = Math.Min(cols, m_Table.LimitCols);
                }
                Table tbl = 
                    m_App.ActiveDocument.Tables.Add(
                        m_App.Selection.Range, 
                        rows, cols, ref behavior, ref autoFitBehavior);

                // A no-data table stays empty but still gets the bookmark, padding and border
                // settings.
                if (!m_Table.NoData)
                {
                    RenderTable(tbl);
                }

                Range r = tbl.Range;

                // Refresh, Clear and Remove look the table up by this same name.
                if (!String.IsNullOrEmpty(m_Table.Name))
                {
                    m_App.ActiveDocument.Bookmarks.Add(m_Table.Name, ref r);
                }

                tbl.TopPadding = 3.0f;
                tbl.LeftPadding = 3.0f;
                tbl.RightPadding = 3.0f;
                tbl.BottomPadding = 3.0f;

                tbl.Borders.Enable = 0;
                tbl.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleNone;
                tbl.Borders.InsideLineStyle = WdLineStyle.wdLineStyleNone;
                // The selection moves to just after the table and a paragraph is typed there, so
                // following content does not join the table; Refresh deletes this paragraph again
                // before redrawing.
                object start = tbl.Range.End;
                m_App.ActiveDocument.Range(ref start, ref start).Select();
                m_App.Selection.TypeParagraph();
            }
            else
            {
                // The start is taken before drawing so the bookmark covers everything RenderCell
                // writes; a repeater without data gets a bookmark over an empty span.
                object start = m_App.Selection.Start;

                if (!m_Repeat.NoData)
                {
                    RenderCell(m_Repeat);
                }

                object end = m_App.Selection.End;
                Range r = m_App.ActiveDocument.Range(ref start, ref end);
                if (!String.IsNullOrEmpty(m_Repeat.Name))
                {
                    m_App.ActiveDocument.Bookmarks.Add(m_Repeat.Name, ref r);
                }
            }
        }

        /// <summary>
        /// Name of whichever element is in use; it keys the bookmark and the table lookups.
        /// </summary>
        private string ElementName
        {
            get { return m_IsTable ? m_Table.Name : m_Repeat.Name; }
        }

        /// <summary>
        /// The repeater is drawn again in place: a repeater table's Word table, or the bookmarked
        /// span of a single repeater, is deleted and Render runs at that position.
        /// </summary>
        public override void Refresh(bool format)
        {
            if (m_IsTable)
            {
                Table tbl = OfficeUtils.FindTable(m_App, ElementName) as Table;
                if (tbl != null)
                {
                    // Selecting first places the selection where the table stood, which the
                    // character removal below and Render rely on.
                    tbl.Select();
                    tbl.Delete();
                    // Render types a new paragraph after the table, so the one the earlier draw
                    // typed goes with the table.
                    object start = m_App.Selection.Start;
                    object end = m_App.Selection.Start + 1;
                    m_App.ActiveDocument.Range(ref start, ref end).Text = string.Empty;
                }
            }
            else
            {
                Range r = OfficeUtils.FindBookmarkRange(m_App, ElementName);
                if (r != null)
                {
                    r.Text = string.Empty;
                    r.Select();
                }
            }
            // Render runs even when nothing was found, drawing wherever the selection stands.
            Render();
        }

        /// <summary>
        /// Empties the repeater's cells or span; the table or bookmark stays in place.
        /// </summary>
        public override void Clear()
        {
            if (m_IsTable)
            {
                Table tbl = OfficeUtils.FindTable(m_App, ElementName) as Table;
                if (tbl != null)
                {
                    // Word cells are indexed from 1, and the bounds come from the table's current
                    // size rather than from the repeater's counts.
                    for (int i = 1; i <= tbl.Rows.Count; i++)
                    {
                        for (int j = 1; j <= tbl.Columns.Count; j++)
                        {
                            tbl.Cell(i, j).Range.Text = string.Empty;
                        }
                    }
                }
            }
            else
            {
                Range r = OfficeUtils.FindBookmarkRange(m_App, ElementName);
                if (r != null)
                {
                    r.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Deletes the repeater's table or span together with its bookmark.
        /// </summary>
        public override void Remove()
        {
            if (m_IsTable)
            {
                Table tbl = OfficeUtils.FindTable(m_App, ElementName) as Table;
                if (tbl != null)
                {
                    tbl.Delete();
                }
            }
            else
            {
                Range r = OfficeUtils.FindBookmarkRange(m_App, ElementName);
                if (r != null)
                {
                    r.Text = string.Empty;
                }
            }
            // The bookmark is removed in both cases, even when no table or span was found.
            OfficeUtils.RemoveBookmark(m_App, ElementName);
        }

        /// <summary>
        /// Fills each Word cell with the repeater cell at the same 0-based position, first
        /// collapsing the selection to the cell's start because RenderCell draws at the selection.
        /// The loops follow the Word table, so cells beyond LimitRows or LimitCols are never drawn.
        /// </summary>
        private void RenderTable(Table tbl)
        {
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                for (int j = 0; j < tbl.Columns.Count; j++)
                {
                    object r = tbl.Cell(i + 1, j + 1).Range.Start;
                    m_App.ActiveDocument.Range(ref r, ref r).Select();
                    RenderCell(m_Table.GetCell(i, j));
                }
            }
        }

        /// <summary>
        /// Draws one repeater's contents at the selection. The layout is looked up by the table's
        /// or repeater's ID, so every cell of a table shares one layout; without a layout, contents
        /// are drawn in their own order.
        /// </summary>
        private void RenderCell(Repeater cell)
        {
            if (cell == null || cell.Contents.Count == 0)
            {
                return;
            }

            LayoutBlock block = null;
            // A missing layout entry leaves block null and selects the plain drawing path below.
            try
            {
                if (m_IsTable)
                {
                    block = m_Renderer.CurrentReport.ReportLayout.ItemLayouts[m_Table.ID];
                }
                else
                {
                    block = m_Renderer.CurrentReport.ReportLayout.ItemLayouts[m_Repeat.ID];
                }
            }
            catch (KeyNotFoundException)
            {
            }

            if (block != null)
            {
                IEnumerator<BaseReportElement> itr = cell.Contents.GetEnumerator();

                // The layout items are used in turn, starting again at the first, until the contents
                // run out, an item is of an unknown kind, or a whole pass consumes no contents.
                BaseReportElement passStart = null;
                int i = 0;
                while (true)
                {
                    if (block.Contents[i] is LayoutReference)
                    {
                        if (!RenderItem(itr))
                        {
                            break;
                        }
                    }
                    else if (block.Contents[i] is LayoutBlock)
                    {
                        if (!RenderBlock(block.Contents[i] as LayoutBlock, itr, null))
                        {
                            break;
                        }
                    }
                    else if (block.Contents[i] is LayoutTable)
                    {
                        if (!RenderLTable(block.Contents[i] as LayoutTable, itr))
                        {
                            break;
                        }
                        // A paragraph follows each layout table so the next item does not join it.
                        m_App.Selection.TypeParagraph();
                    }
                    else
                    {
                        break;
                    }
                    // Example: for a block with two references and five contents, the first pass
                    // draws e1 and e2 and stores e2, and the second draws e3 and e4. The third
                    // draws e5, then the second reference finds no next element and the loop ends.
                    i = (i + 1) % block.Contents.Length;
                    if (i == 0)
                    {
                        // A pass that leaves the current element unchanged drew nothing, so
                        // repeating it would never end.
                        if (itr.Current == passStart)
                        {
                            break;
                        }
                        passStart = itr.Current;
                    }
                }
            }
            else  //No layout exists
            {
                // Here the repeater's own setting controls formatting, whereas RenderItem uses
                // each element's own setting.
                bool ignoreFormatting = m_IsTable ? m_Table.IgnoreFormatting : m_Repeat.IgnoreFormatting;
                foreach (BaseReportElement element in cell.Contents)
                {
                    if (element is TextFrame)
                    {
                        DrawTextFrame.RenderInline(m_App, element as TextFrame, m_Renderer, !ignoreFormatting);
                        m_App.Selection.TypeParagraph();
                    }
                    else
                    {
                        // Elements other than text frames go to the drawer the renderer returns
                        // for them, with no paragraph added.
                        m_Renderer.GetDrawer(element).Render();
                    }
                }
            }
        }

        /// <summary>
        /// Advances the shared enumerator and draws the element reached, returning false only when
        /// the contents are used up. An element of any other kind is consumed without drawing and
        /// still counts as success.
        /// </summary>
        private bool RenderItem(IEnumerator<BaseReportElement> itr)
        {
            if (itr.MoveNext())
            {
                BaseReportElement item = itr.Current;
                if (item is TextFrame)
                {
                    DrawTextFrame.RenderInline(m_App, item as TextFrame, m_Renderer, !item.IgnoreFormatting);
                }
                else if (item is Image)
                {
                    new DrawImage(m_Renderer, m_App, item).Render();
                }
                else if (item is Chart)
                {
                    DrawChart.RenderInline(item as Chart, m_Renderer, m_App);
                }
                else if (item is HyperLink)
                {
                    DrawHyperlink.RenderInline(item as HyperLink, m_Renderer, m_App);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Draws one layout block, consuming contents in the order of its items. With a cell, the
        /// block's styles go to that Word cell; without one, the block is closed with a paragraph
        /// and styled as a span. Returns false if the contents ran out anywhere inside it.
        /// </summary>
        private bool RenderBlock(LayoutBlock block, IEnumerator<BaseReportElement> itr,
            Cell cell)
        {
            bool returnVal = true;
            Style beforeStyle = (Style)m_App.Selection.Range.get_Style();
            // Start of the block's text, used for the block style range at the end.
            object start = m_App.Selection.Start;
            if (cell != null)
            {
                m_Renderer.ApplyStyle(cell, block.Styles, AReportRenderer.CellBorderType.OUTSIDE_TOPL_CORNER);
            }
            foreach (LayoutItem item in block.Contents ?? new LayoutItem[0])
            {
                // A failed reference stops the block at once, while failed nested blocks or tables
                // set the result and let the remaining items run.
                if (item is LayoutReference)
                {
                    if (!RenderItem(itr))
                    {
                        returnVal = false;
                        break;
                    }
                }
                else if (item is LayoutBlock)
                {
                    if (!RenderBlock(item as LayoutBlock, itr, null))
                    {
                        returnVal = false;
                    }
                }
                else if (item is LayoutTable)
                {
                    if (!RenderLTable(item as LayoutTable, itr))
                    {
                        returnVal = false;
                    }
                    m_App.Selection.TypeParagraph();
                }
            }
            // The end is taken before the paragraph is typed, so the block style covers the drawn
            // text but not the new paragraph mark.
            if (cell == null)
            {
                object end = m_App.Selection.End;
                m_App.Selection.TypeParagraph();
                m_Renderer.ApplyBlockStyle(m_App.ActiveDocument.Range(ref start, ref end), block.Styles);
            }
            return returnVal;
        }

        /// <summary>
        /// Repeats the layout table's row pattern, adding tbl.Rows Word rows per pass, until the
        /// contents run out. It then deletes the rows from the failed pattern row onward, keeping
        /// the failed row when earlier cells of it already hold drawn contents.
        /// </summary>
        private bool RenderLTable(LayoutTable tbl, IEnumerator<BaseReportElement> itr)
        {
            bool returnVal = true;
            object behavior = WdDefaultTableBehavior.wdWord9TableBehavior;
            object autoFitBehavior = WdAutoFitBehavior.wdAutoFitFixed;
            Table wordtbl = m_App.ActiveDocument.Tables.Add(
                m_App.Selection.Range, tbl.Rows, tbl.Cols, ref behavior, ref autoFitBehavior);
            // i counts Word rows across all passes from 0, while j counts rows of the layout
            // pattern. During pass p the table has (p+1) times tbl.Rows rows, and i equals p times
            // tbl.Rows plus j.
            int i = 0;
            // Becomes true once any cell draws and is never reset, so after a drawing pass the
            // loop ends only when contents run out; a layout table without cell blocks stops after
            // one pass.
            bool addRow = false;
            do
            {
                for (int j = 0; j < tbl.Rows && returnVal; j++)
                {
                    bool rowDrawn = false;
                    for (int k = 0; k < tbl.Cols; k++)
                    {
                        Cell c = wordtbl.Cell(i + 1, k + 1);
                        object s = c.Range.Start;
                        m_App.ActiveDocument.Range(ref s, ref s).Select();
                        LayoutBlock cellblk = tbl.getCell(j, k);
                        if (cellblk != null)
                        {
                            if (!RenderBlock(cellblk, itr, c))
                            {
                                returnVal = false;
                                // Example: with tbl.Rows 3, a failure at pattern row 1 of the
                                // second pass with no cell of that row drawn finds 6 rows, deletes
                                // 2 and keeps 4.
                                for (int l = rowDrawn ? j + 1 : j; l < tbl.Rows; l++)
                                {
                                    wordtbl.Rows.Last.Delete();
                                }
                                break;
                            }
                            else
                            {
                                addRow = true;
                                rowDrawn = true;
                            }
                        }
                    }
                    // Still runs after a failure so i stays in step with the Word rows; the outer
                    // loop then stops because returnVal is false.
                    i++;
                }
                if (returnVal && addRow)
                {
                    // One full pattern's worth of rows is appended before the next pass.
                    for (int j = 0; j < tbl.Rows; j++)
                    {
                        object missing = Type.Missing;
                        wordtbl.Rows.Add(ref missing);
                    }
                }
            }
            while (returnVal && addRow);
            wordtbl.Borders.Enable = 0;
            wordtbl.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleNone;
            wordtbl.Borders.InsideLineStyle = WdLineStyle.wdLineStyleNone;
            // The selection ends after the table so the caller's TypeParagraph lands outside it.
            object end = wordtbl.Range.End;
            m_App.ActiveDocument.Range(ref end, ref end).Select();
            return returnVal;
        }
    }
}
