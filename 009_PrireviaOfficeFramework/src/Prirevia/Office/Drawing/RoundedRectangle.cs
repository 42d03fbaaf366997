/*
 * Draws the outline of, or fills, a rectangle with quarter-circle corners of a set radius on a
 * Graphics surface. A radius of zero or less falls back to a plain rectangle. Both methods split
 * the shape into straight parts plus four corner pieces, each corner laid out in a square box that
 * is two radii wide. The pen and brush can be swapped at any time, and each later call uses the
 * current values.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Prirevia.Office.Drawing
{
    public class RoundedRectangle
    {
        /// <summary>
        /// <para>Recall class constructor</para>
        /// </summary>
        public RoundedRectangle(Rectangle rectangle, int radius)
        {
            m_Rectangle = rectangle;
            m_Radius = radius;
            // The defaults are a white fill and a 2-pixel black outline with round caps, so the
            // ends of the separate lines and arcs join smoothly.
            m_Brush = Brushes.White;
            m_Pen = new Pen(Color.Black, 2.0F);
            m_Pen.StartCap = LineCap.Round;
            m_Pen.EndCap = LineCap.Round;
        }

        #region Read-Only Properties
        /// <summary>
        /// <para>Recall Rectangle Property</para>
        /// </summary>
        public Rectangle Rectangle
        {
            // The bounds can only be set in the constructor, while the radius, brush and pen can
            // be changed later.
            get { return m_Rectangle; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// <para>Recall Corner Radius Property</para>
        /// </summary>
        public int Radius
        {
            get { return m_Radius; }
            set { m_Radius = value; }
        }
        /// <summary>
        /// <para>Recall Brush Property</para>
        /// </summary>
        public Brush Brush
        {
            get { return m_Brush; }
            set { m_Brush = value; }
        }

        /// <summary>
        /// <para>Recall Pen Property</para>
        /// </summary>
        public Pen Pen
        {
            get { return m_Pen; }
            set { m_Pen = value; }
        }
        #endregion

        #region Methods
        //////////////////////////////////////////////
        // Draw() - This method draws the rounded
        //          rectangle shaped figure
        // Inputs:
        //  surface - Graphics object onto which
        //              we will draw
        //
        public void Draw(Graphics surface)
        {
            Size corners;

            // Example: bounds (0,0,100,50) and radius 10. The straight edges run from x=10 to 90
            // at y=0 and y=50, and from y=10 to 40 at x=0 and x=100.
            if (0 < m_Radius)
            {
                int left = m_Rectangle.Left + m_Radius;
                int top = m_Rectangle.Top + m_Radius;
                int right = m_Rectangle.Right - m_Radius;
                int bottom = m_Rectangle.Bottom - m_Radius;
                // Shifting left by one doubles the radius, giving the diameter of each corner's
                // bounding square: 20 in the example.
                corners = new Size(m_Radius << 1, m_Radius << 1);
                // Sides
                surface.DrawLine(m_Pen, left, m_Rectangle.Top, right, m_Rectangle.Top);
                surface.DrawLine(m_Pen, left, m_Rectangle.Bottom, right, m_Rectangle.Bottom);
                surface.DrawLine(m_Pen, m_Rectangle.Left, top, m_Rectangle.Left, bottom);
                surface.DrawLine(m_Pen, m_Rectangle.Right, top, m_Rectangle.Right, bottom);
                // Corners
                surface.DrawArc(m_Pen, m_Rectangle.Right - corners.Width, m_Rectangle.Bottom - corners.Height, corners.Width, corners.Height, 0, 90);
                surface.DrawArc(m_Pen, m_Rectangle.Left, m_Rectangle.Bottom - corners.Height, corners.Width, corners.Height, 90, 90);
                surface.DrawArc(m_Pen, m_Rectangle.Left, m_Rectangle.Top, corners.Width, corners.Height, 180, 90);
                surface.DrawArc(m_Pen, m_Rectangle.Right - corners.Width, m_Rectangle.Top, corners.Width, corners.Height, 270, 90);
            }
            else
            {
                surface.DrawRectangle(m_Pen, m_Rectangle);
            }
        }

        /// <summary>
        /// <para>Fill() - This method fills the rounded
        ///         rectangle shaped figure</para>
        /// </summary>
        /// <param name="surface">Graphics object onto which
        /// we will draw</param>
        public void Fill(Graphics surface)
        {
            Size corners;

            // The interior is covered by three bands plus four corner pies. In the example, the
            // top band is (10,0,80,10), the full-width middle band is (0,10,100,30) and the bottom
            // band is (10,40,80,10).
            if (0 < m_Radius)
            {
                int left = m_Rectangle.Left + m_Radius;
                int top = m_Rectangle.Top + m_Radius;
                int right = m_Rectangle.Right - m_Radius;
                int bottom = m_Rectangle.Bottom - m_Radius;
                corners = new Size(m_Radius << 1, m_Radius << 1);
                // Sides
                int dimension = m_Rectangle.Height - corners.Height;
                int wide = m_Rectangle.Width - corners.Width;
                surface.FillRectangle(m_Brush, left, m_Rectangle.Top, wide, m_Radius);
                surface.FillRectangle(m_Brush, m_Rectangle.Left, top, m_Rectangle.Width, dimension);
                surface.FillRectangle(m_Brush, left, bottom, wide, m_Radius);
                // Corners
                surface.FillPie(m_Brush, m_Rectangle.Right - corners.Width, m_Rectangle.Bottom - corners.Height, corners.Width, corners.Height, 0, 90);
                surface.FillPie(m_Brush, m_Rectangle.Left, m_Rectangle.Bottom - corners.Height, corners.Width, corners.Height, 90, 90);
                surface.FillPie(m_Brush, m_Rectangle.Left, m_Rectangle.Top, corners.Width, corners.Height, 180, 90);
                surface.FillPie(m_Brush, m_Rectangle.Right - corners.Width, m_Rectangle.Top, corners.Width, corners.Height, 270, 90);
            }
            else
            {
                // With no positive radius, the whole bounding rectangle is filled.
                surface.FillRectangle(m_Brush, m_Rectangle);
            }
        }
        #endregion

        #region Data Members
        /// <summary>Bounding rectangle</summary>
        private Rectangle m_Rectangle;
        /// <summary>Radius of the rounded corners</summary>
        private int m_Radius;
        /// <summary>Brush to fill the interior</summary>
        private Brush m_Brush;
        /// <summary>Pen with to draw the edges</summary>
        private Pen m_Pen;
        #endregion
    }
}
