/*
 * Places a chart element's image on PowerPoint slides as an embedded picture. Render gets a bitmap
 * from the renderer, or a blank resource image when the chart has no data, saves it to a temporary
 * file and adds it as a picture on the slide named by Location. Refresh and Clear find every shape
 * with the chart's name and swap each for a new picture with the same position, size, rotation and
 * formatting. RenderInline is a static variant that draws on a given slide and position and
 * returns the shape.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	using System;
	using System.IO;
	using System.Collections;
	using System.Reflection;

	using System.Drawing;

	using Prirevia.DALBENOR.Engine.ReportData;
	using Prirevia.DALBENOR.Utility;
	using Prirevia.DALBENOR.Utility.Configuration;
	using Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;

	using Prirevia.Office.Framework;
	using MsPowerPoint = Prirevia.Office.Framework.PowerPoint;
	using Prirevia.Office.Framework.Core;
	using Resource = Prirevia.DALBENOR.Utility.Resource;

	/// <summary>
	/// Drawer for one Chart element. It keeps the renderer, the application and the chart passed to
	/// the constructor for all later calls.
	/// </summary>
	public class DrawChart : ADraw
	{
		private ReportRenderer m_renderer;
		private MsPowerPoint.Application m_app;
		private Chart m_chart;

		public override void Render()
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
			try
			{
				// GetTempFileName creates an empty file, and the image is then saved over it. The
				// finally block deletes it even when AddPicture throws.
				String fileTemp = System.IO.Path.GetTempFileName();
				try
				{
					if ( m_chart.NoData )
						m_chart.ImageData = Resource.getImage( "BMP_SPACE" ) as Bitmap;
					else
						m_chart.ImageData = m_renderer.GetBitmap(m_chart.DataSourceURL, m_chart.ImageURL);
					m_chart.ImageData.Save(fileTemp);

					// A size of -1 makes AddPicture use the picture's own size, so only positive
					// HSize and VSize values override it.
					int width = (m_chart.HSize > 0) ? m_chart.HSize : -1;
					int height = (m_chart.VSize > 0) ? m_chart.VSize : -1;

					// LinkToFile is false and SaveWithDocument is true, so the picture is embedded
					// and the temp file can be deleted right after.
					MsPowerPoint.Shape shape = m_app.ActivePresentation.Slides[m_chart.Location].Shapes.AddPicture(fileTemp, MsoTriState.msoFalse, MsoTriState.msoTrue, m_chart.RenderLeft, m_chart.RenderTop, width, height);
					shape.AlternativeText = m_chart.Name;
					// The name tag lets the name-based lookups in Refresh, Clear and Remove find
					// this shape again.
					shape.Tags.Add(OfficeUtils.COC_SHAPE_NAME, m_chart.Name);
				}
				finally
				{
					File.Delete(fileTemp);
				}
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
			}
			logEntry.Exit();
		}

		public override void Refresh(Boolean format)
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
			// With no data, refresh falls back to Clear, which puts the blank image in place of
			// every copy.
			if ( m_chart.NoData )
				Clear();
			else
			{
				try
				{
					String fileTemp = System.IO.Path.GetTempFileName();
					try
					{
						m_chart.ImageData = m_renderer.GetBitmap(m_chart.DataSourceURL, m_chart.ImageURL);
						m_chart.ImageData.Save(fileTemp);

						ArrayList shapeList = new ArrayList();
						ArrayList slidesList = new ArrayList();
						OfficeUtils.FindShapes(m_app, m_chart.Name, shapeList, slidesList);
						for (int i = 0; i < shapeList.Count; i++)
						{
							MsPowerPoint.Shape curShape = shapeList[i] as MsPowerPoint.Shape;
							// The new picture takes the old shape's left, top, width and height,
							// so any moving or resizing done on the slide is kept.
							MsPowerPoint.Shape newShape = (slidesList[i] as MsPowerPoint.Slide).Shapes.AddPicture(fileTemp, MsoTriState.msoFalse, MsoTriState.msoTrue, curShape.Left, curShape.Top, curShape.Width, curShape.Height);

							//Set the new rotation:
							newShape.Rotation = curShape.Rotation;

							// PickUp copies the old shape's formatting and Apply pastes it onto
							// the new picture. This must happen before the Delete below removes
							// the source.
							curShape.PickUp();
							newShape.Apply();

							curShape.Delete();
							// The replacement is a new shape, so it needs the name tag again to be
							// found next time.
							newShape.Tags.Add(OfficeUtils.COC_SHAPE_NAME, m_chart.Name);
						}
					}
					finally
					{
						File.Delete(fileTemp);
					}
				}
				catch (Exception ex)
				{
					Log.LogException(ex);
				}
			}
			logEntry.Exit();
		}

		/// <summary>
		/// Same replace loop as Refresh, but it always uses the blank resource image instead of
		/// fetching data.
		/// </summary>
		public override void Clear()
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

			try
			{
				String fileTemp = System.IO.Path.GetTempFileName();
				try
				{
					m_chart.ImageData = Resource.getImage( "BMP_SPACE" ) as Bitmap;
					m_chart.ImageData.Save(fileTemp);

					ArrayList shapeList = new ArrayList();
					ArrayList slidesList = new ArrayList();
					OfficeUtils.FindShapes(m_app, m_chart.Name, shapeList, slidesList);
					for (int i = 0; i < shapeList.Count; i++)
					{
						MsPowerPoint.Shape curShape = shapeList[i] as MsPowerPoint.Shape;
						MsPowerPoint.Shape newShape = (slidesList[i] as MsPowerPoint.Slide).Shapes.AddPicture(fileTemp, MsoTriState.msoFalse, MsoTriState.msoTrue, curShape.Left, curShape.Top, curShape.Width, curShape.Height);

						//Set the new rotation:
						newShape.Rotation = curShape.Rotation;

						curShape.PickUp();
						newShape.Apply();

						curShape.Delete();
						newShape.Tags.Add(OfficeUtils.COC_SHAPE_NAME, m_chart.Name);
					}
				}
				finally
				{
					File.Delete(fileTemp);
				}
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
			}

			logEntry.Exit();
		}

		public override void Remove()
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

			OfficeUtils.DeleteShape(m_app, m_chart.Name);

			logEntry.Exit();
		}

		#region Getters and Setters

		/// <summary>
		/// The "as" casts leave a field null when an argument has the wrong type.
		/// </summary>
		public DrawChart(AReportRenderer renderer, Object app, BaseReportElement chart)
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
			m_renderer = renderer as ReportRenderer;
			m_app = app as MsPowerPoint.Application;
			m_chart = chart as Chart;
			logEntry.Exit();
		}

		#endregion

        /// <summary>
        /// Unlike Render, it sets no name tag or alternative text. It returns null if anything
        /// fails, since the exception is only logged.
        /// </summary>
        public static MsPowerPoint.Shape RenderInline(Chart cht, ReportRenderer renderer,
            MsPowerPoint.Slide slide, float top, float left)
        {
            MsPowerPoint.Shape shape = null;
			try
			{
				String fileTemp = System.IO.Path.GetTempFileName();
				try
				{
					if ( cht.NoData )
						cht.ImageData = Resource.getImage( "BMP_SPACE" ) as Bitmap;
					else
						cht.ImageData = renderer.GetBitmap( cht.DataSourceURL, cht.ImageURL );
					cht.ImageData.Save(fileTemp);

					int width = (cht.HSize > 0) ? cht.HSize : -1;
					int height = (cht.VSize > 0) ? cht.VSize : -1;

					shape = slide.Shapes.AddPicture( fileTemp, MsoTriState.msoFalse,
                        MsoTriState.msoTrue, left, top, width, height );
				}
				finally
				{
					File.Delete(fileTemp);
				}
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
			}
            return shape;
        }
    }
}
