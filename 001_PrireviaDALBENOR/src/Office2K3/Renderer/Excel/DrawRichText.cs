/*
 * Draws rich text by laying its items out at a staging position, measuring the area they reach,
 * copying that block to the target and then deleting the staging cells. RenderArray walks the item
 * tree and returns the next free column and row. RenderText and RenderList feed it positions, and
 * RenderRichText turns the result into a copy. The copied area gets the element's name, which
 * Clear, Refresh and Remove later resolve, so Render must run before them.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
  public class DrawRichText : ADraw
  {
    private ReportRenderer m_Renderer;
    private Application m_App;
    private RichText m_Text;

    public DrawRichText(AReportRenderer renderer, object app, BaseReportElement elem)
    {
      this.m_Text = elem as RichText;
      this.m_App = app as Application;
      this.m_Renderer = renderer as ReportRenderer;
    }

    public override void Render()
    {
      Range location = OfficeUtils.GetLocation(this.m_App, this.m_Text.Location);
      if (!this.m_Text.NoData)
        this.RenderRichText(!this.m_Text.IgnoreFormatting, location);
      else
        OfficeUtils.AddNamedRange(this.m_App.ActiveWorkbook, this.m_Text.Name, OfficeUtils.GetAddress(location));
    }

    private void RenderRichText(bool format, Range target)
    {
      string hiddenPos = this.m_Renderer.GetHiddenPos(this.m_Text.Name);
      RangePos rangePos = this.RenderArray(this.m_Text.Contents, hiddenPos);
      Range hiddenRange = OfficeUtils.GetLocation(this.m_App, hiddenPos);
      Range xRange = OfficeUtils.GetLocation(this.m_App, rangePos.nextX);
      Range yRange = OfficeUtils.GetLocation(this.m_App, rangePos.nextY);
      // The offsets are measured from the staging origin. With the origin at row 10 and the last
      // row reached at 14, the offset is 14 - 10 = 4 rows. The same offsets are applied to the target
      // later.
      object rowOffset = yRange.Row - hiddenRange.Row;
      object columnOffset = xRange.Column - hiddenRange.Column;
      Range endRange = hiddenRange.get_Offset(rowOffset, columnOffset);
      Range pasteRange = this.m_App.get_Range(hiddenRange, endRange);
      target = this.m_Renderer.ExpandRange(target, pasteRange.Rows.Count, pasteRange.Columns.Count);
      // With formatting, Copy carries values and formats to target. Without it, the block goes to
      // the clipboard and only values are pasted. The staging cells are then deleted with the
      // cells below shifted up, which empties the staging area.
      if (format)
        pasteRange.Copy(target);
      else
      {
        pasteRange.Copy(Type.Missing);
        target.PasteSpecial(XlPasteType.xlPasteValues, XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
      }
      pasteRange.Delete(XlDirection.xlUp);
      Range targetEnd = target.get_Offset(rowOffset, columnOffset);
      OfficeUtils.AddNamedRange(this.m_App.ActiveWorkbook, this.m_Text.Name, OfficeUtils.GetAddress(this.m_App.get_Range(target, targetEnd)));
    }

    private RangePos RenderArray(RTItem[] items, string location)
    {
      // location is where the next item goes, and offset is the start of the next line, the cell
      // below. Plain text moves one column right, while text holding a newline ends the line, so
      // the next item starts at offset. From A10, text at A10 moves location to B10; newline text
      // at B10 then moves it to A11 and offset to A12. Divs and lists resume on the row below the
      // lowest point reached.
      string offset = OfficeUtils.GetOffset(OfficeUtils.GetLocation(this.m_App, location));
      string maxX = location;
      string maxY = location;
      foreach (RTItem rtItem in items)
      {
        if (rtItem is RTText)
        {
          if (!this.RenderText(rtItem as RTText, location))
          {
            location = OfficeUtils.GetHorizontalOffset(OfficeUtils.GetLocation(this.m_App, location));
            maxX = this.m_Renderer.UpdateXPos(maxX, location);
          }
          else
          {
            location = offset;
            offset = OfficeUtils.GetOffset(OfficeUtils.GetLocation(this.m_App, location));
            maxY = this.m_Renderer.UpdateYPos(maxY, location);
          }
        }
        else if (rtItem is RTDiv)
        {
          RangePos rangePos = this.RenderArray((rtItem as RTDiv).Contents, location);
          maxX = this.m_Renderer.UpdateXPos(maxX, rangePos.nextX);
          maxY = this.m_Renderer.UpdateYPos(maxY, rangePos.nextY);
          offset = OfficeUtils.GetOffset(OfficeUtils.GetLocation(this.m_App, maxY));
          location = offset;
        }
        else if (rtItem is RTList)
        {
          RangePos rangePos = this.RenderList(rtItem as RTList, location);
          maxX = this.m_Renderer.UpdateXPos(maxX, rangePos.nextX);
          maxY = this.m_Renderer.UpdateYPos(maxY, rangePos.nextY);
          offset = OfficeUtils.GetOffset(OfficeUtils.GetLocation(this.m_App, maxY));
          location = offset;
        }
      }
      return new RangePos(maxX, maxY, false);
    }

    /// <summary>
    /// Returns true when the text holds a newline, which RenderArray treats as the end of a line.
    /// Only text without a newline takes the rich text's unique name when its own name is null or
    /// blank.
    /// </summary>
    private bool RenderText(RTText text, string location)
    {
      if (text.Text.FormattedValue.Contains("\n"))
      {
        text.Text.FormattedValue.Replace("\n", string.Empty);
        DrawTextFrame.RenderInline(text.Text, this.m_Renderer, this.m_App, location);
        return true;
      }
      if (text.Text != null && (text.Text.UniqueName == null || text.Text.UniqueName.Trim().Equals(string.Empty)))
        text.Text.UniqueName = this.m_Text.UniqueName;
      DrawTextFrame.RenderInline(text.Text, this.m_Renderer, this.m_App, location);
      return false;
    }

    private RangePos RenderList(RTList list, string location)
    {
      OfficeUtils.GetOffset(OfficeUtils.GetLocation(this.m_App, location));
      string itemPos = location;
      int index = 1;
      string maxX = itemPos;
      string maxY = itemPos;
      foreach (RTListItem rtListItem in list.Items)
      {
        // Ordered lists write a 1-based number in text format ("@") in the first column and start
        // the item one cell to the right. Each item begins on the row below the lowest point
        // reached by the items before it.
        if (list.IsOrderList)
        {
          Range cell = OfficeUtils.GetLocation(this.m_App, itemPos);
          ReportRenderer.ApplyFormat(cell, "@");
          ReportRenderer.RenderCell(cell, index.ToString());
          itemPos = OfficeUtils.GetHorizontalOffset(cell);
          ++index;
        }
        RangePos rangePos = this.RenderArray(rtListItem.items, itemPos);
        maxY = this.m_Renderer.UpdateYPos(maxY, rangePos.nextY);
        maxX = this.m_Renderer.UpdateXPos(maxX, rangePos.nextX);
        itemPos = OfficeUtils.GetOffset(OfficeUtils.GetLocation(this.m_App, maxY));
      }
      return new RangePos(maxX, maxY, false);
    }

    /// <summary>
    /// ClearContents removes values but keeps formatting. Remove instead uses Clear, which also
    /// drops formats, and then deletes the name.
    /// </summary>
    public override void Clear()
    {
      OfficeUtils.GetLocation(this.m_App, this.m_Text.Name).ClearContents();
    }

    public override void Refresh(bool format)
    {
      this.Clear();
      if (this.m_Text.NoData)
        return;
      // Redrawing happens at the named range, which RenderRichText expands to the new block's size
      // before binding the name again.
      this.RenderRichText(format, OfficeUtils.GetLocation(this.m_App, this.m_Text.Name));
    }

    public override void Remove()
    {
      OfficeUtils.GetLocation(this.m_App, this.m_Text.Name).Clear();
      OfficeUtils.RemoveNamedRange(this.m_App, this.m_Text.Name);
    }
  }
}
