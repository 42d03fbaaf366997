/*
 * Puts a report image onto PowerPoint slides, always by saving the bitmap to a temporary file and
 * passing that path to AddPicture. Render adds one picture to the slide at the image's Location
 * and tags it with the image name. Refresh and Clear find every shape with that name and replace
 * each one with a new picture on the same slide, keeping its frame, rotation and formatting.
 * Remove deletes by the same name. The static RenderInline places an untagged picture at given
 * coordinates. Exceptions are logged rather than rethrown, except in Remove and the constructor.
 */
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.PowerPoint;

using System;
using System.Drawing;
using System.Reflection;
using System.IO;

using Image = Prirevia.DALBENOR.Engine.ReportData.Image;
using Shape = Prirevia.Office.Framework.PowerPoint.Shape;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	/// <summary>
	/// DrawImage
	/// </summary>
	public class DrawImage : ADraw
	{
		public DrawImage(AReportRenderer renderer, object app, BaseReportElement image)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

            // The `as` casts leave a field null when an argument has another type, and later
            // methods use these fields without checks.
            m_renderer = renderer as ReportRenderer;
			m_app = app as Application;
			m_image = image as Image;

			pEntry.Exit();
		}

		public override void Render()
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			try
			{
				// GetTempFileName creates an empty file. The finally block deletes it whether the
				// save or AddPicture succeeds or throws.
				string tempImageStreamStr = Path.GetTempFileName();
				try
				{
					// When there is no data, the blank BMP_SPACE resource is drawn instead, so a
					// named shape still exists for later Refresh or Clear calls to find.
					if (this.m_image.NoData)
					{
						//set image to default 
                        m_image.ImageData = Resource.getImage("BMP_SPACE") as Bitmap;
					}
					else
					{
						m_image.ImageData = m_renderer.GetBitmap(m_image.DataSourceURL, m_image.URL);
					}

					m_image.ImageData.Save(tempImageStreamStr);

					// get image size
                    int cx = m_image.HSize > 0 ? m_image.HSize : -1;
                    int cy = m_image.VSize > 0 ? m_image.VSize : -1;

					// set up the image
                    Shape pShape = m_app.ActivePresentation.Slides[m_image.Location].Shapes.AddPicture(tempImageStreamStr, MsoTriState.msoFalse, MsoTriState.msoTrue, m_image.RenderLeft, m_image.RenderTop, cx, cy);

                    // This tag holds the name that Refresh, Clear and Remove later pass to
                    // FindShapes and DeleteShape.
                    pShape.Tags.Add("COC_NAME", m_image.Name);
					pShape.AlternativeText = m_image.Name;
				}
				finally
				{
					File.Delete(tempImageStreamStr);
				}
			}
			catch (Exception excep)
			{
				Log.LogException(excep);
			}

			pEntry.Exit();
		}

        public override void Refresh(bool format)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			// With no data, the tagged shapes are not deleted. Clear replaces them with the blank
			// picture.
			if (this.m_image.NoData)
			{
				Clear();
			} else {

				try
				{
					string tempImageStreamStr = Path.GetTempFileName();
					try
					{
                        m_image.ImageData = m_renderer.GetBitmap(m_image.DataSourceURL, m_image.URL);
						m_image.ImageData.Save(tempImageStreamStr);

						System.Collections.ArrayList shapes = new System.Collections.ArrayList();
						System.Collections.ArrayList slidelist = new System.Collections.ArrayList();
                        // FindShapes fills both lists. The loop below treats them as parallel, so
                        // slidelist[i] is the slide where the replacement for shapes[i] is added.
                        OfficeManager.PowerPoint.OfficeUtils.FindShapes(m_app, m_image.Name, shapes, slidelist);

						// remove OLD copies in OTHER template slides
						for (int i = 0; i < shapes.Count; i++)
						{
							Shape pOldShape = shapes[i] as Shape;
							// The new picture takes the old shape's Left, Top, Width and Height,
							// so the fresh bitmap is fitted into the existing frame rather than
							// drawn at its own size.
							Shape pNewShape = (slidelist[i] as Slide).Shapes.AddPicture(tempImageStreamStr, MsoTriState.msoFalse, MsoTriState.msoTrue, pOldShape.Left, pOldShape.Top, pOldShape.Width, pOldShape.Height);
							pNewShape.Rotation = pOldShape.Rotation;

							// PickUp copies the old shape's formatting and Apply puts it on the
							// new one. This must happen before Delete, because the old shape is
							// the source.
							pOldShape.PickUp();
							pNewShape.Apply();
							pOldShape.Delete();

							// The tag is added again on the new shape, since the old tagged shape
							// is gone and later lookups by name would otherwise miss it.
							pNewShape.Tags.Add("COC_NAME", m_image.Name); 
						}
					}
					finally
					{
						File.Delete(tempImageStreamStr);
					}
				}
				catch (Exception excep)
				{
					Log.LogException(excep);
				}
			}

			pEntry.Exit();
		}

		public override void Clear()
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			try
			{
				string tempImageStreamStr = Path.GetTempFileName();
				try
				{
					// set image to default: blank
					m_image.ImageData = Resource.getImage("BMP_SPACE") as Bitmap;
					m_image.ImageData.Save(tempImageStreamStr);

					System.Collections.ArrayList shapes = new System.Collections.ArrayList();
					System.Collections.ArrayList slidelist = new System.Collections.ArrayList();
                    OfficeManager.PowerPoint.OfficeUtils.FindShapes(m_app, m_image.Name, shapes, slidelist);

					// remove OLD copies in OTHER template slides
					for (int i = 0; i < shapes.Count; i++)
					{
						Shape pOldShape = shapes[i] as Shape;
						Shape pNewShape = (slidelist[i] as Slide).Shapes.AddPicture(tempImageStreamStr, MsoTriState.msoFalse, MsoTriState.msoTrue, pOldShape.Left, pOldShape.Top, pOldShape.Width, pOldShape.Height);
						pNewShape.Rotation = pOldShape.Rotation;

						pOldShape.PickUp();
						pNewShape.Apply();
						pOldShape.Delete();

						pNewShape.Tags.Add("COC_NAME", m_image.Name);
					}
				}
				finally
				{
					File.Delete(tempImageStreamStr);
				}
			}
			catch (Exception excep)
			{
				Log.LogException(excep);
			}

			pEntry.Exit();
		}

		public override void Remove()
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

            OfficeManager.PowerPoint.OfficeUtils.DeleteShape(m_app, m_image.Name);

			pEntry.Exit();
		}

		/// <summary>
		/// Returns the added shape, or null if any step throws. The shape gets no COC_NAME tag, so
		/// name-based Refresh, Clear and Remove do not reach it.
		/// </summary>
		public static Shape RenderInline(Image img, ReportRenderer renderer, Slide slide, float top, float left)
		{
            try
            {
                Shape shape = null;

                string tempImageStreamStr = Path.GetTempFileName();
                try
                {
                    if (img.NoData)
                    {
                        //set image to blank image
                        img.ImageData = Resource.getImage("BMP_SPACE") as Bitmap;
                    }
                    else
                    {
                        img.ImageData = renderer.GetBitmap(img.DataSourceURL, img.URL);
                    }

                    img.ImageData.Save(tempImageStreamStr);

                    // get image size
                    int cx = img.HSize > 0 ? img.HSize : -1;
                    int cy = img.VSize > 0 ? img.VSize : -1;
                    Style pStyle = renderer.GenerateStyle(img.Style);
                    if (pStyle != null)
                    {
                        // A non-zero style height or width overrides the element's size and is
                        // truncated to an int. For example, VSize 0 with style Height 80.7 gives
                        // cy 80.
                        if (pStyle.Height != 0)
                            cy = (int)pStyle.Height;
                        if (pStyle.Width != 0)
                            cx = (int)pStyle.Width;
                    }
                    shape = slide.Shapes.AddPicture(tempImageStreamStr, MsoTriState.msoFalse, MsoTriState.msoTrue, left, top, cx, cy);
                }
                finally
                {
                    File.Delete(tempImageStreamStr);
                }

                return shape;
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }

            return null;
		}

		private ReportRenderer m_renderer = null;

        private Application m_app = null;

        private Image m_image = null;
    }
}
