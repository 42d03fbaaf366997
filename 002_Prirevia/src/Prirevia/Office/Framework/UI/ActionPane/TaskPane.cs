using Prirevia.Office.Framework.Properties;
using Prirevia.Office.Framework.UI;
using Microsoft.Office.Core;
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.ActionPane
{
    /// <summary>
    /// Content control that Office hosts inside each custom task pane, created through COM by the
    /// ProgId that TaskPaneFactory passes to CreateCTP.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ProgId("PrireviaOffice.MainFormProxy")]
    [System.Runtime.InteropServices.Guid("A33B7D28-1048-4ac5-A070-D47EE9F8E622")]
    public class MainFormProxy : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// False keeps Dispose from doing anything, so the control survives when its pane is torn
        /// down.
        /// </summary>
        public void SetDispose(bool dispose)
        {
            m_dispose = dispose;
        }
        private bool m_dispose = true;

        public MainFormProxy()
        {
            this.DoubleBuffered = true;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Skips base disposal as well, so the control and its handle stay alive when disposal
            // is turned off.
            if (!m_dispose) return;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainFormProxy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MainFormProxy";
            this.Size = new System.Drawing.Size(195, 261);
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Process-wide store for the task pane width and dock side, loaded once from Config.xml and
    /// written back through SaveOnExit.
    /// </summary>
    internal class SettingsUI
    {
        #region Singleton
        private static SettingsUI m_Default = new SettingsUI();

        private SettingsUI()
        {
            m_UIConfig = Settings.Default.GetSettingsFile("Config.xml");

            // A missing or non-numeric width falls back to 300.
            if (!int.TryParse(m_UIConfig[kXmlTaskPaneWidth], out m_TaskPaneWidth))
            {
                TaskPaneWidth = DefaultTaskPaneWidth;
            }

            // The dock side is stored as the enum name; anything that does not parse falls back to
            // docking on the right.
            if (!Enum.TryParse<MsoCTPDockPosition>(m_UIConfig[kXmlDockPosition], out m_DockPosition))
            {
                DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
            }
        }

        private const string kXmlTaskPaneWidth  = "TaskPaneWidth";
        private const string kXmlDockPosition = "DockPosition";

        private const int DefaultTaskPaneWidth = 300;

        private Prirevia.Office.Framework.Properties.SettingsFile m_UIConfig;
        private int m_TaskPaneWidth;
        private MsoCTPDockPosition m_DockPosition;
        #endregion

        private int m_Count = 0;
        /// <summary>
        /// Nesting counter; settings are copied into the config only when the running total returns
        /// to zero, so paired +1/-1 calls write once at the outermost level.
        /// </summary>
        public void SaveOnExit(int count)
        {
            m_Count += count;

            if (0 == m_Count)
            {
                m_UIConfig[kXmlTaskPaneWidth] = TaskPaneWidth.ToString();
                m_UIConfig[kXmlDockPosition] = DockPosition.ToString();
            }
        }

        public int TaskPaneWidth
        {
            get { return m_TaskPaneWidth; }
            set { m_TaskPaneWidth = value; }
        }

        public MsoCTPDockPosition DockPosition
        {
            get => m_DockPosition;
            set => m_DockPosition = value;
        }

        public static SettingsUI Default
        {
            get { return m_Default; }
        }
    }

    /// <summary>
    /// Creates the two custom task panes for one window: the main pane docked at the side and the
    /// overview pane docked at the top.
    /// </summary>
    public class TaskPaneFactory
    {
        private const string kMainFormProxy = "PrireviaOffice.MainFormProxy";
        private ICTPFactory m_CTPFactoryInst = null;

        private bool UseActiveWindow;

        public TaskPaneFactory(ICTPFactory factory, bool useActiveWindow)
        {
            m_CTPFactoryInst = factory;
            UseActiveWindow = useActiveWindow;
        }

        private CustomTaskPane CreatePane(string title, object window = null)
        {
            // A null window becomes Type.Missing so the optional COM argument counts as omitted.
            window = window ?? System.Type.Missing;

            var ctPane = m_CTPFactoryInst.CreateCTP(kMainFormProxy, title, window);

            // In active-window mode the content control is kept from being disposed when its pane
            // goes away.
            if (UseActiveWindow && ctPane.ContentControl is MainFormProxy mainFormProxy)
            {
                mainFormProxy.SetDispose(false);
            }

            return ctPane;
        }

        // This is the generic multi-window version of the interface method for creating
        // a set of two task panes for a specified window - one for action pane and
        // one for overview pane.
        public TaskPaneInstance Create(object oWindow)
        {
            if (oWindow is Framework.IWrapperObject wrapperObject)
            {
                // Office expects the raw COM window object, not the wrapper around it.
                oWindow = wrapperObject.UnderlyingCOMObject;
            }

            var mainPane = CreatePane(Framework.Resource.getMessage("MSG_BOO_SHOW"), oWindow);

            mainPane.Width = SettingsUI.Default.TaskPaneWidth;
            mainPane.DockPosition = SettingsUI.Default.DockPosition;
            // The main pane may move only between left and right, never to the top or bottom.
            mainPane.DockPositionRestrict = MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoHorizontal;

            var overviewPane = CreatePane(Framework.Resource.getMessage("MSG_BOO_SHOW"), oWindow);

            overviewPane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionTop;
            // The overview pane may dock only at the top or bottom.
            overviewPane.DockPositionRestrict = MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoVertical;

            return new TaskPaneInstance(mainPane, overviewPane);
        }
    }

    public partial class TaskPaneInstance
    {
        private CustomTaskPane m_MainTaskPane = null;

        internal event EventHandler OverviewVisibleChanged;
        internal event EventHandler<VisibleEventArgs> MainVisibleChanged;

        /// <summary>
        /// Reports the main pane's new visibility so managers can keep the shared state in step.
        /// </summary>
        private void MainTaskPane_VisibleStateChange(CustomTaskPane CustomTaskPaneInst)
        {
            MainVisibleChanged?.Invoke(this, new VisibleEventArgs(m_MainTaskPane.Visible));
        }

        private void OverViewTaskPane_VisibleStateChange(CustomTaskPane CustomTaskPaneInst)
        {
            OverviewVisibleChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Unhooks the resize handler so a removed control no longer drives the pane height.
        /// </summary>
        private void OverView_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (null != e.Control)
            {
                e.Control.Resize -= new System.EventHandler(this.Control_Resize);
            }
        }

        private void OverView_ControlAdded(object sender, ControlEventArgs e)
        {
            if (null != e.Control)
            {
                using (var so = new Framework.UI.RedrawSuspend(Service.Instance.OfficeManager.ApplicationHwnd))
                {
                    // Pane height is the control's height plus HEIGHT_GUTTER, e.g. a 100-pixel
                    // control gives a 129-pixel pane; redraw is suspended so the window does not
                    // flicker.
                    m_OverViewTaskPane.Height = e.Control.Height + HEIGHT_GUTTER;
                    e.Control.Width = m_OverViewTaskPane.Width;
                    e.Control.Resize += new System.EventHandler(this.Control_Resize);
                }
            }
        }

        private void Control_Resize(object sender, EventArgs e)
        {
            try
            {
                // Floating panes keep whatever size the user gives them.
                if (m_OverViewTaskPane.DockPosition != MsoCTPDockPosition.msoCTPDockPositionFloating)
                {
                    using (var so = new Framework.UI.RedrawSuspend(Service.Instance.OfficeManager.ApplicationHwnd))
                    {
                        if (OverView.Controls.Count > 0)
                        {
                            Control c = OverView.Controls[0];
                            // A filled or top-and-bottom anchored control follows the pane's
                            // height, so setting the pane from it would create a resize loop.
                            if (c.Dock != DockStyle.Fill &&
                                !c.Anchor.HasFlag(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom))
                            {
                                m_OverViewTaskPane.Height = OverView.Controls[0].Height + HEIGHT_GUTTER;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private int HEIGHT_GUTTER = 29;
        public MainFormProxy Main
        {
            get
            {
                // Reading ContentControl can throw once the pane is gone; null is returned then.
                try
                {
                    return m_MainTaskPane.ContentControl as MainFormProxy;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public MainFormProxy OverView
        {
            get
            {
                try
                {
                    return m_OverViewTaskPane.ContentControl as MainFormProxy;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        private CustomTaskPane m_OverViewTaskPane = null;

        public CustomTaskPane MainPane => m_MainTaskPane;
        public CustomTaskPane OverviewPane => m_OverViewTaskPane;

    }
}

namespace Microsoft.Office.Core
{
    #region Office TaskPane definitions
    /// <summary>
    /// Office's factory for custom task panes, handed to the add-in through
    /// ICustomTaskPaneConsumer.
    /// </summary>
    [ComImport]
    [Guid("000C033D-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface ICTPFactory
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CustomTaskPane CreateCTP([In][MarshalAs(UnmanagedType.BStr)] string CTPAxID, [In][MarshalAs(UnmanagedType.BStr)] string CTPTitle, [Optional][In][MarshalAs(UnmanagedType.Struct)] object CTPParentWindow);
    }

    [ComImport]
    [TypeIdentifier]
    [Guid("000C033E-0000-0000-C000-000000000046")]
    public interface ICustomTaskPaneConsumer
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CTPFactoryAvailable([In][MarshalAs(UnmanagedType.Interface)] ICTPFactory CTPFactoryInst);
    }

    [ComImport]
    [Guid("000C0395-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface IRibbonControl
    {
        [DispId(1)]
        string Id
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        void _VtblGap1_1();

        [DispId(3)]
        string Tag
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [Guid("000C0396-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface IRibbonExtensibility
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCustomUI([In][MarshalAs(UnmanagedType.BStr)] string RibbonID);
    }

    [Guid("000C03A7-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface IRibbonUI
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvalidateControl([In][MarshalAs(UnmanagedType.BStr)] string ControlID);

        void _VtblGap1_1();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateTab([In][MarshalAs(UnmanagedType.BStr)] string ControlID);
    }

    /// <summary>
    /// Values must match Office's numbering because they cross into COM as plain integers.
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCTPDockPosition")]
    public enum MsoCTPDockPosition
    {
        msoCTPDockPositionLeft = 0,
        msoCTPDockPositionTop = 1,
        msoCTPDockPositionRight = 2,
        msoCTPDockPositionBottom = 3,
        msoCTPDockPositionFloating = 4,
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCTPDockPositionRestrict")]
    public enum MsoCTPDockPositionRestrict
    {
        msoCTPDockPositionRestrictNone = 0,
        msoCTPDockPositionRestrictNoChange = 1,
        msoCTPDockPositionRestrictNoHorizontal = 2,
        msoCTPDockPositionRestrictNoVertical = 3,
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core._CustomTaskPaneEvents_VisibleStateChangeEventHandler")]
    public delegate void _CustomTaskPaneEvents_VisibleStateChangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] CustomTaskPane CustomTaskPaneInst);
    #endregion
}

#if EMBEDDED_STDOLE_COPY // second copy of stdole.IPictureDisp: 007's copy is the one built
namespace stdole
{
    #region Misc Definitions
    [ComImport]
    [DefaultMember("Handle")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
    [TypeIdentifier]
    public interface IPictureDisp
    {
        [DispId(0)]
        int Handle
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    #endregion
}
#endif
