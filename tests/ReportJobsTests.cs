using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using OfficeStandIn;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.CommonUI.ActionPane;
using Prirevia.DALBENOR.CommonUI.BusinessCard;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio.UI;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI;
using Xunit;
using Ui = Prirevia.DALBENOR.Engine.Service;

namespace Prirevia.Tests
{
    /// <summary>Prompts, search, the Manage tab and metadata refresh of the COC plug-in in the in-memory Excel.</summary>
    public class ReportJobsTests : ExcelCocSession
    {
        /// <summary>Imports "Top Products" as a drop on the sheet does (no wizard) and waits for its rows.</summary>
        Report Import()
        {
            m_Pane.ImportReport(Node("Top Products"), false);
            Wait(() => m_Excel.ActiveWorkbook.ActiveSheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            return Ui.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single();
        }

        /// <summary>Expands the node as a click does and waits for the program to fill it.</summary>
        static TreeNode Open(TreeNode node, string child)
        {
            node.Expand();
            Wait(() => !node.Nodes.ContainsKey("VIRTUAL_LOADING"));
            return node.Nodes[child];
        }

        [Fact]
        public void SearchInAFolderFindsTheReportByName()
        {
            var tree = (TreeView)m_Pane.Portal.Controls["treePortals"];
            Application.DoEvents();
            tree.SelectedNode = Open(Open(tree.Nodes.Cast<TreeNode>().First(n => n.Tag == m_Ds), "Public Folders"), "Samples");
            // Mono's Form.Show(owner) needs the owner to be a window of this process: Excel's window is one here.
            m_Excel.Set("Hwnd", new Form().Handle.ToInt32());
            var link = (LinkLabel)m_Pane.Controls["linkSearch"];
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Form search = Application.OpenForms.OfType<fmSearch>().Single();
            search.Controls["txtSearch"].Text = "top";
            ((Button)search.Controls["bnSearch"]).PerformClick();
            var results = (ListView)search.Controls["lvResults"];
            Wait(() => results.Items.Count > 0);
            Assert.Equal(new[] { "Top Products" }, results.Items.Cast<ListViewItem>().Select(i => i.Text));
            search.Close();
        }

        /// <summary>The Manage tab's tree of imported reports, shown as a click on the tab does.</summary>
        treeReports ManageTab()
        {
            var tabs = (TabControl)m_Pane.Controls["tabActionsPane"];
            Assert.NotEqual(IntPtr.Zero, tabs.Handle); // shown: Mono's TabControl tells of a change only then
            tabs.SelectedTab = tabs.TabPages["tabManage"];
            return m_Pane.Manage.pnlReports.Controls.OfType<ReportViewer>().Single().Controls.OfType<treeReports>().Single();
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Descendants(n.Nodes)));

        static object Private(object o, string name) =>
            o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

