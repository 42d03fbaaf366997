/*
 * Draws a repeating group of report elements, or a grid of such groups, in a staging area and then
 * copies the finished block to its place on the sheet. Elements are pulled one at a time from a
 * single enumerator over the repeater's contents. The layout tree decides where each element
 * lands: references place an element and advance to the right, while blocks and tables stack
 * below. Each layout method returns a RepeaterObj with the next free column and row and whether an
 * element was used. Render binds a workbook name over the copied range, and Clear, Refresh and
 * Remove find the area through that name.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    using System;
    using System.Collections.Generic;
    using Prirevia.DALBENOR.Engine;
    using Prirevia.DALBENOR.Engine.DataSource;
    using Prirevia.DALBENOR.Engine.ReportData;
    using Prirevia.DALBENOR.CommonUI;
    using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using TextFrame = Prirevia.DALBENOR.Engine.ReportData.TextFrame;

    public class DrawRepeater : ADraw
    {
        /// <summary>
        /// The layout methods pass this back through UIResult. pos holds the next free cell to the
        /// right (nextX) and below (nextY). hasItem is false when the enumerator ran out before
        /// anything was drawn.
        /// </summary>
        internal struct RepeaterObj
        {
            internal RangePos pos;
            internal bool hasItem;

            internal RepeaterObj(RangePos ps, bool ht)
            {
                this.pos = ps;
                this.hasItem = ht;
            }
        }

        #region instanceVars

        private ReportRenderer m_renderer;

        private Application m_app;

        private Repeater m_repeater;

        private RepeaterTable m_Table;

        /// <summary>
        /// Records which of m_Table and m_repeater the constructor set. The other stays null, so
        /// each method branches on this flag before using either.
        /// </summary>
        private bool m_IsTable;

        #endregion instanceVars
        
        #region constructors

        public DrawRepeater(AReportRenderer render, object app, BaseReportElement element, bool isTable)
        {
            m_renderer = render as ReportRenderer;

            m_app = app as Application;

            if (isTable)
            {
                this.m_IsTable = true;
                this.m_Table = element as RepeaterTable;
            }
            else
            {
                this.m_IsTable = false;
                this.m_repeater = element as Repeater;
            }
        }
        #endregion constructors
        
        #region public methods
        
        public override void Render()
        {
            if (this.m_IsTable)
            {
                if (!this.m_Table.NoData)
                {
                    RenderTable(null);
                }
                else
                {
                    // With no data nothing is drawn, but the name is still bound to the single
                    // location cell so Clear, Refresh and Remove have a range to resolve.
                    Range location = OfficeUtils.GetLocation(this.m_app, m_Table.Location);
                    OfficeUtils.AddNamedRange(this.m_app.ActiveWorkbook, this.m_Table.Name, OfficeUtils.GetAddress(location));
                }
            }
            else if (!this.m_repeater.NoData)
            {
                RenderRepeater(null);
            }
            else
            {
                Range location = OfficeUtils.GetLocation(this.m_app, this.m_repeater.Location);
                OfficeUtils.AddNamedRange(this.m_app.ActiveWorkbook, this.m_repeater.Name, OfficeUtils.GetAddress(location));
            }
        }

        private void RenderTable(String target)
        {
            // The sheet that was active before staging is kept because adding the template sheet
            // makes the new sheet active. fromSheet is activated again before the copy back.
            Worksheet fromSheet = this.m_app.ActiveWorkbook.ActiveSheet as Worksheet;

            // The template sheet name joins the report and table names and is cut to 30 characters
            // to fit Excel's sheet-name limit. If a sheet with that name already exists, it is
            // reused and staging starts at A1.
            string templateName = m_renderer.CurrentReport.UniqueName + this.m_Table.Name;

            if (templateName.Length > 30)
            {
                templateName = templateName.Substring(0, 30);
            }

            string range;
            if (this.m_app.Sheets.Contains(templateName))
            {
                Worksheet sheet = this.m_app.Sheets[templateName] as Worksheet;

                range = OfficeUtils.GetAddress(sheet.get_Range("A1", Type.Missing));
            }
            else
            {
                // Add Hidden worksheet
                Worksheet templateSheet = this.m_app.ActiveWorkbook.Worksheets.Add(fromSheet.UnderlyingCOMObject, Type.Missing, Type.Missing, Type.Missing) as Worksheet;
                templateSheet.Name = templateName;
                range = OfficeUtils.GetAddress(OfficeUtils.GetLocation(this.m_app, string.Empty));
                templateSheet.Visible = Prirevia.Office.Framework.Excel.XlSheetVisibility.xlSheetVeryHidden;
            }

            // Render repeater to the hidden worksheet
            Range startCell = OfficeUtils.GetLocation(this.m_app, range);
            Range cell = startCell;

            string xPos = range;
            string yPos = range;

            // Each row of repeaters starts at xPos, the cell below the lowest point reached so
            // far. Each repeater in a row is drawn just to the right of the one before it. A null
            // cell ends that row early, but later rows still run.
            for (int row = 0; row < this.m_Table.Rows; row++)
            {
                cell = OfficeUtils.GetLocation(this.m_app, xPos);

                for (int col = 0; col < this.m_Table.Columns; col++)
                {
                    Repeater repeater = this.m_Table.GetCell(row, col);

                    if (repeater == null)
                    {
                        break;
                    }

                    Range renderedItem = RenderCell(cell, repeater);

                    string next = OfficeUtils.GetHorizontalOffset(renderedItem);

                    // Despite the names, xPos keeps the lowest next-row position and yPos the
                    // rightmost next-column position over all repeaters.
                    xPos = m_renderer.UpdateYPos(xPos, OfficeUtils.GetOffset(renderedItem));
                    yPos = m_renderer.UpdateXPos(yPos, OfficeUtils.GetHorizontalOffset(renderedItem));

                    cell = OfficeUtils.GetLocation(this.m_app, next);
                }
            }

            // Both positions point one past the drawn area, which is why one more is subtracted.
            // With staging at row 1 and xPos at row 6, the row offset is 4, so the copied block
            // covers rows 1 to 5.
            object rows = OfficeUtils.GetLocation(this.m_app, xPos).Row - startCell.Row - 1;
            object cols = OfficeUtils.GetLocation(this.m_app, yPos).Column - startCell.Column - 1;

            Range end = startCell.get_Offset(rows, cols);
            

            fromSheet.Activate();

            Range fromRange = this.m_app.get_Range(startCell, end);

            // An empty target means a first render: the block goes to the element's Location and
            // the name is created over a range of the same size. On refresh the target is the
            // existing name, expanded to the block's size, and the name is left as it is.
            if (string.IsNullOrEmpty(target))
            {
                fromRange.Copy(OfficeUtils.GetLocation(this.m_app, this.m_Table.Location));

                startCell = OfficeUtils.GetLocation(this.m_app, this.m_Table.Location);
                end = startCell.get_Offset(fromRange.Rows.Count - 1, fromRange.Columns.Count - 1);

                OfficeUtils.AddNamedRange(this.m_app.ActiveWorkbook, this.m_Table.Name, OfficeUtils.GetAddress(this.m_app.get_Range(startCell, end)));
            }
            else
            {
                Range toRange = OfficeUtils.GetLocation(this.m_app, target);

                toRange = m_renderer.ExpandRange(toRange, fromRange.Rows.Count, fromRange.Columns.Count);
                fromRange.Copy(toRange);
            }
        }

        private void RenderRepeater(String target)
        {
            Worksheet fromSheet = this.m_app.ActiveWorkbook.ActiveSheet as Worksheet;

            // The renderer supplies a staging position for this repeater's name. The whole
            // repeater is drawn there, and only the resulting block is copied to the sheet.
            string range = m_renderer.GetHiddenPos(this.m_repeater.Name);

            Range startCell = OfficeUtils.GetLocation(this.m_app, range);
            Range endCell = RenderCell(startCell, this.m_repeater);

            
            fromSheet.Activate();

            if (string.IsNullOrEmpty(target))
            {
                endCell.Copy(OfficeUtils.GetLocation(this.m_app, this.m_repeater.Location));

                startCell = OfficeUtils.GetLocation(this.m_app, this.m_repeater.Location);
                Range end = startCell.get_Offset(endCell.Rows.Count - 1, endCell.Columns.Count - 1);

                OfficeUtils.AddNamedRange(this.m_app.ActiveWorkbook, this.m_repeater.Name, OfficeUtils.GetAddress(this.m_app.get_Range(startCell, end)));
            }
            else
            {
                Range cell = OfficeUtils.GetLocation(this.m_app, target);

                cell = m_renderer.ExpandRange(cell, endCell.Rows.Count, endCell.Columns.Count);
                endCell.Copy(cell);
            }
        }

        private Range RenderCell(Range startCell, Repeater repeater)
        {
            // Every layout call below shares this one enumerator, so each element is used once. An
            // element's position in Contents decides which layout slot it fills.
            IEnumerator<BaseReportElement> itr = repeater.Contents.GetEnumerator();

            LayoutBlock item;

            if (this.m_IsTable)
            {
                item = this.m_renderer.CurrentReport.ReportLayout.ItemLayouts[this.m_Table.ID];
            }
            else
            {
                item = this.m_renderer.CurrentReport.ReportLayout.ItemLayouts[this.m_repeater.ID];
            }

            String startPos = OfficeUtils.GetAddress(startCell);
            String currXPos = startPos;
            String currYPos = startPos;
            String xNextPos = startPos;

            if (item != null)
            {
                // The layout is cycled: when the index passes the last entry it wraps to 0, so the
                // pattern repeats while entries keep using elements. The loop ends only at the
                // break, which is reached when an entry finds no element left or is of a kind not
                // handled here.
                for (int contentIndex = 0; contentIndex <= item.Contents.Length; contentIndex++)
                {
                    if (contentIndex >= item.Contents.Length)
                        contentIndex = 0;

                    if (item.Contents[contentIndex] is LayoutBlock)
                    {
                        RepeaterObj ro = (RepeaterObj)RenderBlock(item.Contents[contentIndex] as LayoutBlock, xNextPos, currYPos, itr).ResultObject;

                        currXPos = m_renderer.UpdateXPos(currXPos, ro.pos.nextX);
                        currYPos = m_renderer.UpdateYPos(currYPos, ro.pos.nextY);
                        if (ro.hasItem)
                        {
                            // Blocks and tables stack, so the next entry starts below; references
                            // sit side by side, so after a reference the next entry starts to the
                            // right.
                            xNextPos = ro.pos.nextY;
                            continue;
                        }
                    }
                    else if (item.Contents[contentIndex] is LayoutReference)
                    {
                        RepeaterObj ro = (RepeaterObj)RenderReference(item.Contents[contentIndex] as LayoutReference, xNextPos, currYPos, itr).ResultObject;

                        currXPos = m_renderer.UpdateXPos(currXPos, ro.pos.nextX);
                        currYPos = m_renderer.UpdateYPos(currYPos, ro.pos.nextY);
                        if (ro.hasItem)
                        {
                            xNextPos = ro.pos.nextX;
                            continue;
                        }
                    }
                    else if (item.Contents[contentIndex] is LayoutTable)
                    {
                        RepeaterObj ro = (RepeaterObj)RenderTable(item.Contents[contentIndex] as LayoutTable, xNextPos, currYPos, itr).ResultObject;

                        currXPos = m_renderer.UpdateXPos(currXPos, ro.pos.nextX);
                        currYPos = m_renderer.UpdateYPos(currYPos, ro.pos.nextY);
                        if (ro.hasItem)
                        {
                            xNextPos = ro.pos.nextY;
                            continue;
                        }
                    }
                    break;
                }
            }

            
            // Elements left over after the layout stopped are drawn in a row, each to the right of
            // the last. When item is null, all elements are drawn this way.
            while (itr.MoveNext())
            {
                BaseReportElement element = itr.Current;
                element.Location = xNextPos;
                RangePos nextPos = (RangePos)m_renderer.RenderReport(element).ResultObject;

                currXPos = m_renderer.UpdateXPos(currXPos, nextPos.nextX);
                currYPos = m_renderer.UpdateYPos(currYPos, nextPos.nextY);
                xNextPos = nextPos.nextX;
            }

            Range currXCell = OfficeUtils.GetLocation(this.m_app, currXPos);
            Range currYCell = OfficeUtils.GetLocation(this.m_app, currYPos);

            // currYPos and currXPos are one past the furthest row and column, so subtracting one
            // more gives the offset of the last drawn cell from startCell.
            object rows = currYCell.Row - startCell.Row - 1;
            object cols = currXCell.Column - startCell.Column - 1;

            Range range = startCell.get_Offset(rows, cols);

            return this.m_app.get_Range(startCell, range);
        }
        
        public IResult RenderReference(LayoutReference item, String currXpos, String currYpos, IEnumerator<BaseReportElement> itr)
        {
            UIResult uir = new UIResult();
            // Each call uses exactly one element. TextFrame, Chart, HyperLink and Image elements
            // are drawn inline at currXpos, and their extent becomes the cells right of and below
            // the drawn range. Any other element goes through the renderer's general path, with
            // its Location moved to currXpos.
            if (itr.MoveNext())
            {
                BaseReportElement element = itr.Current;
                RepeaterObj ro;

                if (element is TextFrame)
                {
                    Range location = DrawTextFrame.RenderInline(element as TextFrame, this.m_renderer, this.m_app, currXpos);

                    RangePos extents = new RangePos(OfficeUtils.GetHorizontalOffset(location), OfficeUtils.GetOffset(location), false);
                    ro = new RepeaterObj(extents, true);
                    uir.SetObject(ro);
                }
                else if (element is Prirevia.DALBENOR.Engine.ReportData.Chart)
                {
                    Range location = DrawChart.RenderInline(element as Prirevia.DALBENOR.Engine.ReportData.Chart, this.m_renderer, this.m_app, currXpos);

                    RangePos extents = new RangePos(OfficeUtils.GetHorizontalOffset(location), OfficeUtils.GetOffset(location), false);
                    ro = new RepeaterObj(extents, true);
                    uir.SetObject(ro);
                }
                else if (element is HyperLink)
                {
                    Range location = DrawHyperlink.RenderInline(element as HyperLink, this.m_renderer, this.m_app, currXpos);

                    RangePos extents = new RangePos(OfficeUtils.GetHorizontalOffset(location), OfficeUtils.GetOffset(location), false);
                    ro = new RepeaterObj(extents, true);
                    uir.SetObject(ro);
                }
                else if (element is Image)
                {
                    Range location = DrawImage.RenderInline(element as Image, this.m_renderer, this.m_app, currXpos);

                    RangePos extents = new RangePos(OfficeUtils.GetHorizontalOffset(location), OfficeUtils.GetOffset(location), false);
                    ro = new RepeaterObj(extents, true);
                    uir.SetObject(ro);
                }
                else
                {
                    element.Location = currXpos;

                    RangePos pos = (RangePos)this.m_renderer.RenderReport(element).ResultObject;

                    ro = new RepeaterObj(pos, true);
                    uir.SetObject(ro);
                }
            }
            else
            {
                // With the enumerator exhausted, hasItem is false, which tells each caller to stop
                // walking the layout.
                uir.SetObject(new RepeaterObj(new RangePos(), false));
            }

            return uir;
        }

        /// <summary>
        /// Repeats the whole grid of blocks until a block finds no element left. Each new row
        /// starts at extYPos, below the lowest point drawn so far, and each block in a row starts
        /// right of the previous one. hasAnItemLastRow is never reset once set, so a grid holding
        /// any block runs until the enumerator is empty, and a grid with no blocks runs once.
        /// currYPos goes to every block unchanged.
        /// </summary>
        public IResult RenderTable(LayoutTable table, String currXPos, String currYPos, IEnumerator<BaseReportElement> itr)
        {
            string extXPos = currXPos;
            string extYPos = currYPos;
            string xNextPos = currXPos;

            bool hasAElement = false;
            bool hasAnItemLastRow = false;
            bool exhausted = false;
            do
            {
                for (int r = 0; r < table.Rows; r++)
                {
                    for (int c = 0; c < table.Cols; ++c)
                    {
                        LayoutBlock block = table.getCell(r, c);
                        if (block != null)
                        {
                            RepeaterObj ro = (RepeaterObj)RenderBlock(block, xNextPos, currYPos, itr).ResultObject;

                            if (!ro.hasItem)
                            {
                                exhausted = true;
                                break;
                            }
                            hasAElement = true;
                            extXPos = m_renderer.UpdateXPos(extXPos, ro.pos.nextX);
                            extYPos = m_renderer.UpdateYPos(extYPos, ro.pos.nextY);

                            xNextPos = ro.pos.nextX;

                            hasAnItemLastRow = true;
                        }
                    }
                    if (exhausted)
                    {
                        break;
                    }
                    xNextPos = extYPos;
                }
            }
            while (hasAnItemLastRow && !exhausted);

            // hasAElement reports whether any block drew something, so a table whose first block
            // found the enumerator empty tells its caller to stop.
            RepeaterObj ret = new RepeaterObj(new RangePos(extXPos, extYPos, false), hasAElement);
            UIResult uir = new UIResult();

            uir.SetObject(ret);

            return uir;
        }

        public IResult RenderBlock(LayoutBlock block, String currXPos, String currYPos, IEnumerator<BaseReportElement> itr)
        {
            UIResult uir = new UIResult();

            // startCell anchors the rectangle that gets the block style once the children are
            // drawn.
            Range startCell = OfficeUtils.GetLocation(this.m_app, currXPos);

            if (block.Contents != null)
            {
                string extXPos = currXPos;
                string extYPos = currYPos;
                string xNextPos = currXPos;

                bool hasAElement = false;
                foreach (LayoutItem element in block.Contents)
                {
                    // After a reference, the next child goes to the right of the block's extent
                    // unless the reference reported a table, in which case it goes below. Nested
                    // blocks and tables always push the next child below.
                    if (element is LayoutReference)
                    {
                        RepeaterObj ro = (RepeaterObj)RenderReference(element as LayoutReference, xNextPos, extYPos, itr).ResultObject;

                        if (!ro.hasItem)
                        {
                            // Stopping at the first child with no element leaves the rest of the
                            // block empty. If nothing was drawn, hasItem is reported as false.
                            break;
                        }

                        hasAElement = true;
                        // The extents are built up across parts, so they cover the furthest
                        // reach of every part drawn so far.
                        extXPos = m_renderer.UpdateXPos(extXPos, ro.pos.nextX);
                        extYPos = m_renderer.UpdateYPos(extYPos, ro.pos.nextY);

                        if (!ro.pos.isTable)
                        {
                            xNextPos = extXPos;
                        }
                        else
                        {
                            xNextPos = extYPos;
                        }
                    }
                    else if (element is LayoutBlock)
                    {
                        RepeaterObj ro = (RepeaterObj)RenderBlock(element as LayoutBlock, xNextPos, extYPos, itr).ResultObject;

                        if (!ro.hasItem)
                        {
                            break;
                        }

                        hasAElement = true;
                        extXPos = m_renderer.UpdateXPos(extXPos, ro.pos.nextX);
                        extYPos = m_renderer.UpdateYPos(extYPos, ro.pos.nextY);

                        xNextPos = extYPos;
                    }
                    else if (element is LayoutTable)
                    {
                        RepeaterObj ro = (RepeaterObj)RenderTable(element as LayoutTable, xNextPos, extYPos, itr).ResultObject;

                        if (!ro.hasItem)
                        {
                            break;
                        }

                        hasAElement = true;
                        extXPos = m_renderer.UpdateXPos(extXPos, ro.pos.nextX);
                        extYPos = m_renderer.UpdateYPos(extYPos, ro.pos.nextY);

                        xNextPos = extYPos;
                    }
                }
                //If we added any elements, format the block
                if (hasAElement)
                {
                    // The styled rectangle runs from startCell to one row above extYPos and one
                    // column left of extXPos. With startCell at B2, extYPos in row 5 and extXPos
                    // in column E, both offsets are 2, so the styled range is B2:D4.
                    Range endCell = OfficeUtils.GetLocation(this.m_app, extYPos);
                    Range extentCell = OfficeUtils.GetLocation(this.m_app, extXPos);
                    object rows = endCell.Row - startCell.Row - 1;
                    object cols = extentCell.Column - startCell.Column - 1;

                    Range range = startCell.get_Offset(rows, cols);
                    Range toRange = this.m_app.get_Range(startCell, range);

                    m_renderer.ApplyBlockStyle(toRange, block.Styles);
                }
                Prirevia.DALBENOR.CommonUI.UIResult resUI = new Prirevia.DALBENOR.CommonUI.UIResult();
                resUI.SetObject(new RepeaterObj(new RangePos(extXPos, extYPos, false), hasAElement));
                return resUI;
            }

            // A block with no contents uses no element and reports the unchanged position with
            // hasItem false.
            uir.SetObject(new RepeaterObj(new RangePos(currXPos, currYPos, false), false));
            return uir;
        }

        public override void Clear()
        {
            // Range.Clear does not remove shapes, so shapes inside the named range are deleted
            // first. Clear then removes both values and formats.
            Range rng;
            if (this.m_IsTable)
            {
                rng = OfficeUtils.GetLocation(this.m_app, m_Table.Name);
                this.DeleteShapesInRange(rng);
                rng.Clear();
            }
            else
            {
                rng = OfficeUtils.GetLocation(this.m_app, m_repeater.Name);
                this.DeleteShapesInRange(rng);
                rng.Clear();
            }
        }

        public override void Refresh(Boolean format)
        {
            // Redrawing goes into the existing named range rather than the element's Location, so
            // the area keeps its name and position.
            Clear();

            if (this.m_IsTable)
            {
                if (!this.m_Table.NoData)
                {
                    RenderTable(m_Table.Name);
                }
            }
            else if (!this.m_repeater.NoData)
            {
                RenderRepeater(m_repeater.Name);
            }
        }

        public override void Remove()
        {
            Clear();

            if (this.m_IsTable)
            {
                OfficeUtils.RemoveNamedRange(this.m_app, this.m_Table.Name);
            }
            else
            {
                OfficeUtils.RemoveNamedRange(this.m_app, this.m_repeater.Name);
            }
        }

        /// <summary>
        /// A shape is deleted only when both its top-left and bottom-right cells lie inside rng;
        /// shapes that only overlap the edge are kept. For rng B2:D5, the bounds are rows 2 to 2 +
        /// 4 - 1 = 5 and columns 2 to 4.
        /// </summary>
        public void DeleteShapesInRange(Range rng)
        {
            System.Collections.IEnumerator myEnumerator =
                rng.Worksheet.Shapes.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                Shape shp = myEnumerator.Current as Shape;
                if (shp.TopLeftCell.Row >= rng.Row &&
                    shp.BottomRightCell.Row <= rng.Row + rng.Rows.Count - 1)
                {
                    if (shp.TopLeftCell.Column >= rng.Column &&
                        shp.BottomRightCell.Column <= rng.Column + rng.Columns.Count - 1)
                    {
                        shp.Delete();
                    }
                }
            }
        }
        #endregion public methods
    }
}
