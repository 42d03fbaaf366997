/*
 * Draws a report image element into the Word document and later swaps or removes it. Render gets
 * the bitmap and writes it to a temporary file. A blank placeholder is used when the element has
 * no data, and an error bitmap when fetching or saving fails. It then inserts the file either
 * inline at the selection or as a floating shape at the element's render position, and sets the
 * element name as the shape's alternative text. Refresh, Clear and Remove never touch shapes
 * directly: they prepare a temporary file, or an empty path for Remove, and hand it with the
 * element name to ReplaceImages. ReplaceImages passes both to the OfficeUtils replace helpers for
 * the body and for every existing header and footer.
 */
using System;
using System.IO;
using System.Drawing;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;
using Core = Prirevia.Office.Framework.Core;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
	/// <summary>
	/// Imager Render Class
	/// </summary>
    public class DrawImage : ADraw
    {
        #region Private Member Variables
		/// <summary>
		/// Report Renderer
		/// </summary>
        private ReportRenderer m_renderer;
		/// <summary>
		/// Word Application object
		/// </summary>
        private Application m_app;
		/// <summary>
		/// Image Object
		/// </summary>
        private Prirevia.DALBENOR.Engine.ReportData.Image m_image;
        #endregion

        #region Constructor
		/// <summary>
		/// Constructor For the Image Render
		/// </summary>
		/// <param name="renderer">Report renderer</param>
		/// <param name="app">Word Application Object</param>
		/// <param name="image">Image report element to render</param>
        public DrawImage(AReportRenderer renderer, object app,
            BaseReportElement image):base()
        {
            // Each method opens a log entry here and closes it with log.Exit at its end.
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());
            m_renderer = renderer as ReportRenderer;
            m_app = app as Application;
            m_image = image as Prirevia.DALBENOR.Engine.ReportData.Image;
            log.Exit();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Renders the image
        /// </summary>
        public override void Render()
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            try
            {
                // GetTempFileName creates an empty file and returns its path; the finally block
                // below deletes it whether or not the insertion succeeds.
                string filename = Path.GetTempFileName();
                try
                {
                    
                    ///Generate the Image
                    try
                    {
                        // With no data the BMP_SPACE resource is inserted, so a named placeholder
                        // shape still exists for a later Refresh to replace.
                        if (m_image.NoData)
                        {
                            m_image.ImageData =
                                Resource.getImage("BMP_SPACE") as Bitmap;
                        }
                        else
                        {
                            m_image.ImageData = m_renderer.GetBitmap(
                                m_image.DataSourceURL, m_image.URL);
                        }
                        m_image.ImageData.Save(filename);
                    }
                    catch
                    {
                        // Any failure in fetching or saving replaces the data with the error
                        // bitmap, so a picture is still inserted; an exception from this fallback
                        // reaches the outer catch and is only logged.
                        m_image.ImageData =
                            Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
                        m_image.ImageData.Save(filename);
                    }

                    // In AddPicture these go to LinkToFile (msoFalse) and SaveWithDocument
                    // (msoTrue), so the picture is embedded rather than linked, which is why the
                    // temporary file can be deleted afterwards.
                    object trueVal = Core.MsoTriState.msoFalse;
                    object falseVal = Core.MsoTriState.msoTrue;
                    Range newrange = m_app.Selection.Range;
                    object newInlineRange = System.Type.Missing;

                    COCStyle format = new COCStyle();
					format.GenerateCompositeStyle(m_renderer.CurrentReport, 
                        m_image.Style);

                    // A style size of zero or less becomes -1, meaning the picture keeps its own
                    // size on that axis; for example, Width 0 and Height 120 sets only the height.
                    float width = format.Width >0 ? format.Width : -1F;
                    float height = format.Height >0 ? format.Height : -1F;

                    if (m_image.ImportInline)
                    {
                        InlineShape shape = m_app.ActiveDocument.InlineShapes.AddPicture(
                            filename, ref trueVal, ref falseVal, ref newrange);
                        shape.AlternativeText = m_image.Name;
                        if (height != -1F)
                        {
                            shape.Height = height;
                        }
                        if (width != -1F)
                        {
                            shape.Width = width;
                        }
                        // Collapses the selection to just after the picture so the next element is
                        // inserted after it instead of replacing it.
                        object vEnd = shape.Range.End;
                        m_app.ActiveDocument.Range( ref vEnd, ref vEnd).Select( );
                    }
                    else
                    {

                        // The floating picture is placed at RenderLeft and RenderTop; the view and
                        // pagination set here are reset to normal view without pagination once the
                        // shape is sized and named.
                        m_app.ActiveWindow.View.Type = WdViewType.wdPrintView;
                        m_app.Options.Pagination = true;
                        object top = m_image.RenderTop;
                        object left = m_image.RenderLeft;
                        Shape shape = m_app.ActiveDocument.Shapes.AddPicture(
                            filename, 
                            ref trueVal, 
                            ref falseVal, 
                            ref left,
                            ref top,
                            ref newInlineRange,
                            ref newInlineRange,
                            ref newInlineRange);
                        if (height != -1F)
                        {
                            shape.Height = height;
                        }
                        if (width != -1F)
                        {
                            shape.Width = width;
                        }
                        shape.AlternativeText = m_image.Name;
                        m_app.ActiveWindow.View.Type = WdViewType.wdNormalView;
                        m_app.Options.Pagination = false;
                    }


                }
                finally
                {
                    // Deletes the temporary file even when insertion threw.
                    if (filename != string.Empty)
                    {
                        File.Delete(filename);
                    }
                }
            }
            catch(Exception ex)
            {
                // Render does not rethrow, so a failed image is only visible in the log.
                Log.LogException(ex);
            }
            log.Exit();
            return;
            
        }

        /// <summary>
        /// Refresh the image data
        /// </summary>
        /// <param name="format">boolean indicating if the
        /// image renderd is to formatted or not</param>
        public override void Refresh(bool format)
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());
            // Unlike in Render, the temporary file is created outside the try, and it is deleted
            // by ReplaceImages rather than here.
            string filename = Path.GetTempFileName();
            try
            {
                if (m_image.NoData)
                {
                    m_image.ImageData =
                        Resource.getImage("BMP_SPACE") as Bitmap;
                }
                else
                {
                    m_image.ImageData = m_renderer.GetBitmap(
                        m_image.DataSourceURL, m_image.URL);
                }

                // If Save throws, the catch below falls back to the error bitmap in the same file.
                m_image.ImageData.Save(filename);
            }
            catch
            {
                m_image.ImageData =
                    Resource.getImage("BMP_ERROR_IMAGE") as Bitmap;
                m_image.ImageData.Save(filename);
            }

            ///Replace all images with the new bitmap
            ReplaceImages(filename);

            log.Exit();
        }

        /// <summary>
        /// Clears the image
        /// </summary>
        public override void Clear()
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            // The blank BMP_SPACE bitmap replaces every matching picture, so the shapes stay in
            // place but show nothing.
            string filename = Path.GetTempFileName();

            m_image.ImageData =
                Resource.getImage("BMP_SPACE") as Bitmap;


            m_image.ImageData.Save(filename);

            ///Replaces all images with empty bitmap
            ReplaceImages(filename);

            log.Exit();
            return;
        }

        /// <summary>
        /// Removes the image
        /// </summary>
        public override void Remove()
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            ///Replaces the image with an empty string
            ReplaceImages(string.Empty);

            log.Exit();
        }

        /// <summary>
        /// Replaces an image with a new image
        /// </summary>
        /// <param name="tempfile">Path to the new image file</param>
        public void ReplaceImages(string tempfile)
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            try
            {
                // The search covers floating and inline shapes in the main body first, then in
                // each section's headers and footers.
                OfficeUtils.ReplaceAbsoluteShape(m_app.ActiveDocument.Shapes, 
                    m_image.Name, tempfile);
                OfficeUtils.ReplaceInlineShape(
                    m_app.ActiveDocument.InlineShapes, 
                    m_image.Name, tempfile);

                foreach (Section section in m_app.ActiveDocument.Sections)
                {
                    foreach (HeaderFooter header in section.Headers)
                    {
                        // Only headers and footers whose Exists is true are searched.
                        if (header.Exists)
                        {
                            OfficeUtils.ReplaceAbsoluteShape(header.Shapes, 
                                m_image.Name, tempfile);
                            OfficeUtils.ReplaceInlineShape(
                                header.Range.InlineShapes, 
                                m_image.Name, tempfile);
                        }
                    }
                    foreach (HeaderFooter footer in section.Footers)
                    {
                        if (footer.Exists)
                        {
                            OfficeUtils.ReplaceAbsoluteShape(footer.Shapes, 
                                m_image.Name, tempfile);
                            OfficeUtils.ReplaceInlineShape(
                                footer.Range.InlineShapes, 
                                m_image.Name, tempfile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and not rethrown, and the helper calls after the failing one
                // are skipped.
                Log.LogException(ex);
            }
            finally
            {
                // The file passed in is deleted here, so callers must not use that path after this
                // call.
                if (tempfile != string.Empty)
                {
                    File.Delete(tempfile);
                }
            }
            log.Exit();
        }
        #endregion
    }
}