        [Fact]
        public void ManageTabListsTheReportAndRemoveReportTakesItOut()
        {
            Import();
            treeReports reports = ManageTab();
            Assert.Equal(new[] { "Top Products" }, reports.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Remove > Report and data, on the report's node.
            reports.SelectedNode = reports.Nodes[0];
            ((MenuItem)Private(reports, "menuRemoveReport")).PerformClick();
            Assert.Empty(Ui.UIManager.ReportMgr.ActiveReportList);
            Assert.DoesNotContain(reports.Nodes.Cast<TreeNode>(), n => n.Tag is Report);
            Assert.DoesNotContain(m_Excel.ActiveWorkbook.ActiveSheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
        }

        /// <summary>A mouse message to the control's window, as the message loop hands it on.</summary>
        static void Mouse(Control control, int msg, int buttons, System.Drawing.Point at)
        {
            Message m = Message.Create(control.Handle, msg, (IntPtr)buttons, (IntPtr)((at.Y << 16) | at.X));
            control.WindowTarget.OnMessage(ref m);
        }

        /// <summary>A click beside the report, a right-click on it > remove report and data: the tree then takes the mouse moving over it.</summary>
        [Fact]
        public void RemoveReportFromItsMenuLeavesTheTreeTakingTheMouse()
        {
            Import();
            treeReports reports = ManageTab();
            Control root = reports;
            while (root.Parent != null)
                root = root.Parent;
            System.Drawing.Rectangle node = reports.Nodes[0].Bounds;
            var beside = new System.Drawing.Point(node.X + 5, node.Bottom + 30);
            // The click beside the report: the tree has the focus (Xvfb hands it on later than the click), then no node is selected.
            reports.Focus();
            Wait(() => reports.Focused);
            Mouse(reports, 0x0201, 1, beside); // WM_LBUTTONDOWN, WM_LBUTTONUP
            Mouse(reports, 0x0202, 0, beside);
            // With the menu up, the user picks the item: the menu closes (as a click outside it closes it) and the item runs.
            var user = new Timer { Interval = 100, Enabled = true };
            user.Tick += (s, e) =>
            {
                user.Dispose();
                Cursor.Position = root.PointToScreen(new System.Drawing.Point(root.Width + 10, root.Height + 10));
                Mouse(root, 0x0201, 1, System.Drawing.Point.Empty);
                ((MenuItem)Private(reports, "menuRemoveReport")).PerformClick();
            };
            // The press comes from the message loop, as the user's does (Mono runs timers, so the user's above, only under it).
            reports.BeginInvoke((Action)(() => Mouse(reports, 0x0204, 2, new System.Drawing.Point(node.X + 5, node.Y + 5)))); // WM_RBUTTONDOWN
            Wait(() => Ui.UIManager.ReportMgr.ActiveReportList.Count == 0);
            Assert.Empty(Ui.UIManager.ReportMgr.ActiveReportList);
            Mouse(reports, 0x0200, 0, new System.Drawing.Point(node.X + 5, node.Y + 25)); // WM_MOUSEMOVE
            Assert.Single(reports.Nodes);
        }

        [Fact]
        public void MetadataRefreshOfAnUnchangedReportKeepsIt()
        {
            Report report = Import();
            treeReports reports = ManageTab();
            reports.SelectedNode = reports.Nodes[0];
            ((MenuItem)Private(reports, "menuRefreshMetadata")).PerformClick();
            Wait(() => !(bool)Private(reports, "m_metadataUpdating"));
            Assert.False((bool)Private(reports, "m_metadataUpdating"));
            Assert.Equal(new[] { "Top Products" }, reports.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Contains(m_Excel.ActiveWorkbook.ActiveSheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
        }

        /// <summary>
        /// The pointer rests on a report (its card shows while it hovers), then right-click > show
        /// card: the card is modal, and its Close button must close it.
        /// </summary>
        [Fact]
        public void BusinessCardClosesWithItsCloseButton()
        {
            var window = new Form { Width = 400, Height = 600 };
            window.Controls.Add(m_Pane);
            m_Pane.Dock = DockStyle.Fill;
            window.Show();
            var tree = (TreeView)m_Pane.Portal.Controls["treePortals"];
            Application.DoEvents();
            tree.SelectedNode = Open(Open(Open(Open(tree.Nodes.Cast<TreeNode>().First(n => n.Tag == m_Ds), "Public Folders"), "Samples"), "Sales"), "Top Products");
            System.Drawing.Rectangle node = tree.RectangleToScreen(tree.SelectedNode.Bounds);
            Cursor.Position = new System.Drawing.Point(node.X + 5, node.Y + 5);
            Application.DoEvents();
            Cursor.Position = new System.Drawing.Point(node.X + 8, node.Y + 6);
            Wait(() => Application.OpenForms.OfType<BusinessCardWindow>().Any(w => w.Visible));
            Assert.True(Application.OpenForms.OfType<BusinessCardWindow>().Single().Visible);

            m_Pane.Portal.GetType().GetMethod("menuReport_Popup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(m_Pane.Portal, new object[] { null, EventArgs.Empty });
            bool closed = false;
            using (ServerJobsTests.Drive<BusinessCardWindow>(card => { card.Card.bnClose.PerformClick(); closed = !card.Visible; }, 5))
                ((MenuItem)Private(m_Pane.Portal, "menuShowReportCard")).PerformClick();
            window.Close();
            Assert.True(closed);
        }

        [Fact]
        public void MetadataRefreshOfAChangedReportRemovesTheElement()
        {
            m_Pane.ImportReport(Node("Sales Overview"), false);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Sales site".Equals(c.Value)));
            // The hyperlink leaves the report's layout on the server.
            string layout = Path.Combine(m_Data, "salesoverview.xml");
            File.WriteAllLines(layout, File.ReadAllLines(layout).Where(l => !l.Contains("<hyperlink")));
            treeReports reports = ManageTab();
            reports.SelectedNode = reports.Nodes[0];
            // The user answers Yes to the update dialog, which lists the element to delete, then closes its finish page.
            string pending = null;
            var answer = new Timer { Interval = 100, Enabled = true };
            answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f =>
            {
                if (f is Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog.MetadataUpdateStartPage)
                {
                    pending = f.Controls.Find("txtboxDetails", true).Single().Text;
                    ((Button)f.Controls.Find("btnYes", true).Single()).PerformClick();
                }
                else if (f is Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog.MetadataUpdateFinishPage)
                    ((Button)f.Controls.Find("btnClose", true).Single()).PerformClick();
            });
            ((MenuItem)Private(reports, "menuRefreshMetadata")).PerformClick();
            Wait(() => !(bool)Private(reports, "m_metadataUpdating"));
            answer.Dispose();
            Assert.Contains("SalesOverview_SalesSite_SalesSite", pending);
            // The hyperlink leaves the imported report (and the Manage tab); what it drew stays as static content.
            Report report = Ui.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single();
            var imported = ((Page)report.Pages[0]).ImportedElements.Cast<BaseReportElement>().Select(e => e.ID).ToList();
            Assert.DoesNotContain("SalesSite", imported);
            Assert.Contains("Regions", imported);
            Assert.DoesNotContain(Descendants(reports.Nodes), n => n.Text.Contains("SalesSite"));
            Assert.Contains(sheet.Cells.Values, c => "Sales site".Equals(c.Value));
        }

        /// <summary>The prompt page in the browser window: with no session there it asks for the logon first, posting back to itself.</summary>
        [Fact]
        public void PromptAnsweredOnThePageChoosesTheRows()
        {
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            using (ServerJobsTests.User(page => ServerJobsTests.Type(page, "CAMUsername", "alice", "CAMPassword", "alice1"),
                page => ServerJobsTests.Type(page, "p_Category", "Footwear")))
            {
                m_Pane.ImportReport(Node("Products by Category"), false);
                Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            }
            Assert.Contains(sheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
            Assert.DoesNotContain(sheet.Cells.Values, c => "Day Pack".Equals(c.Value));
        }

        [Fact]
        public void PromptAnswerFromACellChoosesTheRows()
        {
            // The user finishes the prompt page as soon as it shows, leaving the answer open.
            var finish = new Timer { Interval = 100 };
            finish.Tick += (s, e) => Application.OpenForms.OfType<BIAuthBrowser>().FirstOrDefault()?.FinishCollectPrompts(1);
            finish.Start();
            m_Pane.ImportReport(Node("Products by Category"), false);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Day Pack".Equals(c.Value)));
            finish.Stop();
            Assert.Contains(sheet.Cells.Values, c => "Day Pack".Equals(c.Value));

            // The answer comes from cell H1; the refresh asks for the footwear only.
            Report report = Ui.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single();
            PromptValue answer = (PromptValue)((ArrayList)report.Prompts["Category"])[0];
            answer.Type = PromptValueType.Cell;
            answer.CellReference = "H1";
            sheet[1, 8] = "Footwear";
            Ui.UIManager.DoRefreshReport(null, report, false);
            Wait(() => !sheet.Cells.Values.Any(c => "Day Pack".Equals(c.Value)));
            Assert.DoesNotContain(sheet.Cells.Values, c => "Day Pack".Equals(c.Value));
            Assert.Contains(sheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
        }
    }

    /// <summary>A gateway behind a web server's sign-on (server.xml's basicRealm).</summary>
    public class HttpLogonTests : ExcelCocSession
    {
        public HttpLogonTests() : base(basicRealm: "Reports")
        {
        }

        /// <summary>Expanding the server in the COC pane meets the gateway's 401: the HTTP logon dialog's user gets in.</summary>
        [Fact]
        public void ExpandingTheServerAsksInTheHttpLogonDialog()
        {
            int dialogs = 0;
            using (var user = new Timer { Interval = 100 })
            {
                user.Tick += (s, e) =>
                {
                    HttpLogon logon = Application.OpenForms.OfType<HttpLogon>().FirstOrDefault(f => f.Visible);
                    if (logon == null)
                        return;
                    dialogs++;
                    logon.txtUsername.Text = "alice";
                    logon.txtPassword.Text = "alice1";
                    ((Button)logon.AcceptButton).PerformClick();
                };
                user.Start();
                var tree = (TreeView)m_Pane.Portal.Controls["treePortals"];
                // The pane lists the servers of the settings as it loads (this server is not logged on, so no logon added it).
                m_Pane.Portal.GetType().GetMethod("LoadPortal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(m_Pane.Portal, null);
                TreeNode server = tree.Nodes.Cast<TreeNode>().First(n => n.Tag == m_Ds);
                server.Expand();
                Wait(() => !server.Nodes.ContainsKey("VIRTUAL_LOADING"));
                Assert.Equal(new[] { "Drafts", "Public Folders" }, server.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(1, dialogs);
            }
        }

        /// <summary>The ribbon's server menu: the browser asks for the web server's user, again after a wrong password, and again after a logoff.</summary>
        [Fact]
        public void BrowserLogonAsksForTheBasicUserThenSignsOn()
        {
            bool signedOn = false, askedAgain = false;
            IDataSource ds = null;
            // The second prompt is the one whose fields are empty again (the first still holds what was typed).
            using (ServerJobsTests.User(page => ServerJobsTests.Type(page, "username", "alice", "password", "wrong"),
                page => page.Any(c => c.Name == "username" && c.Text == "") && (askedAgain = ServerJobsTests.Type(page, "username", "alice", "password", "alice1"))))
                ServerJobsTests.AsOfficesThread(() => signedOn = Service.Instance.CommManager.LogOn("BIServer", m_Ds.Gateway, null, out ds));
            Assert.True(askedAgain);
            Assert.True(signedOn);
            // The logoff ends the browser's session: the next logon asks again, and another user gets in.
            Service.Instance.CommManager.LogOff();
            Wait(() => !Service.Instance.CommManager.SharedCredentialManager.GetActive().Contains(m_Ds.Gateway));
            bool asked = false;
            using (ServerJobsTests.User(page => asked = ServerJobsTests.Type(page, "username", "bob", "password", "bob1")))
                ServerJobsTests.AsOfficesThread(() => signedOn = Service.Instance.CommManager.LogOn("BIServer", m_Ds.Gateway, null, out ds));
            Assert.True(asked && signedOn);
        }
    }
}

namespace Prirevia.Tests
{
    /// <summary>The ribbon's Clear All and Unlink All, in OfficeHost's Excel, each confirmed in a message box over Office's window.</summary>
    public class RibbonJobsTests : ExcelCocSession
    {
        public RibbonJobsTests() : base(true)
        {
            m_Pane.ImportReport(Node("Top Products"), false);
            Wait(() => Rows.Contains("Trail Boots"));
        }

        System.Collections.Generic.IEnumerable<object> Rows => m_Excel.ActiveWorkbook.ActiveSheet.Cells.Values.Select(c => c.Value);

        /// <summary>Clicks the ribbon button and answers Yes in the message box that asks; the box's owner.</summary>
        Form ClickAndAnswerYes(string button)
        {
            Form owner = null;
            var answer = new Timer { Interval = 100, Enabled = true };
            // Any other dialog (an error) is closed, so that the test ends.
            answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(box =>
            {
                Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                owner = yes != null ? box.Owner : owner;
                if (yes != null) yes.PerformClick(); else box.Close();
            });
            m_Host.Click(button);
            answer.Dispose();
            Assert.Null(m_Host.LastError);
            return owner;
        }

        [Fact]
        public void ClearAllAsksAndEmptiesTheReportsCells()
        {
            Assert.Same(m_Host, ClickAndAnswerYes("btnClearAllQQCOI"));
            Wait(() => !Rows.Contains("Trail Boots"));
            Assert.DoesNotContain("Trail Boots", Rows);
            Assert.Single(Ui.UIManager.ReportMgr.ActiveReportList.Values);
        }

        [Fact]
        public void UnlinkAllAsksAndKeepsTheDataWithoutTheReport()
        {
            Assert.Same(m_Host, ClickAndAnswerYes("btnUnlinkAllQQCOI"));
            Assert.Empty(Ui.UIManager.ReportMgr.ActiveReportList);
            Assert.Contains("Trail Boots", Rows);
        }
    }
}
