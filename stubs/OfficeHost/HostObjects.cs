// Stand-in of Microsoft Office (the host): the objects Office hands the add-in (task pane factory
// and panes, ribbon, ribbon controls), so that it runs on Linux; not Office's code.
using System;
using System.Windows.Forms;

namespace OfficeHost
{
    /// <summary>
    /// ICTPFactory: CreateCTP makes the control of the ProgId and hosts it in a pane of the window.
    /// </summary>
    internal class TaskPaneFactory
    {
        private readonly HostWindow m_Window;

        public TaskPaneFactory(HostWindow window)
        {
            m_Window = window;
        }

        public object CreateCTP(string CTPAxID, string CTPTitle, object CTPParentWindow)
        {
            var pane = new TaskPane((Control)Addin.CreateObject(CTPAxID), CTPTitle);
            pane.ComObject = ComObject.Create("Microsoft.Office.Core.CustomTaskPane", pane);
            m_Window.AddPane(pane);
            return pane.ComObject;
        }
    }

    /// <summary>
    /// CustomTaskPane: a panel of the window, docked by MsoCTPDockPosition (left 0, top 1, right 2,
    /// bottom 3, floating 4); hidden until the add-in shows it.
    /// </summary>
    public class TaskPane
    {
        private static readonly DockStyle[] Docks = { DockStyle.Left, DockStyle.Top, DockStyle.Right, DockStyle.Bottom, DockStyle.None };
        private Delegate m_VisibleStateChange;
        private bool m_Visible;
        private int m_DockPosition = 2;

        public TaskPane(Control content, string title)
        {
            ContentControl = content;
            Panel = new Panel { Visible = false, Width = 300, Height = 150, Dock = DockStyle.Right, Text = title };
            content.Dock = DockStyle.Fill;
            Panel.Controls.Add(content);
        }

        public Panel Panel { get; }
        internal object ComObject { get; set; }
        public object ContentControl { get; }
        public int Width { get => Panel.Width; set => Panel.Width = value; }
        public int Height { get => Panel.Height; set => Panel.Height = value; }
        public int DockPositionRestrict { get; set; }

        public int DockPosition
        {
            get => m_DockPosition;
            set { m_DockPosition = value; Panel.Dock = Docks[value]; }
        }

        public bool Visible
        {
            get => m_Visible;
            set
            {
                if (m_Visible == value)
                    return;
                m_Visible = value;
                Panel.Visible = value;
                m_VisibleStateChange?.DynamicInvoke(ComObject);
            }
        }

        public void add_VisibleStateChange(Delegate handler) => m_VisibleStateChange = Delegate.Combine(m_VisibleStateChange, handler);
        public void remove_VisibleStateChange(Delegate handler) => m_VisibleStateChange = Delegate.Remove(m_VisibleStateChange, handler);
    }

    /// <summary>
    /// IRibbonUI: marks the window's ribbon for redrawing or brings a tab to front.
    /// </summary>
    internal class RibbonUI
    {
        private readonly HostWindow m_Window;

        public RibbonUI(HostWindow window)
        {
            m_Window = window;
        }

        public void Invalidate() => m_Window.InvalidateRibbon();
        public void InvalidateControl(string ControlID) => m_Window.InvalidateRibbon();
        public void ActivateTab(string ControlID) => m_Window.ActivateTab(ControlID);
    }

    /// <summary>
    /// IRibbonControl: the control a callback is made for.
    /// </summary>
    internal class RibbonControl
    {
        public RibbonControl(string id, string tag)
        {
            Id = id;
            Tag = tag;
        }

        public string Id { get; }
        public string Tag { get; }
    }
}
