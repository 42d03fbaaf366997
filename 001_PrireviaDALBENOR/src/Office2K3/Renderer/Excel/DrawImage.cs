/*
 * Places a report image element on an Excel worksheet as a picture shape, and later swaps or
 * removes that picture. Every path first writes the bitmap to a temporary file, because the
 * picture is inserted from a file, and deletes the file afterwards. Render and the static
 * RenderInline add a new picture at a cell location and store or return the cells it covers.
 * Render also tags the shape with the element's name. Refresh, Clear and Remove go through
 * ReplaceImages, which finds shapes by that name on every sheet, replaces each one with a new
 * picture or just deletes it, and then restores the active sheet.
 */
using System;
using System.Reflection;
using System.IO;
using System.Drawing;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    public class DrawImage : Prirevia.DALBENOR.Office2K3.ADraw
    {

        /// <summary>
        /// The renderer supplies fetched bitmaps, the current report used for composite styles, and
        /// range expansion.
        /// </summary>
        private ReportRenderer m_renderer;
        private Prirevia.Office.Framework.Excel.Application m_app;
        private Prirevia.DALBENOR.Engine.ReportData.Image m_image;



        /// <summary>
        /// Each argument is cast with as, so an argument of another type leaves the matching field
        /// null instead of throwing here.
        /// </summary>
        public DrawImage(Prirevia.DALBENOR.Office2K3.AReportRenderer renderer, object app, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement image)
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_renderer = renderer as ReportRenderer;
            m_app = app as Prirevia.Office.Framework.Excel.Application;
            m_image = image as Prirevia.DALBENOR.Engine.ReportData.Image;
            logEntry.Exit();
        }


        public override void Render()
        {

            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            // The location is resolved outside the try block, so a location that cannot be
            // resolved is not caught by the handler below.
            Prirevia.Office.Framework.Excel.Range range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, m_image.Location);

            // GetTempFileName creates an empty file on disk, so the finally block deletes it even
            // when no bitmap was saved into it.
            string tempfile = System.IO.Path.GetTempFileName();

            try
            {
                try
                {
                    // An element flagged as having no data gets the blank BMP_SPACE resource
                    // instead of a fetched bitmap, so a tagged picture still exists for Refresh to
                    // find.
                    if (m_image.NoData)
                        m_image.ImageData = Utility.Resource.getImage("BMP_SPACE") as Bitmap;
                    else
                        m_image.ImageData = m_renderer.GetBitmap(m_image.DataSourceURL, m_image.URL);

                    m_image.ImageData.Save(tempfile);
                }
                catch 
                {
                    // A failure while fetching or saving falls back to the BMP_ERROR_IMAGE
                    // resource. If that save also fails, the outer handler logs the error.
                    m_image.ImageData = Utility.Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
                    m_image.ImageData.Save(tempfile);
                }

                float left = range.Left;
                float top = range.Top;
                // Size precedence is composite style size, then HSize/VSize, then the bitmap's
                // pixel size. Example: HSize 0 with a 200-pixel-wide bitmap gives 200, and a style
                // width of 150 then overrides it to 150.
                float width = m_image.HSize > 0 ? m_image.HSize : m_image.ImageData.Width;
                float height = m_image.VSize > 0 ? m_image.VSize : m_image.ImageData.Height;

                COCStyle style = new COCStyle();
                style.GenerateCompositeStyle(m_renderer.CurrentReport, m_image.Style);

                width = style.Width > 0 ? style.Width : width;
                height = style.Height > 0 ? style.Height : height;

                // AddPicture is called with link-to-file false and save-with-document true, so the
                // sheet keeps its own copy and the temporary file can be deleted afterwards.
                Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.DALBENORShape shape = Office2K3.OfficeManager.Excel.DALBENORShape.CreateShape(range.Worksheet.Shapes.AddPicture(tempfile,
                    Office.Framework.Core.MsoTriState.msoFalse, Office.Framework.Core.MsoTriState.msoTrue, left, top, width, height));

                // The element name stored as alternative text is the key that ReplaceImages passes
                // to FindShapes, which is how Refresh, Clear and Remove locate this picture.
                shape.AlternativeText = m_image.Name;

                // Scales by a factor of 1 relative to the picture's original size. This runs after
                // the width and height given to AddPicture.
                shape.ScaleHeight(1.0f, Office.Framework.Core.MsoTriState.msoTrue, Type.Missing);
                shape.ScaleWidth(1.0f, Office.Framework.Core.MsoTriState.msoTrue, Type.Missing);

                // Location is rewritten to the cells under the picture, from its top-left to its
                // bottom-right cell. ReplaceImages later compares a grown picture against this
                // area.
                range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetRange(range.Worksheet, shape.TopLeftCell, shape.BottomRightCell);

                m_image.Location = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetAddress(range);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller continues after a failed
                // image.
                Prirevia.Office.Framework.Log.LogException(ex);
            }
            finally
            {
                //clean up
                if (tempfile != String.Empty)
                    File.Delete(tempfile);
            }

            logEntry.Exit();
        }

        public override void Refresh(bool format)
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            string tempfile = System.IO.Path.GetTempFileName();
            try
            {
                // This is the same fetch-and-fallback as Render, but here no outer handler
                // surrounds the save of the fallback bitmap.
                if (m_image.NoData)
                    m_image.ImageData = Utility.Resource.getImage("BMP_SPACE") as Bitmap;
                else
                    m_image.ImageData = m_renderer.GetBitmap(m_image.DataSourceURL, m_image.URL);

                m_image.ImageData.Save(tempfile);

            }
            catch
            {
                m_image.ImageData = Utility.Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
                m_image.ImageData.Save(tempfile);
            }

            // ReplaceImages takes over the temporary file and deletes it in its own finally block.
            ReplaceImages(tempfile, format);
           
            logEntry.Exit();
        }


        public override void Clear()
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            string tempfile = System.IO.Path.GetTempFileName();
            // Every tagged picture is swapped for the blank BMP_SPACE bitmap without resizing,
            // which leaves a placeholder shape for a later Refresh.
            m_image.ImageData = Utility.Resource.getImage("BMP_SPACE") as Bitmap;
            m_image.ImageData.Save(tempfile);

            ReplaceImages(tempfile, false);

            logEntry.Exit();
        }


        public override void Remove()
        {

            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            
            // An empty path makes ReplaceImages only delete the found shapes and skip deleting any
            // file.
            ReplaceImages(string.Empty, false);

            logEntry.Exit();
        }

        /// <summary>
        /// For each shape tagged with the element name, this inserts the picture from tempfile in
        /// its place and copies the old shape's position, size, rotation, alternative text, click
        /// action and formatting. The old shape is then deleted. An empty tempfile deletes the
        /// shapes without replacing them. When format is true, the new picture is resized and the
        /// element's cell range may be expanded.
        /// </summary>
        private void ReplaceImages(string tempfile, bool format)
        {

            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                System.Collections.ArrayList sheets = new System.Collections.ArrayList();

                // FindShapes fills two parallel lists: list[i] is a matching shape and sheets[i]
                // is the worksheet that holds it.
                Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.FindShapes(m_app, m_image.Name, list, sheets);

                //record current worksheet
                Office.Framework.Excel.Worksheet activeSheet = m_app.ActiveSheet as Office.Framework.Excel.Worksheet;
                Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.DALBENORShape shp;
                Office.Framework.Excel.Shape newImage;
                Office.Framework.Excel.Worksheet shtWrk;

                //loop through those place holders for each shape
                for (int i = 0; i < list.Count; i++)
                {

                    shtWrk = sheets[i] as Office.Framework.Excel.Worksheet;
                    shp = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.DALBENORShape.CreateShape(list[i] as Office.Framework.Excel.Shape);
                    try
                    {
                        if (tempfile != string.Empty)
                        {
                            // Select sheet containing current image
                            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.ActivateWorksheet(shtWrk);

                            //Add New image to location of place holder
                            newImage = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.InsertPicture(shtWrk, tempfile);

                            //Copy attribs from place holder to new image
                            newImage.AlternativeText = shp.AlternativeText;
                            // OnAction carries any macro assigned to the placeholder over to the
                            // new picture.
                            newImage.OnAction = shp.OnAction;
                            newImage.LockAspectRatio = Office.Framework.Core.MsoTriState.msoFalse;                  // Prevents autoscaling
                            // Position and size are copied only after the aspect lock is released,
                            // so setting Height does not also change Width.
                            newImage.Top = shp.Top;
                            newImage.Left = shp.Left;
                            newImage.Height = shp.Height;
                            newImage.Width = shp.Width;
                            newImage.Rotation = shp.Rotation;

                            //copy formatting from placeholder
                            shp.PickUp();
                            // Formatting is copied through PickUp on the old shape and Apply on
                            // the new one. This must happen before the placeholder is deleted in
                            // the finally block.
                            newImage.Apply();


                            //resize image
                            if (format)
                            {

                                // This uses the same size precedence as Render: style size, then
                                // VSize/HSize, then the bitmap's pixel size.
                                float height = m_image.VSize > 0 ? m_image.VSize : m_image.ImageData.Height;
                                float width = m_image.HSize > 0 ? m_image.HSize : m_image.ImageData.Width;

                                COCStyle style = new COCStyle();
                                style.GenerateCompositeStyle(m_renderer.CurrentReport, m_image.Style);

                                width = style.Width > 0 ? style.Width : width;
                                height = style.Height > 0 ? style.Height : height;


                                if (width > -1) newImage.Width = width;

                                if (height > -1) newImage.Height = height;

                                newImage.ScaleHeight(1.0f, Office.Framework.Core.MsoTriState.msoTrue, Type.Missing);
                                newImage.ScaleWidth(1.0f, Office.Framework.Core.MsoTriState.msoTrue, Type.Missing);

                                // Expansion is considered only when the new picture is wider or
                                // taller than the placeholder it replaced. A smaller picture keeps
                                // the current location.
                                bool expand = false;
                                if (shp.Width < newImage.Width) expand = true;
                                if (shp.Height < newImage.Height) expand = true;

                                // only expand if there is data in the cells it will expand to.
                                // then resize image to old size and position
                                if (expand)
                                {
                                    try
                                    {
                                        Prirevia.Office.Framework.Excel.Range range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, m_image.Location);
                                        Prirevia.Office.Framework.Excel.Range rangeGM = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetRange(range.Worksheet, newImage.TopLeftCell, newImage.BottomRightCell);
                                        // Compares the cells under the new picture with the
                                        // element's stored location. Example: a location of 3 rows
                                        // by 2 columns under a picture now covering 5 rows by 2
                                        // columns expands by 2 rows and 0 columns, starting from
                                        // the covered range's offset, and the new address is
                                        // stored as Location. Any failure in this step is ignored.
                                        if (rangeGM.Rows.Count > range.Rows.Count || rangeGM.Columns.Count > range.Columns.Count)
                                        {
                                            range = m_renderer.ExpandRange(Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetOffset(rangeGM)), rangeGM.Rows.Count - range.Rows.Count, rangeGM.Columns.Count - range.Columns.Count);
                                            m_image.Location = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetAddress(range);
                                        }
                                    }
                                    catch { }
                                }


                            }

                        }
                    }
                    finally
                    {
                        // The placeholder is deleted in finally, so it is removed even when
                        // inserting or resizing the new picture throws.
                        shp.Delete();
                    }

                }
                //Activate worksheet which was active at the start
                Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.ActivateWorksheet(activeSheet);
            }
            finally
            {
                // Only a non-empty path is deleted, which matches the empty argument passed by
                // Remove.
                if (tempfile != String.Empty)
                    File.Delete(tempfile);
            }

            logEntry.Exit();

        }

        /// <summary>
        /// Renders the image directly to the worksheet
        /// </summary>
        /// <param name="img">image object</param>
        /// <param name="renderer">Renderer</param>
        /// <param name="app">The Excel application</param>
        /// <param name="location">location</param>
        /// <returns>range covered by the image</returns>
        public static Prirevia.Office.Framework.Excel.Range RenderInline(Prirevia.DALBENOR.Engine.ReportData.Image img, ReportRenderer renderer, Prirevia.Office.Framework.Excel.Application app, string location)
        {
            // Unlike Render, this method sets no alternative text, does not check NoData, and does
            // not write a location back to img.
            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.COCRange range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.COCRange.GetLocation(app, location);
            string tempfile = System.IO.Path.GetTempFileName();

            try
            {
                try
                {
                    img.ImageData = renderer.GetBitmap(img.DataSourceURL, img.URL);

                    img.ImageData.Save(tempfile);

                }
                catch
                {
                    img.ImageData = Utility.Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
                    img.ImageData.Save(tempfile);
                }

                float left = range.Left;
                float top = range.Top;
                // This uses the same precedence as Render: style size, then VSize/HSize, then the
                // bitmap's pixel size.
                float height= img.VSize > 0 ? img.VSize : img.ImageData.Height;
                float width = img.HSize > 0 ? img.HSize : img.ImageData.Width;

                COCStyle style = new COCStyle();
                style.GenerateCompositeStyle(renderer.CurrentReport, img.Style);

                width = style.Width > 0 ? style.Width : width;
                height = style.Height > 0 ? style.Height : height;


                Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.DALBENORShape shape = Office2K3.OfficeManager.Excel.DALBENORShape.CreateShape(range.Worksheet.Shapes.AddPicture(tempfile,
                    Office.Framework.Core.MsoTriState.msoFalse, Office.Framework.Core.MsoTriState.msoTrue, left, top, width, height));

                shape.ScaleHeight(1.0f, Office.Framework.Core.MsoTriState.msoTrue, Type.Missing);
                shape.ScaleWidth(1.0f, Office.Framework.Core.MsoTriState.msoTrue, Type.Missing);

                // range is replaced by the cells under the picture. If anything fails before this
                // line, the method returns the range of the original location instead.
                range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.COCRange.CreateRange(Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetRange(range.Worksheet, shape.TopLeftCell, shape.BottomRightCell));
            }
            catch (Exception ex)
            {
                Prirevia.Office.Framework.Log.LogException(ex);
            }
            finally
            {
                if (tempfile != String.Empty)
                    File.Delete(tempfile);
            }

            return range.ExcelRange;
        }

    }
}
