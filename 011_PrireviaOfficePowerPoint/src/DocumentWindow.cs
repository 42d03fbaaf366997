/*
 * Presents a PowerPoint document window through the library interface by forwarding each call and
 * property to the interop window in m_obj. Related objects are returned through their own Create
 * factories rather than as raw COM objects; these include the panes, the view, the selection, the
 * presentation and the application. Enum-typed setters cast the framework enum to the interop enum
 * by numeric value, so the two enums need matching values. Numbers pass through without any range
 * checks of their own in this class.
 */
namespace Prirevia.Office.PowerPoint
{
    public partial class DocumentWindow
    {
        public void Activate()
        {
            m_obj.Activate();
        }

        public Prirevia.Office.Framework.Core.MsoTriState Active
        {
            get { return (m_obj.Active); }
        }

        public Prirevia.Office.Framework.PowerPoint.Pane ActivePane
        {
            get { return (Prirevia.Office.PowerPoint.Pane.Create(m_obj.ActivePane)); }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            // Unlike Parent, the application is returned as a library wrapper rather than as a raw
            // object.
            get { return (Prirevia.Office.PowerPoint.Application.Create(m_obj.Application)); }
        }

        public Prirevia.Office.Framework.Core.MsoTriState BlackAndWhite
        {
            get
            {
                return (m_obj.BlackAndWhite);
            }
            set
            {
                // MsoTriState is converted by its underlying number, so whatever number the
                // framework value carries reaches COM unchanged.
                m_obj.BlackAndWhite = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public string Caption
        {
            get { return (m_obj.Caption); }
        }

        public void Close()
        {
            m_obj.Close();
        }

        public void FitToPage()
        {
            m_obj.FitToPage();
        }

        public int HWND
        {
            get { return (m_obj.HWND); }
        }

        public float Height
        {
            get
            {
                return (m_obj.Height);
            }
            set
            {
                m_obj.Height = value;
            }
        }

        /// <summary>
        /// The four scroll counts go to COM as given; this wrapper neither validates nor combines
        /// them.
        /// </summary>
        public void LargeScroll(int Down, int Up, int ToRight, int ToLeft)
        {
            m_obj.LargeScroll(Down, Up, ToRight, ToLeft);
        }

        public float Left
        {
            get
            {
                return (m_obj.Left);
            }
            set
            {
                m_obj.Left = value;
            }
        }

        public Prirevia.Office.Framework.PowerPoint.DocumentWindow NewWindow()
        {
            // Create is this class's own factory, so the new COM window gets a DocumentWindow
            // wrapper that is registered in the shared instance registry.
            return (Create(m_obj.NewWindow()));
        }

        public Prirevia.Office.Framework.PowerPoint.Panes Panes
        {
            get { return (Prirevia.Office.PowerPoint.Panes.Create(m_obj.Panes)); }
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public int PointsToScreenPixelsX(float Points)
        {
            // COM does the conversion entirely; a float in points comes back as a whole pixel
            // count.
            return (m_obj.PointsToScreenPixelsX(Points));
        }

        public int PointsToScreenPixelsY(float Points)
        {
            return (m_obj.PointsToScreenPixelsY(Points));
        }

        public Prirevia.Office.Framework.PowerPoint.Presentation Presentation
        {
            get { return (Prirevia.Office.PowerPoint.Presentation.Create(m_obj.Presentation)); }
        }

        public object RangeFromPoint(int X, int Y)
        {
            // The hit-test result is returned as a raw COM object, not wrapped, so callers have to
            // cast it to an interop type themselves.
            return (m_obj.RangeFromPoint(X, Y));
        }

        public void ScrollIntoView(float Left, float Top, float Width, float Height, Prirevia.Office.Framework.Core.MsoTriState Start)
        {
            // Start is cast to the interop MsoTriState by value, while the four rectangle values
            // pass through untouched.
            m_obj.ScrollIntoView(Left, Top, Width, Height, (Microsoft.Office.Core.MsoTriState)Start);
        }

        public Prirevia.Office.Framework.PowerPoint.Selection Selection
        {
            get { return (Prirevia.Office.PowerPoint.Selection.Create(m_obj.Selection)); }
        }

        public void SmallScroll(int Down, int Up, int ToRight, int ToLeft)
        {
            m_obj.SmallScroll(Down, Up, ToRight, ToLeft);
        }

        public int SplitHorizontal
        {
            get
            {
                return (m_obj.SplitHorizontal);
            }
            set
            {
                // The split value is written straight to COM with no bounds applied here.
                m_obj.SplitHorizontal = value;
            }
        }

        public int SplitVertical
        {
            get
            {
                return (m_obj.SplitVertical);
            }
            set
            {
                m_obj.SplitVertical = value;
            }
        }

        public float Top
        {
            get
            {
                return (m_obj.Top);
            }
            set
            {
                m_obj.Top = value;
            }
        }

        public Prirevia.Office.Framework.PowerPoint.View View
        {
            get { return (Prirevia.Office.PowerPoint.View.Create(m_obj.View)); }
        }

        public Prirevia.Office.Framework.PowerPoint.PpViewType ViewType
        {
            get
            {
                return (m_obj.ViewType);
            }
            set
            {
                // The view type is converted by numeric value, so framework and interop PpViewType
                // members must line up one for one.
                m_obj.ViewType = (Microsoft.Office.Interop.PowerPoint.PpViewType)value;
            }
        }

        public float Width
        {
            get
            {
                return (m_obj.Width);
            }
            set
            {
                m_obj.Width = value;
            }
        }

        public Prirevia.Office.Framework.PowerPoint.PpWindowState WindowState
        {
            get
            {
                return (m_obj.WindowState);
            }
            set
            {
                // The window state is cast the same way as the view type: by number, with no
                // mapping table.
                m_obj.WindowState = (Microsoft.Office.Interop.PowerPoint.PpWindowState)value;
            }
        }
    }
}
