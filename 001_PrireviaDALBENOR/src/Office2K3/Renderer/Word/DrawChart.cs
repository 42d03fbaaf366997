/*
 * Places a chart picture in the active Word document and later swaps, blanks or removes it. Render
 * gets a bitmap from the renderer, or a blank or error resource, saves it to a temporary file and
 * inserts it either inline at the selection or as a floating shape at the chart's stored position.
 * The chart's name is written as the picture's alternative text, and Refresh, Clear and Remove
 * rely on that name when they call ReplaceImages. ReplaceImages passes it to OfficeUtils for the
 * document body and for every existing header and footer. RenderInline is a static, inline-only
 * variant that also applies the chart's style.
 */
using System;
using System.IO;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using Resource = Prirevia.DALBENOR.Utility.Resource;
using Shape = Prirevia.Office.Framework.Word.Shape;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    public class DrawChart : ADraw
    {
        private ReportRenderer m_renderer;
        private Application m_app;
        private Chart m_image;

        /// <summary>
        /// Each argument is cast with as, so an argument of the wrong type leaves its field null
        /// here instead of throwing.
        /// </summary>
        public DrawChart(AReportRenderer renderer, object app, BaseReportElement chart)
        {
            ILogEntry l = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            m_renderer = renderer as ReportRenderer;
            m_app = app as Application;
            m_image = chart as Chart;
            l.Exit();
        }

        public override void Render()
        {
            ILogEntry l = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            try
            {
                // The temporary file is created before the inner try so that the finally block can
                // delete it whatever happens afterwards.
                string tempName = Path.GetTempFileName();
                try
                {
                    // A failed fetch or save falls back to the error bitmap, so a picture is still
                    // inserted; if that fallback also fails, the outer catch logs the exception.
                    try
                    {
                        if (m_image.NoData)
                        {
                            m_image.ImageData = Resource.getImage("BMP_SPACE") as System.Drawing.Bitmap;
                        }
                        else
                        {
                            m_image.ImageData = m_renderer.GetBitmap(m_image.DataSourceURL, m_image.ImageURL);
                        }
                        m_image.ImageData.Save(tempName);
                    }
                    catch
                    {
                        m_image.ImageData = Resource.getImage("BMP_ERROR_IMAGE") as System.Drawing.Bitmap;
                        m_image.ImageData.Save(tempName);
                    }

                    // These are AddPicture's LinkToFile and SaveWithDocument flags; false then
                    // true embeds the picture, so deleting the temporary file in the finally block
                    // does not break it.
                    object missing = MsoTriState.msoFalse;
                    object save = MsoTriState.msoTrue;
                    Range range = m_app.Selection.Range;
                    object missingvar = System.Type.Missing;

                    if (m_image.ImportInline)
                    {
                        InlineShape newPict;
                        newPict = m_app.ActiveDocument.InlineShapes.AddPicture(tempName, ref missing, ref save, ref range);
                        // The alternative text holds the chart's name, and ReplaceImages later
                        // passes that same name to find this picture.
                        newPict.AlternativeText = m_image.Name;
                        // Collapsing the selection to the picture's end lets the next rendered
                        // element follow the picture instead of replacing it.
                        object end = newPict.Range.End;
                        m_app.ActiveDocument.Range(ref end, ref end).Select();
                    }
                    else
                    {
                        // The floating shape is added while page view and pagination are on, and
                        // both are switched back to normal view and off afterwards; an exception
                        // in between skips that restore.
                        m_app.ActiveWindow.View.Type = WdViewType.wdPageView;
                        m_app.Options.Pagination = true;
                        object top = m_image.RenderTop;
                        object left = m_image.RenderLeft;
                        Shape picture = m_app.ActiveDocument.Shapes.AddPicture(tempName, ref missing, ref save, ref left, ref top, ref missingvar, ref missingvar, ref missingvar);
                        picture.AlternativeText = m_image.Name;
                        m_app.ActiveWindow.View.Type = WdViewType.wdNormalView;
                        m_app.Options.Pagination = false;
                    }
                }
                finally
                {
                    File.Delete(tempName);
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            l.Exit();
        }

        public override void Refresh(bool format)
        {
            ILogEntry l = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // With no data there is nothing to fetch, so the existing pictures are blanked through
            // Clear instead.
            if (m_image.NoData) {
                Clear();
                return;
            }

            // Unlike Render, a failure here is not caught, so an exception in ReplaceImages setup
            // or the fallback save reaches the caller; ReplaceImages deletes the file.
            string tempName = Path.GetTempFileName();
            try
            {
                m_image.ImageData = m_renderer.GetBitmap(m_image.DataSourceURL, m_image.ImageURL);
                m_image.ImageData.Save(tempName);
            }
            catch
            {
                m_image.ImageData = Resource.getImage("BMP_ERROR_IMAGE") as System.Drawing.Bitmap;
                m_image.ImageData.Save(tempName);
            }
            ReplaceImages(tempName);
            l.Exit();
        }

        public override void Clear()
        {
            ILogEntry l = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // Ownership of this temporary file passes to ReplaceImages, which deletes it in its
            // finally block.
            string tempName = Path.GetTempFileName();
            m_image.ImageData = Resource.getImage("BMP_SPACE") as System.Drawing.Bitmap;
            m_image.ImageData.Save(tempName);

            ReplaceImages(tempName);
            l.Exit();
        }

        public override void Remove()
        {
            ILogEntry l = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // An empty path marks removal, and ReplaceImages then skips the file delete because no
            // temporary file exists.
            ReplaceImages(string.Empty);
            l.Exit();
        }

        public void ReplaceImages(string tempfile)
        {
            ILogEntry l = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            try
            {
                // Replace shape in any document.shapes
                OfficeUtils.ReplaceAbsoluteShape(m_app.ActiveDocument.Shapes, m_image.Name, tempfile);
                OfficeUtils.ReplaceInlineShape(m_app.ActiveDocument.InlineShapes, m_image.Name, tempfile);

                // Headers and footers keep their own shape collections, so each section's are
                // scanned separately; Exists skips ones that are not defined.
                foreach (Section section in m_app.ActiveDocument.Sections)
                {
                    foreach (HeaderFooter myHeader in section.Headers)
                    {
                        if (myHeader.Exists)
                        {
                            OfficeUtils.ReplaceAbsoluteShape(myHeader.Shapes, m_image.Name, tempfile);
                            OfficeUtils.ReplaceInlineShape(myHeader.Range.InlineShapes, m_image.Name, tempfile);
                        }
                    }

                    foreach (HeaderFooter myFooter in section.Footers)
                    {
                        if (myFooter.Exists)
                        {
                            OfficeUtils.ReplaceAbsoluteShape(myFooter.Shapes, m_image.Name, tempfile);
                            OfficeUtils.ReplaceInlineShape(myFooter.Range.InlineShapes, m_image.Name, tempfile);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                // Only Remove passes an empty path, and it has no temporary file to delete.
                if (tempfile != string.Empty)
                    File.Delete(tempfile);
            }
            l.Exit();
        }
        /// <summary>
        /// Unlike Render, this static version always inserts inline, applies the chart's style and
        /// leaves the selection where it was. It writes no log entry and exit.
        /// </summary>
        public static void RenderInline(Chart cht, ReportRenderer renderer, Application app)
        {
            try
            {
                string tempName = Path.GetTempFileName();
                try
                {
                    try
                    {
                        if (cht.NoData)
                        {
                            cht.ImageData = Resource.getImage("BMP_SPACE") as System.Drawing.Bitmap;
                        }
                        else
                        {
                            cht.ImageData = renderer.GetBitmap(cht.DataSourceURL, cht.ImageURL);
                        }
                        cht.ImageData.Save(tempName);
                    }
                    catch
                    {
                        cht.ImageData = Resource.getImage("BMP_ERROR_IMAGE") as System.Drawing.Bitmap;
                        cht.ImageData.Save(tempName);
                    }

                    COCStyle compositeStyle = new COCStyle();
                    compositeStyle.GenerateCompositeStyle(renderer.CurrentReport, cht.Style);

                    object missing = MsoTriState.msoFalse;
                    object save = MsoTriState.msoTrue;
                    Range range = app.Selection.Range;

                    InlineShape newPict = app.ActiveDocument.InlineShapes.AddPicture(tempName, ref missing, ref save, ref range);
                    // The style is applied to the new inline picture before it gets its
                    // alternative text.
                    renderer.ApplyStyle(newPict,cht.Style);
                    newPict.AlternativeText = cht.Name;
                }
                finally
                {
                    File.Delete(tempName);
                }

            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
        }
    }
}
