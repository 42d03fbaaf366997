// Stand-in of Microsoft Office (the host): the window of Excel, Word or PowerPoint with its ribbon,
// task panes and document, starting and calling the add-in as Office does; not Office's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using OfficeStandIn;

namespace OfficeHost
{
    public class HostWindow : Form
    {
        private readonly string m_HostName;
        private readonly Array m_Custom = new object[0];
        private readonly TabControl m_Ribbon = new TabControl { Dock = DockStyle.Top, Height = 125 };
        private readonly TextBox m_Document = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        private readonly Label m_Status = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private object m_Connect;
        private object m_RibbonUI;
        private bool m_RibbonChanged;
        private string m_ActiveTab;

        public HostWindow(string hostName)
        {
            m_HostName = hostName;
            Text = "Microsoft " + hostName;
            Width = 1100;
            Height = 750;
            Controls.Add(m_Document);
            Controls.Add(m_Ribbon);
            Controls.Add(m_Status);
            // Office's File > Save As, for the active document.
            var file = new ToolStripMenuItem("File");
            file.DropDownItems.Add("Save As...", null, (s, e) => SaveAs());
            Controls.Add(new MenuStrip { Items = { file } });
            System.Windows.Forms.Application.Idle += Application_Idle;
        }

        /// <summary>The in-memory Excel, Word or PowerPoint (stubs/Office/OfficeStandIn).</summary>
        public OfficeApplication Application { get; private set; }
        /// <summary>The add-in's entry in COMAddIns; the add-in sets its Object.</summary>
        public HostObject AddIn { get; private set; }
        public XmlDocument RibbonXml { get; } = new XmlDocument();
        public List<TaskPane> Panes { get; } = new List<TaskPane>();
        /// <summary>The last error a callback of the add-in threw; Office only reports these.</summary>
        public Exception LastError { get; private set; }

        /// <summary>
        /// Starts the host's in-memory application with a new document and the add-in in it.
        /// </summary>
        public void Start()
        {
            switch (m_HostName)
            {
                case "Excel": Start(new ExcelApplication()); break;
                case "Word": Start(new WordApplication()); break;
                case "PowerPoint": Start(new PowerPointApplication()); break;
                default: throw new ArgumentException("Excel, Word or PowerPoint: " + m_HostName);
            }
        }

        /// <summary>
        /// Office's start of a COM add-in: connection, task-pane factory, ribbon XML, ribbon load,
        /// start-up complete.
        /// </summary>
        public void Start(OfficeApplication application)
        {
            Application = application;
            // This window is Office's: Excel and PowerPoint give its handle as Application.Hwnd, and
            // the Windows API stand-in finds it by Office's window class.
            if (m_HostName != "Word")
                Application.Set(m_HostName == "Excel" ? "Hwnd" : "HWND", Handle.ToInt32());
            SetHostWindow(Handle, m_HostName == "Excel" ? "XLMAIN" : m_HostName == "Word" ? "OpusApp" : "PPTFrameClass");
            AddIn = Application.AddIn(Addin.ProgId, Addin.ProgId);
            m_Connect = Addin.CreateObject(Addin.ProgId);
            Call("OnConnection", Application.Proxy, AddinEnum("Extensibility.ext_ConnectMode", "ext_cm_Startup"), AddIn.Proxy, m_Custom);
            Call("CTPFactoryAvailable", ComObject.Create("Microsoft.Office.Core.ICTPFactory", new TaskPaneFactory(this)));
            var xml = (string)Call("GetCustomUI", "Microsoft." + m_HostName + (m_HostName == "Excel" ? ".Workbook" : m_HostName == "Word" ? ".Document" : ".Presentation"));
            if (!string.IsNullOrEmpty(xml))
            {
                RibbonXml.LoadXml(xml);
                m_RibbonUI = ComObject.Create("Microsoft.Office.Core.IRibbonUI", new RibbonUI(this));
                Callback(RibbonXml.DocumentElement, "onLoad", m_RibbonUI);
            }
            ShowRibbon();
            Call("OnStartupComplete", m_Custom);
            ShowDocument();
        }

