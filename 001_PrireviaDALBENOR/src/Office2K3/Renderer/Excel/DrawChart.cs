/*
 * Places and maintains a report chart as a picture on Excel worksheets. Each operation obtains the
 * chart's bitmap from the renderer, or a stock blank or error bitmap, and saves it to a temporary
 * file, because pictures are inserted from a file path. Render inserts the first picture and
 * records the cells it covers back into the chart's Location. Refresh, Clear and Remove go through
 * ReplaceImages, which finds the existing pictures by the chart's name and swaps or deletes them.
 * ReplaceImages also deletes the temporary file it receives.
 */
using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using Resource = Prirevia.DALBENOR.Utility.Resource;
using Shape = Prirevia.Office.Framework.Excel.Shape;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
  public class DrawChart : ADraw
  {
    private ReportRenderer m_renderer;
    private Application m_app;
    private Prirevia.DALBENOR.Engine.ReportData.Chart m_image;

    /// <summary>
    /// The arguments are converted with "as", so a renderer, application or element of another type
    /// leaves the matching field null.
    /// </summary>
    public DrawChart(AReportRenderer renderer, object app, BaseReportElement chart)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      this.m_renderer = renderer as ReportRenderer;
      this.m_app = app as Application;
      this.m_image = chart as Prirevia.DALBENOR.Engine.ReportData.Chart;
      logEntry.Exit();
    }

    public override void Render()
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      // The chart's stored address string is resolved to a live Range whose Left and Top position
      // the new picture.
      Range location = OfficeUtils.GetLocation(this.m_app, this.m_image.Location);
      string tempFileName = Path.GetTempFileName();
      try
      {
        try
        {
          // A chart flagged as having no data gets the blank stock bitmap instead of a fetch from
          // its data source.
          if (this.m_image.NoData)
            this.m_image.ImageData = Resource.getImage("BMP_SPACE") as Bitmap;
          else
            this.m_image.ImageData = this.m_renderer.GetBitmap(this.m_image.DataSourceURL, this.m_image.ImageURL);
          this.m_image.ImageData.Save(tempFileName);
        }
        catch
        {
          this.m_image.ImageData = Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
          this.m_image.ImageData.Save(tempFileName);
        }
        float left = location.Left;
        float top = location.Top;
        float imageWidth = this.m_image.HSize > 0 ? this.m_image.HSize : this.m_image.ImageData.Width;
        float imageHeight = this.m_image.VSize > 0 ? this.m_image.VSize : this.m_image.ImageData.Height;
        COCStyle cocStyle = new COCStyle();
        cocStyle.GenerateCompositeStyle(this.m_renderer.CurrentReport, this.m_image.Style);
        // Size precedence per dimension is style size, then explicit HSize/VSize, then bitmap
        // size. For example, with HSize 0, a 400-pixel-wide bitmap and style width 0, the width is
        // 400; a style width of 250 gives 250.
        float width = cocStyle.Width > 0f ? cocStyle.Width : imageWidth;
        float height = cocStyle.Height > 0f ? cocStyle.Height : imageHeight;
        DALBENORShape cocShape = DALBENORShape.CreateShape(location.Worksheet.Shapes.AddPicture(tempFileName, MsoTriState.msoFalse, MsoTriState.msoTrue, left, top, width, height));
        // The alternative text is the chart name, the same name ReplaceImages later passes to
        // FindShapes.
        cocShape.AlternativeText = this.m_image.Name;
        // Factor 1 relative to the original size rescales the picture against the size of the
        // inserted image file.
        cocShape.ScaleHeight(1f, MsoTriState.msoTrue, Type.Missing);
        cocShape.ScaleWidth(1f, MsoTriState.msoTrue, Type.Missing);
        // The cells the picture actually spans become the chart's new Location, so later refreshes
        // measure growth against them.
        location = OfficeUtils.GetRange(location.Worksheet, cocShape.TopLeftCell, cocShape.BottomRightCell);
        this.m_image.Location = OfficeUtils.GetAddress(location);
      }
      catch (Exception ex)
      {
        Log.LogException(ex);
      }
      finally
      {
        // The temporary file has been loaded into the workbook by now and can be removed, even
        // after a failure.
        if (tempFileName != string.Empty)
          File.Delete(tempFileName);
      }
      logEntry.Exit();
    }

    public override void Refresh(bool format)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      string tempFileName = Path.GetTempFileName();
      try
      {
        if (this.m_image.NoData)
          this.m_image.ImageData = Resource.getImage("BMP_SPACE") as Bitmap;
        else
          this.m_image.ImageData = this.m_renderer.GetBitmap(this.m_image.DataSourceURL, this.m_image.ImageURL);
        this.m_image.ImageData.Save(tempFileName);
      }
      catch
      {
        this.m_image.ImageData = Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
        this.m_image.ImageData.Save(tempFileName);
      }
      // ReplaceImages owns the temporary file from here on and deletes it.
      this.ReplaceImages(tempFileName, format);
      logEntry.Exit();
    }

    public override void Clear()
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      string tempFileName = Path.GetTempFileName();
      this.m_image.ImageData = Resource.getImage("BMP_SPACE") as Bitmap;
      this.m_image.ImageData.Save(tempFileName);
      this.ReplaceImages(tempFileName, false);
      logEntry.Exit();
    }

    public override void Remove()
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      // An empty path tells ReplaceImages to delete the matching pictures without inserting
      // replacements.
      this.ReplaceImages(string.Empty, false);
      logEntry.Exit();
    }

    private void ReplaceImages(string tempfile, bool format)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      try
      {
        ArrayList shapes = new ArrayList();
        ArrayList sheets = new ArrayList();
        // FindShapes fills the two lists in parallel, so sheets[index] is the worksheet holding
        // shapes[index].
        OfficeUtils.FindShapes(this.m_app, this.m_image.Name, shapes, sheets);
        // The active sheet is saved because each replacement activates the worksheet it works on,
        // and the active sheet is restored after the loop.
        Worksheet activeSheet = this.m_app.ActiveSheet as Worksheet;
        for (int index = 0; index < shapes.Count; ++index)
        {
          Worksheet worksheet = sheets[index] as Worksheet;
          DALBENORShape oldShape = DALBENORShape.CreateShape(shapes[index] as Shape);
          if (tempfile != string.Empty)
          {
            OfficeUtils.ActivateWorksheet(worksheet);
            Shape shape = OfficeUtils.InsertPicture(worksheet, tempfile);
            shape.AlternativeText = oldShape.AlternativeText;
            // OnAction is copied so any macro assigned to the old picture stays attached to the
            // new one.
            shape.OnAction = oldShape.OnAction;
            // Unlocking the aspect ratio lets height and width be copied independently without one
            // resizing the other.
            shape.LockAspectRatio = MsoTriState.msoFalse;
            shape.Top = oldShape.Top;
            shape.Left = oldShape.Left;
            shape.Height = oldShape.Height;
            shape.Width = oldShape.Width;
            shape.Rotation = oldShape.Rotation;
            // PickUp followed by Apply copies the old shape's formatting onto the new shape.
            oldShape.PickUp();
            shape.Apply();
            if (format)
            {
              // An explicit size is used per dimension; otherwise the bitmap's size applies.
              float imageHeight = this.m_image.VSize > 0 ? this.m_image.VSize : this.m_image.ImageData.Height;
              float imageWidth = this.m_image.HSize > 0 ? this.m_image.HSize : this.m_image.ImageData.Width;
              COCStyle cocStyle = new COCStyle();
              cocStyle.GenerateCompositeStyle(this.m_renderer.CurrentReport, this.m_image.Style);
              float width = cocStyle.Width > 0f ? cocStyle.Width : imageWidth;
              float height = cocStyle.Height > 0f ? cocStyle.Height : imageHeight;
              if (width > -1f)
                shape.Width = width;
              if (height > -1f)
                shape.Height = height;
              shape.ScaleHeight(1f, MsoTriState.msoTrue, Type.Missing);
              shape.ScaleWidth(1f, MsoTriState.msoTrue, Type.Missing);
              // Growth is checked only against the old picture's size; shrinking never changes the
              // recorded location.
              bool grown = false;
              if (oldShape.Width < shape.Width)
                grown = true;
              if (oldShape.Height < shape.Height)
                grown = true;
              if (grown)
              {
                try
                {
                  Range location = OfficeUtils.GetLocation(this.m_app, this.m_image.Location);
                  Range range = OfficeUtils.GetRange(location.Worksheet, shape.TopLeftCell, shape.BottomRightCell);
                  // If the new picture spans more rows or columns than the recorded location, the
                  // renderer expands the report by the difference. For example, a 5-row location
                  // with an 8-row picture expands by 3 rows and 0 columns.
                  if (range.Rows.Count > location.Rows.Count || range.Columns.Count > location.Columns.Count)
                  {
                    location = this.m_renderer.ExpandRange(OfficeUtils.GetLocation(this.m_app, OfficeUtils.GetOffset(range)), range.Rows.Count - location.Rows.Count, range.Columns.Count - location.Columns.Count);
                    this.m_image.Location = OfficeUtils.GetAddress(location);
                  }
                }
                catch
                {
                }
              }
            }
          }
          // The old shape is deleted whether or not a replacement was inserted.
          oldShape.Delete();
        }
        OfficeUtils.ActivateWorksheet(activeSheet);
      }
      finally
      {
        if (tempfile != string.Empty)
          File.Delete(tempfile);
      }
      logEntry.Exit();
    }

    /// <summary>
    /// A static variant for a chart placed at an explicit address. It has no no-data check and no
    /// style sizing, and it returns the Excel range the picture covers. If placement fails, it
    /// returns the range of the given address.
    /// </summary>
    public static Range RenderInline(Prirevia.DALBENOR.Engine.ReportData.Chart cht, ReportRenderer renderer, Application app, string location)
    {
      COCRange cocRange = COCRange.GetLocation(app, location);
      string tempFileName = Path.GetTempFileName();
      try
      {
        try
        {
          cht.ImageData = renderer.GetBitmap(cht.DataSourceURL, cht.ImageURL);
          cht.ImageData.Save(tempFileName);
        }
        catch
        {
          cht.ImageData = Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
          cht.ImageData.Save(tempFileName);
        }
        float left = cocRange.Left;
        float top = cocRange.Top;
        float height = cht.VSize > 0 ? cht.VSize : cht.ImageData.Height;
        float width = cht.HSize > 0 ? cht.HSize : cht.ImageData.Width;
        DALBENORShape cocShape = DALBENORShape.CreateShape(cocRange.Worksheet.Shapes.AddPicture(tempFileName, MsoTriState.msoFalse, MsoTriState.msoTrue, left, top, width, height));
        cocShape.AlternativeText = cht.Name;
        cocShape.ScaleHeight(1f, MsoTriState.msoTrue, Type.Missing);
        cocShape.ScaleWidth(1f, MsoTriState.msoTrue, Type.Missing);
        cocRange = COCRange.CreateRange(OfficeUtils.GetRange(cocRange.Worksheet, cocShape.TopLeftCell, cocShape.BottomRightCell));
      }
      catch (Exception ex)
      {
        Log.LogException(ex);
      }
      finally
      {
        if (tempFileName != string.Empty)
          File.Delete(tempFileName);
      }
      return cocRange.ExcelRange;
    }
  }
}