        /// <summary>
        /// Office's end: shutdown begins, then the add-in is disconnected.
        /// </summary>
        public void Shutdown()
        {
            System.Windows.Forms.Application.Idle -= Application_Idle;
            Call("OnBeginShutdown", m_Custom);
            Call("OnDisconnection", AddinEnum("Extensibility.ext_DisconnectMode", "ext_dm_HostShutdown"), m_Custom);
            // Office destroys its task panes, and the add-in's controls in them, as it closes.
            Panes.ForEach(pane => pane.Panel.Dispose());
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Shutdown();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Clicks the ribbon control of this id, as the user does.
        /// </summary>
        public void Click(string id)
        {
            Act((XmlElement)RibbonXml.SelectSingleNode("//*[@id='" + id + "']"));
        }

        /// <summary>
        /// A label as Office shows it: the label attribute, else the getLabel callback.
        /// </summary>
        public string Label(XmlElement element)
        {
            return element.HasAttribute("label") ? element.GetAttribute("label") : (string)Callback(element, "getLabel") ?? element.GetAttribute("id");
        }

        internal void AddPane(TaskPane pane)
        {
            Panes.Add(pane);
            Controls.Add(pane.Panel);
        }

        internal void ActivateTab(string id)
        {
            m_ActiveTab = id;
            m_RibbonChanged = true;
        }

        /// <summary>
        /// Like Office, redraws an invalidated ribbon once the add-in's call has returned: after the
        /// user's action, or when the window is next idle (when the document view follows too).
        /// </summary>
        internal void InvalidateRibbon()
        {
            m_RibbonChanged = true;
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            if (m_RibbonChanged)
                ShowRibbon();
            if (Application != null)
                ShowDocument();
        }

        /// <summary>
        /// Builds the ribbon's tabs, groups and controls from the XML, asking the add-in for labels,
        /// visibility and state.
        /// </summary>
        internal void ShowRibbon()
        {
            m_RibbonChanged = false;
            m_Ribbon.TabPages.Clear();
            foreach (XmlElement tab in RibbonXml.GetElementsByTagName("tab").Cast<XmlElement>().Where(IsVisible))
            {
                var page = new TabPage(Label(tab)) { Name = tab.GetAttribute("id") };
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (XmlElement group in tab.ChildNodes.OfType<XmlElement>().Where(IsVisible))
                {
                    var box = new GroupBox { Text = Label(group), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var controls = new FlowLayoutPanel { Location = new System.Drawing.Point(6, 18), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                    controls.Controls.AddRange(group.ChildNodes.OfType<XmlElement>().Where(IsVisible).Select(MakeControl).Where(c => c != null).ToArray());
                    box.Controls.Add(controls);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                m_Ribbon.TabPages.Add(page);
            }
            if (m_ActiveTab != null && m_Ribbon.TabPages.ContainsKey(m_ActiveTab))
                m_Ribbon.SelectedTab = m_Ribbon.TabPages[m_ActiveTab];
        }

        private Control MakeControl(XmlElement element)
        {
            var enabled = (bool?)Callback(element, "getEnabled") ?? element.GetAttribute("enabled") != "false";
            switch (element.LocalName)
            {
                case "button":
                    var button = new Button { Text = Label(element), AutoSize = true, Enabled = enabled };
                    button.Click += (s, e) => Act(element);
                    return button;
                case "toggleButton":
                    var toggle = new CheckBox { Text = Label(element), AutoSize = true, Enabled = enabled, Appearance = Appearance.Button, Checked = (bool?)Callback(element, "getPressed") ?? false };
                    toggle.Click += (s, e) => Act(element, toggle.Checked);
                    return toggle;
                case "menu":
                case "dynamicMenu":
                    var menu = new Button { Text = Label(element) + " \u25BE", AutoSize = true, Enabled = enabled };
                    menu.Click += (s, e) =>
                    {
                        var strip = new ContextMenuStrip();
                        strip.Items.AddRange(MenuItems(element));
                        strip.Show(menu, 0, menu.Height);
                    };
                    return menu;
                case "dropDown":
                    var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = enabled };
                    var count = (int?)Callback(element, "getItemCount") ?? 0;
                    var ids = Enumerable.Range(0, count).Select(i => (string)Callback(element, "getItemID", i)).ToList();
                    list.Items.AddRange(Enumerable.Range(0, count).Select(i => (object)Callback(element, "getItemLabel", i)).ToArray());
                    list.SelectedIndex = ids.IndexOf((string)Callback(element, "getSelectedItemID"));
                    list.SelectionChangeCommitted += (s, e) => Act(element, ids[list.SelectedIndex], list.SelectedIndex);
                    return list;
            }
            return null;
        }

        /// <summary>
        /// A menu's items: its children, or for a dynamic menu the XML its getContent callback gives.
        /// </summary>
        private ToolStripItem[] MenuItems(XmlElement menu)
        {
            var items = menu.ChildNodes.OfType<XmlElement>();
            if (menu.LocalName == "dynamicMenu")
            {
                var content = new XmlDocument();
                content.LoadXml((string)Callback(menu, "getContent") ?? "<menu/>");
                items = content.DocumentElement.ChildNodes.OfType<XmlElement>();
            }
            var result = new List<ToolStripItem>();
            foreach (var element in items.Where(IsVisible))
            {
                if (element.LocalName == "menuSeparator")
                {
                    result.Add(new ToolStripSeparator());
                    continue;
                }
                var item = new ToolStripMenuItem(Label(element)) { Enabled = (bool?)Callback(element, "getEnabled") ?? true };
                if (element.LocalName == "menu" || element.LocalName == "dynamicMenu")
                    item.DropDownItems.AddRange(MenuItems(element));
                else
                    item.Click += (s, e) => Act(element);
                result.Add(item);
            }
            return result.ToArray();
        }

        private bool IsVisible(XmlElement element)
        {
            return (bool?)Callback(element, "getVisible") ?? element.GetAttribute("visible") != "false";
        }

        /// <summary>
        /// Runs a control's onAction, then redraws what the add-in invalidated and the document.
        /// </summary>
        private void Act(XmlElement element, params object[] more)
        {
            Callback(element, "onAction", more);
            if (m_RibbonChanged)
                ShowRibbon();
            ShowDocument();
        }

        /// <summary>
        /// Calls the callback an attribute names, with the control as IRibbonControl first; null when
        /// the control has no such attribute or the callback failed.
        /// </summary>
        private object Callback(XmlElement element, string attribute, params object[] more)
        {
            var name = element.GetAttribute(attribute);
            if (name.Length == 0)
                return null;
            if (attribute == "onLoad")
                return Call(name, more);
            var control = ComObject.Create("Microsoft.Office.Core.IRibbonControl", new RibbonControl(element.GetAttribute("id"), element.GetAttribute("tag")));
            return Call(name, new[] { control }.Concat(more).ToArray());
        }

        /// <summary>
        /// Calls a method of the add-in by name; an error it throws is shown and kept, as Office only
        /// reports it.
        /// </summary>
        public object Call(string name, params object[] args)
        {
            try
            {
                return m_Connect.GetType().GetMethod(name).Invoke(m_Connect, args);
            }
            catch (TargetInvocationException ex)
            {
                LastError = ex.InnerException;
                m_Status.Text = name + ": " + ex.InnerException.Message;
                return null;
            }
        }

        /// <summary>
        /// Office's Save As: asks for a file name and saves the active workbook, document or
        /// presentation there by its own SaveAs; cancel or no name saves nothing.
        /// </summary>
        private void SaveAs()
        {
            using (var dialog = new SaveFileDialog { DefaultExt = m_HostName == "Excel" ? "xlsx" : m_HostName == "Word" ? "docx" : "pptx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK || dialog.FileName.Length == 0)
                    return;
                try
                {
                    ((dynamic)Application.ActiveDocument.Proxy).SaveAs(dialog.FileName);
                }
                catch (Exception ex)
                {
                    m_Status.Text = "Save As: " + ex.Message;
                }
            }
            ShowDocument();
        }

        /// <summary>Tells the Windows API stand-in (stubs/win32) which window is Office's.</summary>
        [DllImport("libprwin32.so")]
        private static extern void SetHostWindow(IntPtr hwnd, string windowClass);

        private static object AddinEnum(string type, string name)
        {
            return Enum.Parse(Addin.Assembly.GetType(type, true), name);
        }

        /// <summary>
        /// Shows the active sheet's used cells, the active document's text or the slides' texts (a
        /// table's cells a row a line), with the pictures by name and the hyperlinks' addresses.
        /// </summary>
        public void ShowDocument()
        {
            var text = new StringBuilder();
            try
            {
                dynamic app = Application.Proxy;
                switch (m_HostName)
                {
                    case "Excel":
                        object value = app.ActiveWorkbook.ActiveSheet.UsedRange.Value2;
                        var cells = value as object[,] ?? new object[,] { { value } };
                        for (int r = cells.GetLowerBound(0); r <= cells.GetUpperBound(0); r++)
                            text.AppendLine(string.Join("\t", Enumerable.Range(cells.GetLowerBound(1), cells.GetLength(1)).Select(c => cells[r, c])));
                        foreach (var shape in app.ActiveWorkbook.ActiveSheet.Shapes)
                            if (Convert.ToInt32(shape.Type) == 13 /* msoPicture */)
                                text.AppendLine(Picture(shape.Name, shape.AlternativeText));
                        foreach (var link in app.ActiveWorkbook.ActiveSheet.UsedRange.Hyperlinks)
                            text.AppendLine(Link(link.TextToDisplay, link.Address));
                        break;
                    case "Word":
                        text.Append((string)app.ActiveDocument.Content.Text);
                        foreach (var shape in app.ActiveDocument.InlineShapes)
                            text.AppendLine(Picture(shape.AlternativeText));
                        foreach (var link in app.ActiveDocument.Hyperlinks)
                            text.AppendLine(Link(link.TextToDisplay, link.Address));
                        break;
                    case "PowerPoint":
                        var slides = app.ActivePresentation.Slides;
                        for (var slide = slides.GetEnumerator(); slide.MoveNext();)
                            ShowShapes(text, slide.Current.Shapes);
                        break;
                }
            }
            catch (Exception ex)
            {
                text.Append("(no document: " + ex.Message + ")");
            }
            var shown = text.ToString().Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine);
            if (m_Document.Text != shown)
                m_Document.Text = shown;
        }

        /// <summary>
        /// A slide's shapes: a table's cells a row a line, a text frame's text and its hyperlink, a
        /// picture's name, a group's items.
        /// </summary>
        private static void ShowShapes(StringBuilder text, dynamic shapes)
        {
            foreach (var shape in shapes)
                if (Convert.ToInt32(shape.Type) == 6 /* msoGroup */)
                    ShowShapes(text, shape.GroupItems);
                else if (Convert.ToInt32(shape.Type) == 13 /* msoPicture */)
                    text.AppendLine(Picture(shape.Name, shape.AlternativeText));
                else if (Convert.ToBoolean(shape.HasTable))
                    for (int r = 1; r <= shape.Table.Rows.Count; r++)
                        text.AppendLine(string.Join("\t", Enumerable.Range(1, (int)shape.Table.Columns.Count).Select(c => (string)shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Text)));
                else if (Convert.ToBoolean(shape.HasTextFrame))
                {
                    text.AppendLine((string)shape.TextFrame.TextRange.Text);
                    string address = shape.ActionSettings[1].Hyperlink.Address;
                    if (!string.IsNullOrEmpty(address))
                        text.AppendLine(Link(shape.TextFrame.TextRange.Text, address));
                }
        }

        /// <summary>A picture's line: its name and the one the add-in gave it (its alternative text).</summary>
        private static string Picture(params object[] names)
        {
            return "Picture: " + string.Join(" ", names.Where(n => !string.IsNullOrEmpty(n as string)));
        }

        private static string Link(object text, object address)
        {
            return "Hyperlink: " + text + " <" + address + ">";
        }
    }
}
