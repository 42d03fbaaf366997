/*
 * Shows the reports in a shared hashtable as a tree of report nodes, each with page,
 * header/body/footer folder and element nodes, and picks each icon from the report type, element
 * type, import state and failure state. Mouse, keyboard and context-menu actions branch on the
 * type of the chosen node's Tag (Report, Widget, other element, Page, or an ArrayList folder) and
 * pass the work to the engine's UI manager. Refresh and metadata operations take OperationComplete
 * callbacks that rebuild a report's node by removing it and adding it again. When the
 * MetadataUpdateOnRefresh setting is on, refresh and import first start a metadata update and pump
 * Application.DoEvents until m_metadataUpdating is cleared, then go on only if DoNextStep is still
 * true. The Manage pane's radViewAll option decides whether non-imported elements and empty
 * folders appear, and switching views rebuilds the whole tree.
 */
namespace Prirevia.DALBENOR.CommonUI
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Reflection;
	using static Prirevia.DALBENOR.Engine.Service;
	using Prirevia.DALBENOR.Engine.DataSource;
	using Prirevia.DALBENOR.Engine.ReportData;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Framework.UI;
	using Prirevia.Office.Framework.UI.Forms;
	using Prirevia.DALBENOR.Utility;
	using CUtility = Prirevia.DALBENOR.Utility;
	using Resource = Prirevia.DALBENOR.Utility.Resource;

	/// <summary>
	/// Summary description for treeReports.
	/// </summary>
	public class treeReports : TreeView, IOfficeUserControl
	{
		/// <summary>
		/// Releases the mouse capture held by the calling thread's window; DoRefreshReport,
		/// DoMetadataUpdate and its callback call it before the engine starts work.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32", EntryPoint="ReleaseCapture")]
			public static extern int ReleaseCapture();

		#region Members
		/// <summary>
		/// Holds the same hashtable the constructor received, not a copy; LoadTree walks its values
		/// and GetChildReports scans its entries for child reports.
		/// </summary>
		System.Collections.Hashtable m_Reports;
		/// <summary>
		/// True while LoadTree rebuilds the tree; AddReport then skips UpdateUI and DoSelectReport
		/// returns at once, so building many nodes does not send a selection to the engine for each
		/// one.
		/// </summary>
		private bool m_bLoading = true;

		/// <summary>
		/// These four labels get localized text in the constructor, which readonly allows; the
		/// folder labels name the header, body and footer nodes, and NO_REPORTS_IMPORTED is the
		/// text that marks the placeholder node.
		/// </summary>
		readonly string REPORT_FOOTER = "Footer";
		readonly string REPORT_HEADER = "Header";
		readonly string REPORT_BODY = "Body";
		readonly string NO_REPORTS_IMPORTED = string.Empty;
		/// <summary>
		/// Set true by DoMetadataUpdate and cleared by DoMetadataUpdate_Callback, by the paths in
		/// DoMetadataUpdate that start no engine call, or by the cancel handlers through
		/// MetadataUpdating; the waiting loops in the _Preprocessing methods spin on it.
		/// </summary>
		bool m_metadataUpdating = false;
		#endregion

		#region Constructor, Destructor
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ContextMenu contextElementNonImported;
		private System.Windows.Forms.MenuItem menuElementNonImportedImport;
		private System.Windows.Forms.MenuItem menuElementNonImportedReset;
		private System.Windows.Forms.ContextMenu contextElement;
		private System.Windows.Forms.MenuItem menuElementRefreshNoFormat;
		private System.Windows.Forms.MenuItem menuElementRefreshFormat;
		private System.Windows.Forms.MenuItem menuElementSep;
		private System.Windows.Forms.MenuItem menuElementRemoveElement;
		private System.Windows.Forms.MenuItem menuElementRemoveData;
		private System.Windows.Forms.MenuItem menuElementRemove;
		private System.Windows.Forms.ContextMenu contextReport;
		private System.Windows.Forms.MenuItem menuRunReport;
		private System.Windows.Forms.MenuItem menuSep0;
		private System.Windows.Forms.MenuItem menuRefreshNoFormat;
		private System.Windows.Forms.MenuItem menuRefreshFormat;
		private System.Windows.Forms.MenuItem menuRefreshMetadata;
		private System.Windows.Forms.MenuItem menuSep1;
		private System.Windows.Forms.MenuItem menuRemove;
		private System.Windows.Forms.MenuItem menuRemoveData;
		private System.Windows.Forms.MenuItem menuRemoveReport;
		private System.Windows.Forms.MenuItem menuRemovePrompt;
		private System.Windows.Forms.ContextMenu contextParentReport;
		private System.Windows.Forms.MenuItem menuParentRefreshNoFormat;
		private System.Windows.Forms.MenuItem menuParentRefreshFormat;
		private System.Windows.Forms.MenuItem menuParentRefreshMetadata;
		private System.Windows.Forms.MenuItem menuParentSep1;
		private System.Windows.Forms.MenuItem menuParentRemove;
		private System.Windows.Forms.MenuItem menuParentRemoveData;
		private System.Windows.Forms.MenuItem menuParentRemoveReport;
		private System.Windows.Forms.MenuItem menuParentRemovePrompt;
		private System.Windows.Forms.ContextMenu contextReportNonImported;
		private System.Windows.Forms.MenuItem menuReportNonImportedImport;
		private System.Windows.Forms.MenuItem menuReportNonImportedReset;
		private System.Windows.Forms.ContextMenu contextChildReport;
		private System.Windows.Forms.MenuItem menuChildRunReport;
		private System.Windows.Forms.MenuItem menuChildSep0;
		private System.Windows.Forms.MenuItem menuChildRefreshNoFormat;
		private System.Windows.Forms.MenuItem menuChildRefreshFormat;
		private System.Windows.Forms.MenuItem menuChildSep1;
		private System.Windows.Forms.MenuItem menuChildRemove;
		private System.Windows.Forms.MenuItem menuChildRemoveData;
		private System.Windows.Forms.MenuItem menuChildRemoveReport;
		private System.Windows.Forms.MenuItem menuChildRemovePrompt;

		/// <summary>
		/// InitializeComponent must run first because it creates the menu items that the following
		/// lines label and wire. The labels are loaded before LoadTree because AddReport uses them
		/// as folder names and the placeholder reads NO_REPORTS_IMPORTED.
		/// </summary>
		public treeReports(Hashtable reports)
		{
			m_Reports = reports;
			InitializeComponent();

			// before this call we need to know what reports we have and what
			// elements are imported
			menuRunReport.Text = Resource.getMessage("MSG_MANAGETAB_RUN_REPORT");
			// Several items across the context menus share message keys, so the parent and child
			// copies of an action read the same as the report menu.
			menuRefreshNoFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_NOFORMAT");
			menuRefreshFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_FORMAT");
			menuRefreshMetadata.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_METADATA");
			menuRemove.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_REPORT");
			menuRemoveData.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_DATA");
			menuRemoveReport.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_REPORT_AND_DATA");	 
			menuElementRefreshFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_FORMAT");
			menuElementRefreshNoFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_NOFORMAT");
			menuElementRemoveElement.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_ELEMENT_ELEMENT");
			menuElementRemove.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_ELEMENT_ELEMENT_AND_DATA");
			menuElementRemoveData.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_ELEMENT_DATA");
			menuElementNonImportedImport.Text = Resource.getMessage("MSG_MANAGETAB_IMPORT_ELEMENT");
			menuElementNonImportedReset.Text = Resource.getMessage("MSG_MANAGETAB_RESET_ELEMENT");
			menuRemovePrompt.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_PROMPTS");
			menuReportNonImportedImport.Text = Resource.getMessage("MSG_MANAGETAB_IMPORT_REPORT");
			menuReportNonImportedReset.Text = Resource.getMessage("MSG_MANAGETAB_RESET_ELEMENT");
			menuParentRefreshNoFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_NOFORMAT");
			menuParentRefreshFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_FORMAT");
			menuParentRefreshMetadata.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_METADATA");
			menuParentRemove.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_REPORT");
			menuParentRemoveData.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_DATA");
			menuParentRemoveReport.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_REPORT_AND_DATA");
			menuParentRemovePrompt.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_PROMPTS");
			menuChildRunReport.Text = Resource.getMessage("MSG_MANAGETAB_RUN_REPORT");
			menuChildRefreshNoFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_NOFORMAT");
			menuChildRefreshFormat.Text = Resource.getMessage("MSG_MANAGETAB_REFRESH_FORMAT");
			menuChildRemove.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_REPORT");
			menuChildRemoveData.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_DATA");
			menuChildRemoveReport.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_REPORT_AND_DATA");
			menuChildRemovePrompt.Text = Resource.getMessage("MSG_MANAGETAB_REMOVE_PROMPTS");

			// event handlers...
			// element [non-imported]
			menuElementNonImportedReset.Click += new EventHandler(this.menuElementNonImportedReset_Click);
			// The non-imported report menu items are wired further down to these same two
			// handlers.
			menuElementNonImportedImport.Click += new EventHandler(this.menuElementNonImportedImport_Click);

			// element [imported]
			menuElementRemove.Click += new EventHandler(this.menuElementRemove_Click);
			menuElementRemoveData.Click += new EventHandler(this.menuElementRemoveData_Click);
			menuElementRemoveElement.Click += new EventHandler(this.menuElementRemoveElement_Click);
			// The report menu items and the element refresh items end in the same refresh
			// preprocessing; the selected node's Tag decides what is refreshed.
			menuRefreshFormat.Click  += new EventHandler(this.menuRefreshFormat_Click);
			menuRefreshNoFormat.Click += new EventHandler(this.menuRefreshNoFormat_Click);
			menuRefreshMetadata.Click += new EventHandler(this.menuRefreshMetadata_Click);
			menuRemove.Click += new EventHandler(this.menuRemove_Click);
			menuRemoveData.Click += new EventHandler(this.menuRemoveData_Click);
			menuRemovePrompt.Click += new EventHandler(this.menuRemovePrompt_Click);
			menuRemoveReport.Click += new EventHandler(this.menuRemoveReport_Click);
			menuRunReport.Click += new EventHandler(this.menuRunReport_Click);
			menuElementRefreshFormat.Click  += new EventHandler(menuElementRefreshFormat_Click);
			menuElementRefreshNoFormat.Click  += new EventHandler(menuElementRefreshNoFormat_Click);

			// make sure this is connected to the manage pane's radviews
			Engine.Service.UIManager.Pane.Manage.radViewAll.Click  += new EventHandler(this.radView_Click);
			// Both view options rebuild the tree, because AddReport, AddFolderNode and AddNode
			// read radViewAll.Checked only while they build nodes.
			Engine.Service.UIManager.Pane.Manage.radViewSubset.Click  += new EventHandler(this.radView_Click);

			menuReportNonImportedReset.Click += new EventHandler(this.menuElementNonImportedReset_Click);
			menuReportNonImportedImport.Click += new EventHandler(this.menuElementNonImportedImport_Click);

			// report [imported, parent]
			menuParentRefreshFormat.Click += new EventHandler(this.menuRefreshFormat_Click);
			menuParentRefreshNoFormat.Click += new EventHandler(this.menuRefreshNoFormat_Click);
			menuParentRefreshMetadata.Click  += new EventHandler(this.menuRefreshMetadata_Click);
			menuParentRemove.Click += new EventHandler(this.menuRemove_Click);
			menuParentRemoveData.Click += new EventHandler(this.menuRemoveData_Click);
			menuParentRemoveReport.Click += new EventHandler(this.menuRemoveReport_Click);
			menuParentRemovePrompt.Click += new EventHandler(this.menuRemovePrompt_Click);

			// report [imported, child]
			menuChildRefreshFormat.Click += new EventHandler(this.menuRefreshFormat_Click);
			menuChildRefreshNoFormat.Click += new EventHandler(this.menuRefreshNoFormat_Click);
			// On a widget node, Remove and Remove-report go through the element removal handlers,
			// so a widget's report is removed by RemoveElement and RemoveBaseElement and not by
			// DoRemoveReport.
			menuChildRemove.Click += new EventHandler(this.menuElementRemoveElement_Click);
			menuChildRemoveData.Click += new EventHandler(this.menuElementRemoveData_Click);
			menuChildRemovePrompt.Click += new EventHandler(this.menuRemovePrompt_Click);
			menuChildRemoveReport.Click += new EventHandler(this.menuElementRemove_Click);
			menuChildRunReport.Click += new EventHandler(this.menuRunReport_Click);

			// Icons
			ImageList = Resource.IconImageList;
			// The tree draws its nodes in a fixed Arial Unicode MS font; AddNode overrides it per
			// node for conditional and dead elements.
			this.Font = new Font("Arial Unicode MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));

			NO_REPORTS_IMPORTED = Resource.getMessage("MSG_MANAGETAB_NO_REPORTS_IMPORTED");
			REPORT_BODY = Resource.getMessage("MSG_MANAGETAB_BODY");
			REPORT_FOOTER = Resource.getMessage("MSG_MANAGETAB_FOOTER");
			REPORT_HEADER = Resource.getMessage("MSG_MANAGETAB_HEADER");
			// Builds the tree now that the labels and the hashtable are in place.
			LoadTree();

			// prefs
			PreferencesManager.AttachControl(this);
		}

		/// <summary>
		/// Clears the dead and new status before the base dispose, while the nodes and their report
		/// links still exist; ClearAddedDeletedNodeStatus returns at once if
		/// Engine.Service.UIManager is null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			ClearAddedDeletedNodeStatus(Nodes, null);
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region IOfficeUserControl Members

		/// <summary>
		/// Applies the tree foreground color from preferences and sets the accessible name from a
		/// localized message.
		/// </summary>
		public void SetPreferences(PreferencesManager pm)
		{
			pm.SetForeColor(PreferencesManager.ColorSelector.Tree, new Control[] {this});
			this.AccessibleName = Resource.getMessage("MSG_MANAGETAB_TITLE_DETAIL");
		}

		/// <summary>
		/// Explicit interface members forward to the control's own Visible property and
		/// VisibleChanged event.
		/// </summary>
		bool IOfficeUserControl.Visible
		{
			get { return this.Visible; }
		}

		event System.EventHandler IOfficeUserControl.VisibleChanged
		{
			add { VisibleChanged += value; }
			remove { VisibleChanged -= value; }
		}
		#endregion

		#region Rendering

		/// <summary>
		/// Rebuilds every node from m_Reports. An empty hashtable gives only the placeholder node,
		/// and reports whose ParentReport is set are skipped inside AddReport, so only top-level
		/// reports get nodes.
		/// </summary>
		public void LoadTree()
		{
			// this is important (hides the highlighted node )
			// GUI changes tab order from 2-1-3-4 which causes problems
			// displaying property grid items if the HideSelection is set to false.
			this.HideSelection = false;

			try
			{
				// Set inside the try so the finally clears it even if building a report throws.
				m_bLoading = true;
			Nodes.Clear(); 
				if (m_Reports.Count == 0)
				{
					AddNoReportsNode();
				}
				else
				{
					foreach (Report report in m_Reports.Values)
					{
						AddReport(report);
					}
				}
				Util.FixTreeviewTooltips(this);
				// A single UpdateUI after all reports are in, since AddReport skips it while
				// m_bLoading is true.
				UpdateUI();
			}
			finally
			{
				m_bLoading = false;
			}
		}

		void radView_Click(object sender, EventArgs e)
		{
			LoadTree();
		}

		/// <summary>
		/// Looks only at top-level nodes and matches the Tag by reference; the first match is
		/// removed, and nothing happens if the report has no node.
		/// </summary>
		public void RemoveReport(Report report)
		{
			// this is for reports only
			foreach (TreeNode node in Nodes)
			{
				if (node.Tag == report)
				{
					node.Remove();
					break;
				}
			}
		}

		public void AddReport(Report report)
		{
			// Child reports get no top-level node; they are reached through their parent with
			// GetChildReports or shown under an imported widget by AddNode.
			if (report.ParentReport != null) return;

			TreeNode reportNode = new TreeNode();
			reportNode.Text = report.Name;
			reportNode.Tag = report;

			// add the report and subitems (pages, headers, bodies, footers)
			string sReport = GetReportImage(report.ReportType);
			int reportix = Resource.getImageIndex(sReport);
			int foldImageIndex = Resource.getImageIndex("BMP_FOLDER");
			reportNode.ImageIndex = reportix;
			reportNode.SelectedImageIndex = reportix;

			// The flag turns false only when a failed element is found, so the check runs page by
			// page until the first failure and then stops; for example, a failure on the third
			// page still switches the icon to the _ERROR variant.
			bool bFirstPage = true;
			TreeNode pageNode = null;
			foreach (Page page in report.Pages)
			{
				// check first page's elements to see if view error icon should be displayed
				if (bFirstPage)
				{
					// see if any element has an error
					foreach (BaseReportElement ele in page.AllElements)
					{
						if (ele.State == ReportStateType.Failure)
						{
							reportix = Resource.getImageIndex(sReport + "_ERROR");
							reportNode.ImageIndex = reportix;
							reportNode.SelectedImageIndex = reportix;
							bFirstPage = false;
							break;
						}
					}
				}

				// In Subset view a page with no imported elements adds no nodes at all.
				if (Engine.Service.UIManager.Pane.Manage.radViewAll.Checked 
					|| page.ImportedElements.Count > 0)
				{

					// A parent report is flattened: AddFolderNode gets a null name, so header,
					// body and footer elements go straight under the report node with no page or
					// folder nodes. Other reports get a page node tagged with the Page and three
					// folder nodes tagged with the element lists.
					if (report.IsParentReport)
					{
						AddFolderNode(reportNode, null, foldImageIndex, page.HasHeaderImported, page.Headers, page.Headers);
						AddFolderNode(reportNode, null, foldImageIndex, page.HasBodyImported, page.Bodies, page.Bodies);
						AddFolderNode(reportNode, null, foldImageIndex, page.HasFooterImported, page.Footers, page.Footers);
					}
					else
					{
						pageNode = AddFolderNode(reportNode, page.Name, foldImageIndex, true, page, null);
						AddFolderNode(pageNode, REPORT_HEADER, foldImageIndex, page.HasHeaderImported, page.Headers, page.Headers);
						AddFolderNode(pageNode, REPORT_BODY, foldImageIndex, page.HasBodyImported, page.Bodies, page.Bodies);
						AddFolderNode(pageNode, REPORT_FOOTER, foldImageIndex, page.HasFooterImported, page.Footers, page.Footers);
					}
				}
			}

			if (reportNode != null)
			{
				// The placeholder is dropped before the first real report is inserted.
				if (Nodes.Count == 1 && Nodes[0].Text == NO_REPORTS_IMPORTED)
					Nodes[0].Remove();

				bool bAdded = false;
				// Inserts before the first node whose text sorts after the new one, keeping the
				// top level sorted; with Alpha and Gamma present, Beta compares above Alpha and
				// below Gamma and lands at index 1. A name equal to an existing one goes after it.
				for (int i = 0; i < Nodes.Count; i++)
				{
					TreeNode node = Nodes[i];
					if (Comparer.Default.Compare(reportNode.Text, node.Text) < 0)
					{
						Nodes.Insert(i, reportNode);
						bAdded = true;
						break;
					}
				}
				if (bAdded == false)
					Nodes.Add(reportNode);

				// While loading, LoadTree makes one UpdateUI call at the end instead.
				if (m_bLoading == false)
					UpdateUI();

				// Selecting the new node raises OnAfterSelect, whose DoSelectReport call does
				// nothing while m_bLoading is true.
				this.SelectedNode = reportNode;
			}
		}

		/// <summary>
		/// Returns null when the parent is null, or when the view is Subset and imported is false,
		/// in which case nothing is added. Returns the parent itself when name is null, so elements
		/// attach directly to it. Otherwise it returns the new folder node, and AddReport and
		/// AddNode nest the header, body and footer folders under the page node it gives back.
		/// </summary>
		private TreeNode AddFolderNode(TreeNode node, String name, int imageix, bool imported, object tag, System.Collections.ArrayList elements)
		{
			TreeNode folderNode = null;
			if (node == null)
				return folderNode;


			// in "All" view, add folder "name" node and add elements in "elements" to it.
			// in "Subset view", add elements only if there're any.
			if (Engine.Service.UIManager.Pane.Manage.radViewAll.Checked || imported)
			{
				// add "name" folder node if name is not null
				if (name == null)
				{
					folderNode = node;
				}
				else
				{
					folderNode = node.Nodes.Add(name);
					folderNode.ImageIndex = imageix;
					folderNode.SelectedImageIndex = imageix;

					// Compared by reference with Type.Missing; the callers here pass a Page or an
					// element list, and that becomes the folder node's Tag.
					if (tag != System.Type.Missing)
						folderNode.Tag = tag;
				}

				// add elements
				if (elements != null)
				{
					foreach (BaseReportElement baseElem in elements)
					{
						AddNode(folderNode, baseElem);
					}
				}
			}
			return folderNode;
		}

		/// <summary>
		/// Builds an image key from a base name for the element type plus suffixes. An imported
		/// element adds _ERROR only on failure. A non-imported one adds _DISABLED and then either
		/// _ERROR or, if not failed and new, _NEW. For example, a failed non-imported chart gives
		/// BMP_CHART_DISABLED_ERROR and a new non-imported list gives BMP_LIST_REPORT_DISABLED_NEW.
		/// Types not listed start from the empty string, so they get only the suffixes.
		/// </summary>
		private string GetElementImage(BaseReportElement ele)
		{
			string sElement = string.Empty;
			ReportElementType type = ele.Type;
			switch (type)
			{
				case ReportElementType.Chart:
					sElement = "BMP_CHART";
					break;
				case ReportElementType.Image:
					sElement = "BMP_IMAGE";
					break;
				case ReportElementType.Crosstab:
				case ReportElementType.DataCube:
					sElement = "BMP_CROSSTAB";
					break;
				case ReportElementType.List:
					sElement = "BMP_LIST_REPORT"; 
					break;
				case ReportElementType.TextFrame:
					sElement = "BMP_BLOCK";
					break;
				case ReportElementType.Repeater:
					sElement = "ICO_REPEATER";
					break;
				case ReportElementType.Hyperlink:
					sElement = "ICO_HYPERLINK";
					break;
				case ReportElementType.RepeaterTable:
					sElement = "ICO_REPEATTBL";
					break;
				case ReportElementType.RichText:
					sElement = "ICO_RICHTEXT";
					break;
				case ReportElementType.Widget:
					// A widget uses its own report's icon, and the PortalEnum.Crn icon when it has
					// no report.
					Report report = GetElemReport(ele);
					if (report == null)
						sElement = GetReportImage(PortalEnum.Crn);
					else
						sElement = GetReportImage(report.ReportType);
					break;
				default:
					break;
			}

			if (ele.Imported)
			{
				if (ele.State == ReportStateType.Failure)
					sElement += "_ERROR";
			}
			else
			{
				sElement += "_DISABLED";
				if (ele.State == ReportStateType.Failure) 
					sElement += "_ERROR";
				else if (ele.IsNewElement)
					sElement += "_NEW";
			}

			return sElement;
		}


		/// <summary>
		/// Maps a report type to its base image key, with BMP_REPORT for any other type; AddReport
		/// appends _ERROR to this key when a first-page element failed.
		/// </summary>
		private string  GetReportImage(PortalEnum reportType)
		{
			string sReport;
			switch (reportType)
			{
				case PortalEnum.AnalysisStudio:
					sReport = "ICO_ANALYSIS_STU";
					break;
				case PortalEnum.QueryStudio:
					sReport = "ICO_DOC_QUERY_STU";
					break;
				case PortalEnum.ReportStudio:
					sReport = "ICO_DOC_REPORT_STU";
					break;
				case PortalEnum.PowerPlay8Report:
					sReport = "BMP_PP8_REPORT";
					break;
				case PortalEnum.PowerPlayReport:
					sReport = "BMP_PP_REPORT";
					break;
				case PortalEnum.Dashboard:
					sReport = "PT_DASHBOARD";
					break;
				default:
					sReport = "BMP_REPORT";
					break;
			}

			return sReport;
		}

		/// <summary>
		/// Adds one element node and, for an imported widget, the page, header, body and footer
		/// nodes of the widget's own report, laid out the same way AddReport lays out a non-parent
		/// report.
		/// </summary>
		private void AddNode(TreeNode parent, BaseReportElement ele)
		{
			// The key is worked out before the view check, so it is computed even for elements the
			// Subset view then skips.
			string sElement = GetElementImage(ele);

			// in "Subset" view only imported or failed elements are shown
			if (Engine.Service.UIManager.Pane.Manage.radViewAll.Checked || ele.Imported || ele.State == ReportStateType.Failure)
			{
				int eleix = Resource.getImageIndex(sElement);
				TreeNode eleNode = parent.Nodes.Add(ele.Name);

				if (ele.Conditional)
				{
					Font conditionalFont = PreferencesManager.Instance().GetFont(PreferencesManager.FontSelector.ConditionalItem);
					eleNode.NodeFont = conditionalFont;
				}
				// Applied after the conditional font, so an element that is both dead and
				// conditional shows the dead-item font.
				if (ele.IsDeadElement)
				{
					Font deadFont = PreferencesManager.Instance().GetFont(PreferencesManager.FontSelector.DeadItem);
					eleNode.NodeFont = deadFont;
				}

				eleNode.ImageIndex = eleix;
				eleNode.SelectedImageIndex = eleix;
				eleNode.Tag = ele;

				// an imported widget shows the pages of its own report
				if (ele is Widget && ele.Imported)
				{
					int foldImageIndex = Resource.getImageIndex("BMP_FOLDER");
					foreach (Page page in (ele as Widget).Report.Pages)
					{
						TreeNode pageNode = AddFolderNode(eleNode, page.Name, foldImageIndex, true, page, null);
						AddFolderNode(pageNode, REPORT_HEADER, foldImageIndex, page.HasHeaderImported, page.Headers, page.Headers);
						AddFolderNode(pageNode, REPORT_BODY, foldImageIndex, page.HasBodyImported, page.Bodies, page.Bodies);
						AddFolderNode(pageNode, REPORT_FOOTER, foldImageIndex, page.HasFooterImported, page.Footers, page.Footers);
					}
				}
			}
		}

		/// <summary>
		/// The placeholder has no Tag; handlers recognise it by its text, and UpdateUI clears the
		/// property grid when it is selected because the Tag is null.
		/// </summary>
		public void AddNoReportsNode()
		{
			// add a blank report node indicating so
			int reportix = Resource.getImageIndex("BMP_REPORT");

			TreeNode reportNode = new TreeNode(NO_REPORTS_IMPORTED);
			reportNode.ImageIndex = reportix;
			reportNode.SelectedImageIndex = reportix;
			Nodes.Add(reportNode);
		}

		#endregion

		#region Context Menu

		// pops up the right menu based on what's currently selected
		private void ShowContextMenu(TreeNode selectedNode, Point pos)
		{

			// The placeholder has no menu.
			if (selectedNode.Text == NO_REPORTS_IMPORTED)
				return;

			// Report is tested before the element branch, and inside the element branch Widget is
			// tested before other elements, so each kind of node gets its own menu: parent report,
			// report, child (widget), element, or the non-imported variants.
			if (selectedNode.Tag is Report)
			{
				Report report = selectedNode.Tag as Report;

				// Only menuRemovePrompt, on contextReport, has its visibility set here, from
				// whether the report has any prompts.
				if (report.Prompts != null && report.Prompts.Count > 0)
					menuRemovePrompt.Visible = true;
				else
					menuRemovePrompt.Visible = false;

				if (report.IsParentReport == true)
				{
					contextParentReport.Show(this, pos);
				}
				else
				{
					contextReport.Show(this, pos);
				}
			}
			else if (selectedNode.Tag is BaseReportElement)
			{
				BaseReportElement ele = selectedNode.Tag as BaseReportElement;

				if (ele.Imported)
				{
					if (ele is Widget)
					{
						if(ele.Report.Prompts != null && ele.Report.Prompts.Count > 0)
						menuChildRemovePrompt.Visible = true;
						else
							menuChildRemovePrompt.Visible = false;
						contextChildReport.Show(this, pos);
					}
					else
						contextElement.Show(this, pos);
				}
				else
				{
					if (ele is Widget)
					{
						// Reset shows only when the element's state is not Success. Import is
						// enabled only for an element that has a non-empty ID and is not dead.
						menuReportNonImportedReset.Visible = ele.State != ReportStateType.Success;
						menuReportNonImportedImport.Enabled = (!string.IsNullOrEmpty(ele.ID) && ele.IsDeadElement == false);
						contextReportNonImported.Show(this, pos);
					}
					else
					{
						menuElementNonImportedReset.Visible = ele.State != ReportStateType.Success;
						menuElementNonImportedImport.Enabled = (!string.IsNullOrEmpty(ele.ID) && ele.IsDeadElement == false);
						contextElementNonImported.Show(this, pos);
					}
				}
			}
			else if (selectedNode.Tag is Page)
			{
				// A page, or a folder (ArrayList tag), gets the element menu only if at least one
				// element in it is imported; otherwise no menu appears. The break stops the folder
				// loop from opening the menu more than once.
				if(((Page)selectedNode.Tag).ImportedElements.Count != 0)
				{
					contextElement.Show(this, pos);
				}
			}
			else if (selectedNode.Tag is ArrayList)
			{
				foreach (BaseReportElement ele in (ArrayList)selectedNode.Tag)
				{
					if (ele.Imported)
					{
						contextElement.Show(this, pos);
						break;
					}
				}
			}

		}

		// handles selecting nodes and displaying context menu on a right click (after
		//  proper selection of node)
		protected override void OnMouseDown(MouseEventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			try
			{
				// The node under the pointer becomes the selection before any action, so
				// double-click and right-click act on the node under the pointer; a click on empty
				// space gives a null node and clears the selection.
				TreeNode node = GetNodeAt(e.X, e.Y);
				SelectedNode = node;
				// Raised after the selection: Mono's TreeView, pressed on a node other than its
				// selected one, selects that node at the release, which the context menu below
				// takes; a report removed from the menu then left it with no node, and the next
				// mouse move over the tree threw (Windows' tree keeps no such state).
				base.OnMouseDown(e);

				if (e.Button == MouseButtons.Left)
				{
					// A double click refreshes an imported report or element without formatting,
					// and imports a non-imported element only if it is live and has an ID, the
					// same rule that enables the Import menu item.
					if (e.Clicks == 2)
					{
						// double click refreshes an imported item or imports a non-imported element
						if (SelectedNode != null && SelectedNode.Tag != null)
						{
							if (SelectedNode.Tag is Report)
							{
								DoRefreshReport_Preprocessing(false);
							}
							else if (node.Tag is BaseReportElement)
							{
								BaseReportElement ele = node.Tag as BaseReportElement;
								if (ele.Imported)
									DoRefreshReport_Preprocessing(false);
								else if (ele.IsDeadElement == false && !string.IsNullOrEmpty(ele.ID))
									DoImportElement_Preprocessing(ele);
							}
						}
					}
					else
					{
						// A single left click sends the selection to the engine again even when
						// the node was already selected.
						DoSelectReport(SelectedNode);
					}
				}
				else if (e.Button == MouseButtons.Right)
				{
					Point pos = new Point(e.X, e.Y);
					if (SelectedNode != null)
						ShowContextMenu(SelectedNode, pos);
				}
			}
			catch (Exception exc)
			{
				// Any failure is shown to the user as the localized load-failed message followed
				// by the exception text, when there is one, and is logged; UpdateUI then runs on
				// both the success and the failure path.
				string msg = Resource.getMessage("ERR_MANAGETAB_LOAD_FAILED");
				if (exc.Message.Length > 0)
					msg = msg + Environment.NewLine + exc.Message;
				Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(msg, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(msg));
				Log.LogException(exc);
			}
			UpdateUI();

			logEntry.Exit();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			try
			{
				// Runs before any key handling; an exception from it or from the handlers below is
				// shown through DoErrorMessage and not passed on.
				Prirevia.Office.Framework.Service.Instance.OfficeManager.CheckEditMode();
				base.OnKeyDown(e);

				if (SelectedNode != null)
				{
					// shift+F10 shows the context menu next to the selected node
					if (e.KeyCode == Keys.F10 && e.Shift)
					{
						// The keyboard menu opens just right of the node's bounds, five pixels
						// below its top edge.
						Point pos = new Point(SelectedNode.Bounds.Right, SelectedNode.Bounds.Top + 5);
						ShowContextMenu(SelectedNode, pos);
					}
					else if (SelectedNode.Tag is Report && e.KeyCode == Keys.Delete)
					{
						DoRemoveReport(SelectedNode);
						UpdateUI();
					}
				}
			}
			catch (Exception exc)
			{
				Prirevia.Office.Framework.Service.Instance.UIManager.DoErrorMessage(exc);
			}

			logEntry.Exit();
		}

		/// <summary>
		/// After every selection change the engine gets the selection and the property grid is
		/// updated to match the new node.
		/// </summary>
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			base.OnAfterSelect(e);
			DoSelectReport(e.Node);
			UpdateUI();

			logEntry.Exit();
		}

		/// <summary>
		/// Tells the engine what was selected. A report also sends each of its child reports; an
		/// imported widget sends its report; another imported element sends itself; a page sends
		/// its imported elements. Non-imported elements and the placeholder send nothing. Widget is
		/// tested before BaseReportElement because a widget also matches the element test.
		/// </summary>
		private void DoSelectReport(TreeNode node)
		{
			if (m_bLoading)
				return;

			if (node != null)
			{
				if (node.Text == NO_REPORTS_IMPORTED)
					return;

				if (node.Tag is Report)
				{
					// tell the parent to render if it was a report selected
					Report report = node.Tag as Report;
					Engine.Service.UIManager.DoSelectReport(report);
					foreach (Report childReport in GetChildReports(report))
					{
						Engine.Service.UIManager.DoSelectReport(childReport);
					}
				}
				else if (node.Tag is Widget)
				{
					Widget widget = node.Tag as Widget;
					if (widget.Imported == true)
					{
						Engine.Service.UIManager.DoSelectReport(GetElemReport(widget));
					}
				}
				else if (node.Tag is BaseReportElement)
				{	
					// tell the parent to render if it was a report selected
					BaseReportElement ele = node.Tag as BaseReportElement;
					if (ele.Imported)
						Engine.Service.UIManager.DoSelectReport(ele);
				}
				else if (node.Tag is Page)
				{
					Page page = node.Tag as Page;
					Engine.Service.UIManager.DoSelectReport(page.ImportedElements);
				}
			}
		}

		/// <summary>
		/// Get all the IDPS Reports whose parent report is the report
		/// </summary>
		/// <param name="oReport">report</param>
		/// <returns>list of IDPS reports</returns>
		private List<Report> GetChildReports(Report oReport)
		{
			List<Report> oIDPSReports = new List<Report>();

			if (oReport.IsParentReport)
			{
				foreach (DictionaryEntry report in m_Reports)
				{
					Report oRep = report.Value as Report;
					if (oRep.ParentReport == oReport)
					{
						oIDPSReports.Add(oRep);
					}
				}
			}				 
			return oIDPSReports;
		}

		///<summary>Runs a metadata update first when MetadataUpdateOnRefresh
		///is configured</summary>
		private void DoImportElement_Preprocessing(BaseReportElement ele)
		{
			// When the setting is on, a metadata update starts and the UI keeps processing
			// messages so the callback can clear m_metadataUpdating. Any exception from
			// CheckCanceled counts as cancellation: it ends the wait and sets DoNextStep false, so
			// the import is skipped.
			if (CUtility.Configuration.ConfigHelper.ConfigBoolLookup("MetadataUpdateOnRefresh", false))
			{
				UIManager.UIAction action = UIManager.UIAction.ImportElement;
				Engine.Service.UIManager.DoNextStep = true;
				DoMetadataUpdate(action);
				while (m_metadataUpdating == true)
				{
					System.Windows.Forms.Application.DoEvents();
					try
					{CUILoadingForm.CheckCanceled();}
					catch(Exception ex)
					{
						this.MetadataUpdating = false;
						Engine.Service.UIManager.DoNextStep = false;
					}
				}

				if (Engine.Service.UIManager.DoNextStep == true) 
					DoImportElement(ele);
			}
			else
			{
				DoImportElement(ele);
			}
		}

		/// <summary>
		/// This method is called via DoImportElement_Preprocessing to import a widget as Prirevia.DALBENOR.Engine.ReportData.Widget
		/// or a regular element as Prirevia.DALBENOR.Engine.ReportData.BaseReportElement
		/// </summary>
		/// <param name="ele">the item to import</param>
		/// <remarks>added IDP support</remarks>
		private void DoImportElement(BaseReportElement ele)
		{
			// The import targets the nearest ancestor whose Tag is exactly a Report; widget nodes
			// do not match that test, so an element inside a widget is imported against the
			// top-level report node.
			TreeNode node = GetAncestorNode(SelectedNode, typeof(Report));
			Report report = node.Tag as Report;
			if (report != null)
			{
				Engine.Service.UIManager.DoImportElement(new OperationComplete(DoImportElement_Callback), ele, report);
			}
		}

		/// <summary>
		/// On success, a non-widget element is marked successful and the selected node's icon and
		/// text are updated; this assumes the selection is still the imported node when the
		/// callback runs. Widgets are left unchanged here.
		/// </summary>
		private void DoImportElement_Callback(IResult result) 
		{
			if (result.ResultCode == ResultCodeEnum.SUCCESS)
			{
				BaseReportElement ele = ((ReportOperationInfo)result.ResultTag).BaseReportElement;
				if (!(ele is Widget))
				{
					ele.SetSuccess();
					int newix = Resource.getImageIndex(GetElementImage(ele));
					this.SelectedNode.ImageIndex = newix;
					this.SelectedNode.SelectedImageIndex = newix;
					this.SelectedNode.Text = ele.Name;
				}
			}
		}

		///<summary>Runs a metadata update first when MetadataUpdateOnRefresh
		///is configured</summary>
		private void DoRefreshReport_Preprocessing(bool bFormat)
		{
			// The node is captured first because DoMetadataUpdate clears and restores
			// SelectedNode; the selection is set back to this node before the refresh.
			TreeNode node = SelectedNode;

			if (CUtility.Configuration.ConfigHelper.ConfigBoolLookup("MetadataUpdateOnRefresh", false))
			{
				UIManager.UIAction action = UIManager.UIAction.RefreshReportData;
				Engine.Service.UIManager.DoNextStep = true;
				
				// Reports map to the report data or format action and elements to the element
				// actions. Pages and folders skip the metadata step and go straight to the
				// refresh, since DoNextStep was just set true.
				bool selectedPages = false;
				if (node.Tag is Report)
				{
					if (bFormat)
						action = UIManager.UIAction.RefreshReportFormat;
				}
				else if (node.Tag is BaseReportElement)
				{
					if (bFormat)
						action = UIManager.UIAction.RefreshElementFormat;
					else
						action = UIManager.UIAction.RefreshElementData;
				}
				else if (node.Tag is Page)
				{
					selectedPages = true;
				}
				else if (node.Tag is ArrayList)
				{
					selectedPages = true;
				}

				if (selectedPages == false)
				{
					DoMetadataUpdate(action);
					while (m_metadataUpdating == true)
					{
						System.Windows.Forms.Application.DoEvents();
						try
						{CUILoadingForm.CheckCanceled();}
						catch(Exception ex)
						{
							this.MetadataUpdating = false;
							Engine.Service.UIManager.DoNextStep = false;
						}
					}
				}

				SelectedNode = node;

				if (Engine.Service.UIManager.DoNextStep == true) 
					DoRefreshReport(bFormat, node);
			}
			else
			{
				DoRefreshReport(bFormat, node);
			}
		}

		/// <summary>
		/// Chooses the refresh scope from the node's Tag. A report is refreshed whole and a widget
		/// refreshes its report. An element or a page or folder refreshes the whole ancestor report
		/// when UpdateAll is set, and otherwise refreshes only its imported elements with no
		/// callback, so the tree is not rebuilt.
		/// </summary>
		private void DoRefreshReport(bool bFormat, TreeNode node)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			
			// ok for bodies, headers and footers, make sure 
			// just update the ones that were selected
 
			ReleaseCapture();
			if (node == null) return;

			if (node.Tag != null)
			{
				if (node.Tag is Report)
				{
					Engine.Service.UIManager.DoRefreshReport(new OperationComplete(DoRefreshReport_Callback), node.Tag as Report, bFormat);
				}
				else if (node.Tag is Widget)
				{ 
					Engine.Service.UIManager.DoRefreshReport(new OperationComplete(DoRefreshReport_Callback), GetElemReport(node.Tag as Widget), bFormat);
				}
				else if (node.Tag is BaseReportElement)
				{
					if (Engine.Service.UIManager.UpdateAll)
					{
						Report report = GetAncestorNode(node, typeof(Report)).Tag as Report;
						Engine.Service.UIManager.DoRefreshReport(new OperationComplete(DoRefreshReport_Callback), report, bFormat);
					}
					else
					{
						Engine.Service.UIManager.DoRefreshElement(null, node.Tag as BaseReportElement, bFormat, true, false);
					}
				}
				else if (node.Tag is Page || node.Tag is ArrayList)
				{
					if (Engine.Service.UIManager.UpdateAll)
					{
						Report report = GetAncestorNode(node, typeof(Report)).Tag as Report;
						Engine.Service.UIManager.DoRefreshReport(new OperationComplete(DoRefreshReport_Callback), report, bFormat);
					}
					else
					{
						// repaint the elements - silence any errors, don't bother setting the tree 
						// node back because we could be focused on this one
						bool bViewed = true;
						// Only the first imported element is refreshed with bViewed true and
						// additionalElement false; the later ones get the opposite. In a folder
						// with imported A, non-imported B and imported C, A gets (true, false), B
						// is skipped and C gets (false, true).
						ArrayList eles = GetElementsFromNode(node);
						bool additionalElement = false;
						// then update, but just load them if we aren't refreshing the data for the elements
						foreach (BaseReportElement ele in eles)
						{
							if (ele.Imported)
							{
								Engine.Service.UIManager.DoRefreshElement(null, ele, bFormat, bViewed, additionalElement);
								// set all to true after the first pass, because we want to display this
								// sheet only once when stepping through
								additionalElement = true;
								bViewed = false;
							}
						}
					}
				}
				UpdateUI();
			}

			logEntry.Exit();
		}

		/// <summary>
		/// Replaces the report's top-level node, matched by name rather than by reference, with a
		/// freshly built one. AddReport puts it back in sorted position and selects it; a null
		/// report changes no nodes.
		/// </summary>
		private void DoRefreshReport_Callback(IResult result)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			
			Report report = ((ReportOperationInfo)result.ResultTag).Report;
			if (report != null)
			{
				foreach (TreeNode node in Nodes)
				{
					if (node.Tag is Report && (node.Tag as Report).Name == report.Name)
					{
						node.Remove();
						break;
					}
				}
				AddReport(report);
			}

			UpdateUI();

			logEntry.Exit();

		}

		/// <summary>
		/// A widget node removes the widget's report and a report node removes itself; any other
		/// tag leaves report is null, and nothing is removed. The sheets are unprotected for the
		/// change and protected again in the finally, even on error.
		/// </summary>
		private void DoRemoveReport(TreeNode node)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			// remove the report
			if (node == null || node.Tag == null) return;
			try
			{
				Prirevia.Office.Framework.Service.Instance.OfficeManager.CheckEditMode();
				CUILoadingForm.ResetCancel();
				OfficeUtilities.UnprotectFSRSheets();
				Report report;
				if (node.Tag is Widget)
				{
					report = (node.Tag as Widget).Report;
				}
				else
				{
					report = node.Tag as Report;
				}

				if (report != null)
				{
					// Metadata goes first, then the property grid is cleared, then the node is
					// removed, so the grid does not keep showing a report that is gone.
					RemoveReportMetadata(report);
					Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = null;
					node.Remove();
				}
			}
			catch (Exception exc)
			{
				Prirevia.Office.Framework.Service.Instance.UIManager.DoErrorMessage(exc);
			}
			finally
			{
				OfficeUtilities.ProtectFSRSheets();
			}
			
			// Puts the placeholder back once the last report node is gone.
			if (Nodes.Count == 0)
				AddNoReportsNode();

			UpdateUI();

			logEntry.Exit();
		}

		/// <summary>
		/// Lets the cancel handlers in the waiting loops clear the flag.
		/// </summary>
		public bool MetadataUpdating
		{
			get { return m_metadataUpdating; }
			set { m_metadataUpdating = value; }
		}

		/// <summary>
		/// Starts an engine metadata update for the selected node or for all reports. Paths with no
		/// selected node, or with no report nodes for the refresh-all actions, and unknown actions
		/// clear the flag at once so the waiting loops end. For imports the dead and new node
		/// status is kept; for all other actions it is cleared first. The selection is cleared
		/// during the call and set back afterwards.
		/// </summary>
		private void DoMetadataUpdate(UIManager.UIAction action)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			CUILoadingForm.ResetCancel();
			m_metadataUpdating = true;
			if (action != UIManager.UIAction.ImportElement)
			{
				ClearAddedDeletedNodeStatus(this.Nodes, null);
			}
			ReleaseCapture();
			TreeNode node = SelectedNode;
			SelectedNode = null;

			switch (action)
			{
				case UIManager.UIAction.RefreshReportData:
				case UIManager.UIAction.RefreshReportFormat:
				case UIManager.UIAction.MetadataUpdate:
					if (node == null)
					{
						m_metadataUpdating = false;
						return;
					}

					if (node.Tag != null)
					{
						Engine.Service.UIManager.DoMetadataUpdate(new OperationComplete(DoMetadataUpdate_Callback), action, node.Tag as Report);
					}

					break;
				case UIManager.UIAction.RefreshElementData:
				case UIManager.UIAction.RefreshElementFormat:
				case UIManager.UIAction.ImportElement:
					if (node == null)
					{
						m_metadataUpdating = false;
						return;
					}

					if (node.Tag != null)
					{
						// Element and import actions pass the nearest exact-Report ancestor along
						// with the element.
						Report report = GetAncestorNode(node, typeof(Report)).Tag as Report;
						Engine.Service.UIManager.DoMetadataUpdate(new OperationComplete(DoMetadataUpdate_Callback), action, report, node.Tag as BaseReportElement);
					}
					break;
				case UIManager.UIAction.RefreshAllData:
				case UIManager.UIAction.RefreshAllFormat:
					List<Report> reports = new List<Report>();
					foreach (TreeNode rNode in Nodes)
					{
						if (rNode.Tag is Report)
						{
							reports.Add(rNode.Tag as Report);
						}
					}

					if (reports.Count > 0)
					{
						// A single report turns the refresh-all action into the matching
						// single-report action (RefreshAllFormat to RefreshReportFormat, otherwise
						// RefreshReportData); two or more go through DoMetadataUpdateAll as one
						// list.
						if (reports.Count == 1)
						{
							action = (action == UIManager.UIAction.RefreshAllFormat?UIManager.UIAction.RefreshReportFormat:UIManager.UIAction.RefreshReportData);
							Engine.Service.UIManager.DoMetadataUpdate(new OperationComplete(DoMetadataUpdate_Callback), action, reports[0]);
						}
						else
						{
							Engine.Service.UIManager.DoMetadataUpdateAll(new OperationComplete(DoMetadataUpdate_Callback), action, reports);
						}
					}
					else
					{
						m_metadataUpdating = false;
					}
					break;
				default:
					m_metadataUpdating = false;
					break;
			}
			UpdateUI();
			this.SelectedNode = node;

			logEntry.Exit();
		}

		/// <summary>
		/// Takes either one Report or a List of Reports from the result and rebuilds each top-level
		/// node by removing it and adding it again; any other result only refreshes the UI. The
		/// flag is cleared last, which releases any waiting loop.
		/// </summary>
		private void DoMetadataUpdate_Callback(IResult result)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
	
			ReleaseCapture();
			// remove the existing report and add a new one
			List<Report> reports = null;
			if (result.ResultTag is Report)
			{
				reports = new List<Report>();
				reports.Add(result.ResultTag as Report);
			}
			else if (result.ResultTag is List<Report>)
			{
				reports = result.ResultTag as List<Report>;
			}

			if (reports != null)
			{
				foreach (Report report in reports)
				{
					RemoveReport(report);
					AddReport(report);
				}
			}

			UpdateUI();
			m_metadataUpdating = false;

			logEntry.Exit();				
		}

		/// <summary>
		/// Walks the tree depth first. Each dead element is removed from its report's page lists
		/// and its node is queued for removal. Each new element loses its new flag and gets its
		/// icon again without the _NEW suffix. The recursion also visits the children of nodes
		/// queued for removal.
		/// </summary>
		public void ClearAddedDeletedNodeStatus(TreeNodeCollection nodes, TreeNode parent)
		{
			bool found = false;
			List<TreeNode> addnodes = new List<TreeNode>();
			if (Engine.Service.UIManager == null)
				return;

			foreach (TreeNode node in nodes)
			{
				if (node != null && node.Tag is BaseReportElement)
				{
					BaseReportElement ele = node.Tag as BaseReportElement;
					if (ele.IsDeadElement)
					{
						Report report = null;
						if (node.Parent == null && parent != null)
						{
							// Top-level nodes have no parent and are passed with a null parent, so
							// they go through the else branch.
							report = GetAncestorNode(parent, typeof(Report)).Tag as Report;
						}
						else
						{
							report = GetAncestorNode(node, typeof(Report)).Tag as Report;
						}

						// A dashboard element that is not a widget and has no report of its own is
						// looked up in the report of the nearest widget ancestor instead.
						if ((report.ReportType == PortalEnum.Dashboard) && (ele.Report == null) && (!(ele is Widget)))
						{
							report = (GetAncestorNode(node, typeof(Prirevia.DALBENOR.DataSource.ReportData.Widget)).Tag as Prirevia.DALBENOR.DataSource.ReportData.Widget).Report;
						}

						foreach (Page page in report.Pages)
						{
							// header
							foreach (BaseReportElement reportelement in page.Headers)
							{
								// Matches by name among dead elements; after a match, the element
								// itself is removed from that list and found is reset for the next
								// list.
								if (reportelement.Name.Equals(ele.Name) && reportelement.IsDeadElement)
								{
									found = true;
								}
							}
							if (found)
							{
								page.Headers.Remove(ele);
								found = false;
							}

							// body
							foreach (BaseReportElement reportelement in page.Bodies)
							{
								if (reportelement.Name.Equals(ele.Name) && reportelement.IsDeadElement)
								{
									found = true;
								}
							}
							if (found)
							{
								page.Bodies.Remove(ele);
								found = false;
								// A match in the bodies ends the page loop, so that page's footers
								// and any later pages are not searched for this element.
								break;
							}

							// footer
							foreach (BaseReportElement reportelement in page.Footers)
							{
								if (reportelement.Name.Equals(ele.Name) && reportelement.IsDeadElement)
								{
									found = true;
								}
							}
							if (found)
							{
								page.Footers.Remove(ele);
								found = false;
							}
						}
						// Nodes are gathered and removed after the loop, because the collection
						// being enumerated cannot change during foreach.
						addnodes.Add(node);
						Engine.Service.UIManager.ReportMgr.Add(report); // Updating Cache
					}
					else if (ele.IsNewElement)
					{
						// Dropping the new flag changes the image key, for example from a
						// _DISABLED_NEW key to the plain _DISABLED one.
						ele.IsNewElement = false;
						//change the image based on old state
						int newix = Resource.getImageIndex(GetElementImage(ele));
						node.ImageIndex = newix;
						node.SelectedImageIndex = newix;
					}
				}			
				if (node != null && node.Nodes.Count > 0)
				{
					ClearAddedDeletedNodeStatus(node.Nodes, node);
				}
			} // End of foreach (TreeNode node in nodes)
			foreach (TreeNode addNode in addnodes)
			{
				nodes.Remove(addNode);
			}
		}

		/// <summary>
		/// Starts a plain metadata update for the selected node.
		/// </summary>
		private void menuMetadataUpdate_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			DoMetadataUpdate(UIManager.UIAction.MetadataUpdate);

			logEntry.Exit();
		}

		#endregion

		#region Element manipulation

		/// <summary>
		/// Removes the rendered output of the report and of each child report, then removes only
		/// the report itself from ReportMgr.
		/// </summary>
		private void RemoveReportMetadata(Report report)
		{
			ReportRenderer.RemoveReport(report);
			foreach (Report childReport in GetChildReports(report))
			{
				ReportRenderer.RemoveReport(childReport);
			}
			Engine.Service.UIManager.ReportMgr.Remove(report);
		}

		///<summary>Runs a metadata update first when MetadataUpdateOnRefresh
		///is configured</summary>
		public void RefreshAllData_Preprocessing(bool format)
		{
			// do the selection from the configuration file
			if (CUtility.Configuration.ConfigHelper.ConfigBoolLookup("MetadataUpdateOnRefresh", false))
			{
				UIManager.UIAction action = UIManager.UIAction.RefreshAllData;
				if (format)
					action = UIManager.UIAction.RefreshAllFormat;

				Engine.Service.UIManager.DoNextStep = true;
				DoMetadataUpdate(action);
				while (m_metadataUpdating == true)
				{
					System.Windows.Forms.Application.DoEvents();
					try
					{CUILoadingForm.CheckCanceled();}
					catch(Exception ex)
					{
						this.MetadataUpdating = false;
						Engine.Service.UIManager.DoNextStep = false;
					}
				}
				if (Engine.Service.UIManager.DoNextStep == true) 
					RefreshAllData(format);
			}
			else
			{
				RefreshAllData(format);
			}
		}

		/// <summary>
		/// Gathers top-level report nodes only, so child reports shown under widgets are not in the
		/// list; with only the placeholder present, no engine call is made.
		/// </summary>
		public void RefreshAllData(bool format)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			// get the reports
			List<Report> reports = new List<Report>();
			foreach (TreeNode node in Nodes)
			{
				if (node.Tag is Report)
				{
					reports.Add(node.Tag as Report);
				}
			}

			if (reports.Count > 0)
			{
				Engine.Service.UIManager.DoRefreshAllReports(new OperationComplete(DoRefreshReport_Callback), reports, format);
			}

			logEntry.Exit();
		}

		/// <summary>
		/// Removes rendered data for all reports while a loading form is shown; the tree itself is
		/// unchanged.
		/// </summary>
		public void ClearAllData()
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			string msg = Resource.getMessage("PROGRESS_REMOVING");
			Engine.Service.UIManager.LoadingForm.ShowLoadingForm(msg);
			try
			{
				// Sheets are unprotected only when there are nodes, but the finally protects them
				// again either way.
				if (Nodes != null && Nodes.Count > 0)
				{
					// clear from document
					OfficeUtilities.UnprotectFSRSheets();	
				}

				// remove all the images from the parent reports and the children
				foreach (TreeNode node in Nodes)
				{
					if (node.Tag is Report)
					{
						Log.LogInformation("Clearing " + (node.Tag as Report).Name);
						ReportRenderer.ClearReport(node.Tag as Report, false);
					}

					// Only direct children are checked for imported widgets; in a parent report
					// these are the elements themselves, because AddFolderNode was given no folder
					// name.
					foreach (TreeNode childNode in node.Nodes)
					{
						if (childNode.Tag is Widget && (childNode.Tag as Widget).Imported)
						{
							Log.LogInformation("Clearing " + GetElemReport(childNode.Tag as Widget).Name);
							ReportRenderer.ClearReport(GetElemReport(childNode.Tag as Widget), false);
						}
					}
				}

				UpdateUI();
			}
			finally
			{
				Engine.Service.UIManager.LoadingForm.HideLoadingForm();
				OfficeUtilities.ProtectFSRSheets();
			}

			logEntry.Exit();
		}

		/// <summary>
		/// Drops every report from ReportMgr without clearing rendered data, then resets the tree
		/// to the placeholder and empties the property grid.
		/// </summary>
		public void UnlinkAllData()
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			foreach (TreeNode node in Nodes)
			{
				Report report = node.Tag as Report;
				if (report != null)
				{
					Engine.Service.UIManager.ReportMgr.Remove(report);
				}
			}
			
			Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = null;
			Nodes.Clear();
			AddNoReportsNode();
			UpdateUI();

			logEntry.Exit();
		}

		/// <summary>
		/// Replaces every occurrence of oldUrl in the data source URL of each top-level report and
		/// of its pages' imported elements, not just a prefix.
		/// </summary>
		public void UpdateServer(string oldUrl, string newUrl)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			
			foreach (TreeNode node in Nodes)
			{
				Report report = node.Tag as Report;
				if (report != null)
				{
					try
					{
						report.DataSourceURL = report.DataSourceURL.Replace(oldUrl, newUrl);
						foreach (Page page in report.Pages)
						{
							foreach (BaseReportElement ele in page.ImportedElements)
							{
								// An error on one element is logged and the loop goes on to the
								// next; an error on the report itself ends work on that report
								// only.
								try
								{
									ele.DataSourceURL = ele.DataSourceURL.Replace(oldUrl, newUrl);
								}
								catch (Exception error)
								{
									logEntry.LogException(error);
								}
							}
						}
					}
					catch (Exception exc)
					{
						logEntry.LogException(exc);
					}
				}
			}

			logEntry.Exit();
		}

		/// <summary>
		/// Marks the chosen node's elements as no longer imported, removing their rendered output
		/// too when removeData is true, then fixes up the tree. A widget first recurses into its
		/// page nodes, then removes itself and drops its child nodes. Elements, folders and pages
		/// each use their own removal helper. The shared tail calls PostRendering and UpdateUI.
		/// </summary>
		private void RemoveElement(TreeNode node, bool removeData)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			if (node == null || node.Tag == null) return;

			CUILoadingForm.ResetCancel();
			// get the page and report nodes for later updating
			TreeNode pageNode = GetAncestorNode(SelectedNode, typeof(Page));
			TreeNode reportNode = GetAncestorNode(SelectedNode, typeof(Report));
			TreeNode parentNode = null;

			if (node.Tag is Widget)
			{
				foreach (TreeNode n in node.Nodes)
				{
					RemoveElement(n, removeData);
				}

				RemoveBaseElement(node, removeData);

				// store the parent node before deleting node
				parentNode = node.Parent;
		
				RemoveElementNodes(node);
				node.Nodes.Clear();
			}
			else if (node.Tag is BaseReportElement)
			{
				RemoveBaseElement(node, removeData);

				// store the parent node before deleting node
				parentNode = node.Parent;
		
				RemoveElementNodes(node);
			}
			else if (node.Tag is ArrayList)
			{
				RemoveFolder(node, removeData);
				RemoveElementNodes(node);
			}
			else if (node.Tag is Page)
			{
				RemovePage(node, removeData);
				RemoveElementNodes(node);
			} 
			else if (node.Tag is Report)
			{
				// delete the node entirely, or refresh it because reports cannot say
				Report report = reportNode.Tag as Report;
				Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = null;

				// remove any empty nodes
				if (parentNode != null && parentNode.Nodes.Count == 0)
					parentNode.Remove();
				if (pageNode.Nodes.Count == 0)
					pageNode.Remove();

				// check the report if it has any imported elements if "All Views" selected !
				bool bHasImportedElements = false;
				// In All view the report node goes when none of its pages has an imported element;
				// in Subset view it goes when it has no child nodes left.
				if (Engine.Service.UIManager.Pane.Manage.radViewAll.Checked == true)
				{
					foreach (Page page in report.Pages)
					{
						if (page.ImportedElements.Count > 0)
						{
							bHasImportedElements = true;
							break;
						}
					}
				}

				// Till this points the tree view node objects are getting updated event if the AllView is not enabled ,so if 
				// "All view" is disabled then removing the TreeNode from the Tree View.
				if ((Engine.Service.UIManager.Pane.Manage.radViewAll.Checked == false && reportNode.Nodes.Count == 0) || 
					(Engine.Service.UIManager.Pane.Manage.radViewAll.Checked == true && bHasImportedElements == false)) // Only in AllView show the report element
				{
					reportNode.Remove();
					Engine.Service.UIManager.ReportMgr.Remove(report);

					if (Nodes.Count == 0)
						AddNoReportsNode();
				}
			}

			Engine.Service.OfficeManager.PostRendering();
			UpdateUI();

			logEntry.Exit();
		}

		/// <summary>
		/// In Subset view the node is removed, since non-imported elements are not shown there. In
		/// All view every element node under it stays and is redrawn with its new, disabled icon
		/// and its current name.
		/// </summary>
		private void RemoveElementNodes(TreeNode node)
		{
			if (node == null) return;

			// get the child elements of node
			ArrayList nodes = GetElementNodes(node);
			if (nodes == null) return;

			// we just don't delete the element node, we leave an indication
			// that it was one

			BaseReportElement ele = null;
			if (Engine.Service.UIManager.Pane.Manage.radViewAll.Checked == false)
			{
				// prevents private methods
				// on the selected report
				node.Remove();
				return;
			}

			foreach (TreeNode n in nodes)
			{
				ele = n.Tag as BaseReportElement;
				int newix = Resource.getImageIndex(GetElementImage(ele));
				n.ImageIndex = newix;
				n.SelectedImageIndex = newix;
				n.Text = ele.Name;
			}
		}
 
		/// <summary>
		/// With removeData the page's rendered output is removed first. Every element on the page,
		/// subgroups included, is then marked not imported and loses its name and location. The
		/// cached properties of every page in the report are reset and the report cache is written.
		/// </summary>
		private void RemovePage(TreeNode node, bool removeData)
		{
			Report report = GetAncestorNode(node, typeof(Report)).Tag as Report;
			Page myPage = node.Tag as Page;
 
			// get all elements (including subgroup elements)
			ArrayList elements = GetElementsFromNode(node);

			// for each one, remove the report
			if (removeData)
				ReportRenderer.RemoveReport(report, myPage);					
			
			foreach (BaseReportElement ele in elements)
			{
				// not imported now, so we don't handle the elements anymore
				ele.Imported = false;
				ele.Name = null;
				ele.Location = null;
			}

			// must force the page to lose its partial element's value
			foreach (Page thisPage in report.Pages)
			{
				thisPage.ResetCachedProperties();
			}

			Engine.Service.UIManager.ReportMgr.WriteReportsToCache();
		}

		/// <summary>
		/// Same as RemovePage but for one header, body or footer list; when removeData is true,
		/// each element's rendered output is removed one by one.
		/// </summary>
		private void RemoveFolder(TreeNode node, bool removeData)
		{
			Report report = GetAncestorNode(node, typeof(Report)).Tag as Report;
			ArrayList elements = node.Tag as ArrayList;
			ArrayList pages = GetElementsFromNode(node); 

			foreach (BaseReportElement ele in elements)
			{
				if (removeData)
					ReportRenderer.RemoveReport(ele);

				ele.Imported = false;
				ele.Name = null;
			}

			// must force the page to lose its partial element's value
			foreach (Page page in report.Pages)
			{
				page.ResetCachedProperties();
			}

			Engine.Service.UIManager.ReportMgr.WriteReportsToCache();
		}

		/// <summary>
		/// A widget removes its whole report from the renderer (when removeData is true) and from
		/// ReportMgr, and keeps its name. Any other element removes only its own output and has its
		/// name cleared. Either way it is marked not imported and hidden, and every page of the
		/// report has its cached properties reset.
		/// </summary>
		private void RemoveBaseElement(TreeNode node, bool removeData)
		{
			BaseReportElement ele = node.Tag as BaseReportElement;
			Report report;

			// need to set all the elements on the report to not be imported
			// so the page can be refreshed
			if (node.Tag is Widget)
			{
				report = (node.Tag as Widget).Report;
				
				if (removeData)
					ReportRenderer.RemoveReport(report);
				Engine.Service.UIManager.ReportMgr.Remove(report);
			}
			else
			{
				report = GetAncestorNode(node, typeof(Report)).Tag as Report;

				if (removeData)
					ReportRenderer.RemoveReport(ele);
			}

			ele.Imported = false;
			ele.ShowItem = false;

			if (!(node.Tag is Widget))
				ele.Name = null;

			// must force the page to lose its partial element's value
			foreach (Page page in report.Pages)
			{
				page.ResetCachedProperties();
			}

			Engine.Service.UIManager.ReportMgr.WriteReportsToCache();
		}

		#endregion

		#region Helper functions

		/// <summary>
		/// Fills the Manage pane's property grid from the selection. A report gets a categorized
		/// grid, and a parent report also merges in each child report's prompts. An element gets
		/// its own properties, and anything else, including the placeholder, clears the grid.
		/// Errors are only logged.
		/// </summary>
		private void UpdateUI()
		{
			try
			{
				TreeNode node = SelectedNode;
				if (node == null || node.Tag == null)
				{
					Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = null;
				}
				else if (node.Tag is Report)
				{
					Report report = node.Tag as Report;
					Engine.Service.UIManager.Pane.Manage.propertyReport.PropertySort = PropertySort.Categorized;
					CUtility.Property.PropGridClass propgridclass = report.Properties();
					
					if (report.IsParentReport)
					{ 
						foreach (Report childReport in GetChildReports(report))
						{
							report.PromptProperties(childReport.Prompts, propgridclass);
						}
					}

					Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = propgridclass;
				}
				else if (node.Tag is BaseReportElement)
				{
					BaseReportElement ele = node.Tag as BaseReportElement;
					Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = ele.Properties();
				}
				else
				{
					Engine.Service.UIManager.Pane.Manage.propertyReport.SelectedObject = null;
				}

				Engine.Service.UIManager.Pane.UpdateUI();
			}
			catch (System.Exception exc)
			{
				Log.LogException(exc);
			}
		}

		// get all elements contained in a node (page, element, or elements folder)
		private ArrayList GetElementsFromNode(TreeNode node)
		{
			if (node == null) return null;

			object tag = node.Tag;
			if (tag == null) return null;

			ArrayList eles = new ArrayList();
			if (tag is Page) 
			{
				Page page = tag as Page;
				if (page != null)
				{
					foreach (BaseReportElement ele in page.AllElements)
					{
						eles.Add(ele);
					}
				}
			}
			else if (tag is BaseReportElement)
			{
				BaseReportElement ele = tag as BaseReportElement;
				if (ele != null)
					eles.Add(ele);
			}
			else if (tag is ArrayList) 
			{
				ArrayList elist = tag as ArrayList;
				if (elist != null)
				{
					foreach (BaseReportElement ele in elist)
						eles.Add(ele);
				}
			}

			return eles;
		}

		// gets the ancestral node of specific type above the node
		private TreeNode GetAncestorNode(TreeNode node, Type searchType)
		{
			while (node != null)
			{
				if(node.Tag.GetType() == searchType)
					return node;
				node = node.Parent;
			}
			return null;
		}

		// get all element nodes in this node and below (e.g., gets all element nodes under a page)
		private ArrayList GetElementNodes(TreeNode node)
		{
			ArrayList eleNodes = new ArrayList();
			if (node == null || node.Tag == null) return eleNodes;

			if (node.Tag is BaseReportElement)
			{
				eleNodes.Add(node);
			}
			else
			{
				foreach (TreeNode n in node.Nodes)
				{
					eleNodes.AddRange(GetElementNodes(n));
				}
			}

			return eleNodes;
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Runs the selected report, or the report that belongs to a selected widget.
		/// </summary>
		private void menuRunReport_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			if (SelectedNode.Tag is Report)
				Engine.Service.UIManager.DoRunReport(SelectedNode.Tag as Report);
			else if (SelectedNode.Tag is Widget)
				Engine.Service.UIManager.DoRunReport((SelectedNode.Tag as Widget).Report);

			logEntry.Exit();
		}

		private void menuRefreshNoFormat_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			// create a refresh node
			DoRefreshReport_Preprocessing(false);

			logEntry.Exit();
		}

		private void menuRefreshFormat_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			DoRefreshReport_Preprocessing(true);

			logEntry.Exit();
		}

		private void menuRefreshMetadata_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			DoMetadataUpdate(UIManager.UIAction.MetadataUpdate);

			logEntry.Exit();
		}

		/// <summary>
		/// Removes the report from ReportMgr and from the tree but does not call ReportRenderer, so
		/// rendered data stays in the document, unlike DoRemoveReport.
		/// </summary>
		private void menuRemove_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			if (SelectedNode.Tag is Report)
			{
				// remove the report from the reportmanager cache
				Report report = SelectedNode.Tag as Report;

				// remove the selected node (and selection) before deletion
				TreeNode selNode = SelectedNode;
				SelectedNode = null;

				Engine.Service.UIManager.ReportMgr.Remove(report);
				selNode.Remove();

				SelectedNode = null;
				if (Nodes.Count == 0)
					AddNoReportsNode();

				UpdateUI();
			}

			logEntry.Exit();
		}

		private void menuRemoveData_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			CUILoadingForm.ResetCancel();
			try
			{
				// A parent report clears data through its direct child nodes, which are its
				// flattened elements; another report is cleared whole. Either way the sheets are
				// protected again in the finally.
				if (SelectedNode.Tag is Report)
				{
					// if it was the selected report, remove it from the document
					OfficeUtilities.UnprotectFSRSheets();
					Report report = SelectedNode.Tag as Report;
					if (report.IsParentReport)
					{
						IEnumerator ie = SelectedNode.Nodes.GetEnumerator();
						while (ie.MoveNext())
						{
							RemoveElementData(ie.Current as TreeNode);
						}
					}
					else
					{
						ReportRenderer.ClearReport(report, false);
					}
					UpdateUI();
				}
			}
			finally
			{
				OfficeUtilities.ProtectFSRSheets();
			}
			logEntry.Exit();
		}

		/// <summary>
		/// The node is captured before the selection is cleared and then passed on, so the removal
		/// does not depend on the selection.
		/// </summary>
		private void menuRemoveReport_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			TreeNode node = SelectedNode;
			SelectedNode = null;
			DoRemoveReport(node);

			logEntry.Exit();
		}

		/// <summary>
		/// Replaces the prompts with an empty collection and hides the menu item that was used,
		/// since there is nothing left to remove.
		/// </summary>
		private void menuRemovePrompt_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			if (SelectedNode.Tag is Report)
			{
				Report report = SelectedNode.Tag as Report;
				report.Prompts = new PromptsCollection();
				
				//Hide the context menu
				menuRemovePrompt.Visible = false;

				UpdateUI();
			}
			else if (SelectedNode.Tag is Widget)
			{
				Report report = (SelectedNode.Tag as Widget).Report;
				report.Prompts = new PromptsCollection();

				//Hide the context menu
				menuChildRemovePrompt.Visible = false;

				UpdateUI();
			}
			logEntry.Exit();
		}

		/// <summary>
		/// Removes the element from the report but keeps its rendered output (removeData false);
		/// the child menu's Remove item also lands here.
		/// </summary>
		private void menuElementRemoveElement_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			ArrayList elements = GetElementsFromNode(SelectedNode);
			if (elements != null)
			{
				TreeNode node = SelectedNode;
				SelectedNode = null;
				RemoveElement(node, false);
			}

			logEntry.Exit();
		}

		private void menuElementRemoveData_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			RemoveElementData(SelectedNode);

			logEntry.Exit();
		}

		/// <summary>
		/// A widget clears its whole report and any other element clears only itself; PostRendering
		/// runs after each one.
		/// </summary>
		private void RemoveElementData(TreeNode node)
		{
			ArrayList elements = GetElementsFromNode(node);
			if (elements != null)
			{
				foreach (BaseReportElement ele in elements)
				{
					if (ele is Widget)
						ReportRenderer.ClearReport(ele.Report, false);
					else
						ReportRenderer.ClearReport(ele, false);
					
					Engine.Service.OfficeManager.PostRendering();
				}
			}
		}

		/// <summary>
		/// Removes the element and its rendered output (removeData true); the child menu's
		/// Remove-report item also lands here.
		/// </summary>
		private void menuElementRemove_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			TreeNode node = SelectedNode;
			SelectedNode = null;
			RemoveElement(node, true);

			logEntry.Exit();
		}

		/// <summary>
		/// Only non-imported elements are imported; an imported selection does nothing.
		/// </summary>
		private void menuElementNonImportedImport_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			if (SelectedNode.Tag == null) 
			{
				return;
			}

			if (SelectedNode.Tag is BaseReportElement)
			{
				BaseReportElement ele = SelectedNode.Tag as BaseReportElement;
				if (ele.Imported == false)
					DoImportElement_Preprocessing(ele);
			}

			logEntry.Exit();
		}

		/// <summary>
		/// Only a failed, non-imported element is reset. After SetSuccess the icon drops _ERROR, so
		/// BMP_CHART_DISABLED_ERROR becomes BMP_CHART_DISABLED, or the _NEW key if the element is
		/// still new.
		/// </summary>
		private void menuElementNonImportedReset_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			if (SelectedNode.Tag == null) 
			{
				return;
			}

			if (SelectedNode.Tag is BaseReportElement)
			{
				BaseReportElement ele = SelectedNode.Tag as BaseReportElement;
				if (ele.Imported == false)
				{
					if (ele.State == ReportStateType.Failure)
					{
						ele.SetSuccess();
						//change the image based on old state
						int newix = Resource.getImageIndex(GetElementImage(ele));
						SelectedNode.ImageIndex = newix;
						SelectedNode.SelectedImageIndex = newix;
						UpdateUI();
					}
				}
			}

			logEntry.Exit();
		}

		private void menuElementRefreshNoFormat_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			DoRefreshReport_Preprocessing(false);

			logEntry.Exit();
		}

		private void menuElementRefreshFormat_Click(object sender, EventArgs e)
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			DoRefreshReport_Preprocessing(true);

			logEntry.Exit();
		}

		#endregion

		#region Unsorted

		private Report GetElemReport(BaseReportElement elem)
		{
			return elem.Report;
		}
		/// <summary>
		/// Selects the first element node, in depth-first order, whose element name equals name;
		/// report and page nodes are passed through but never match. SuppressSelectEvent is set
		/// just before selecting, and nothing changes when no node matches.
		/// </summary>
		public void SyncSelection(string name)
		{
			FindNamedNode(this.Nodes, name);
		}

		private bool FindNamedNode(TreeNodeCollection nodeList, string name)
		{
			foreach (TreeNode treeNode in nodeList)
			{
				if(treeNode.Tag is BaseReportElement && ((BaseReportElement)treeNode.Tag).Name == name)
				{
					Engine.Service.UIManager.SuppressSelectEvent = true;
					this.SelectedNode = treeNode;
					return true;
				}
				if (FindNamedNode(treeNode.Nodes, name))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Resets to the placeholder and selects it, which through OnAfterSelect and UpdateUI
		/// clears the property grid because the placeholder has no Tag.
		/// </summary>
		public void ClearTreeNodesOnClose()
		{
			this.Nodes.Clear();
			this.AddNoReportsNode();
			this.SelectedNode = this.Nodes[0];
		}

		#endregion

		/// <summary>
		/// Creates the six context menus and their items; Index sets each item's position, a text
		/// of "-" makes a separator, and each refresh-without-format item is marked as its menu's
		/// default item. The text set here is replaced by the constructor's localized labels.
		/// </summary>
		private void InitializeComponent()
		{
			this.contextElementNonImported = new System.Windows.Forms.ContextMenu();
			this.menuElementNonImportedImport = new System.Windows.Forms.MenuItem();
			this.menuElementNonImportedReset = new System.Windows.Forms.MenuItem();
			this.contextElement = new System.Windows.Forms.ContextMenu();
			this.menuElementRefreshNoFormat = new System.Windows.Forms.MenuItem();
			this.menuElementRefreshFormat = new System.Windows.Forms.MenuItem();
			this.menuElementSep = new System.Windows.Forms.MenuItem();
			this.menuElementRemoveElement = new System.Windows.Forms.MenuItem();
			this.menuElementRemoveData = new System.Windows.Forms.MenuItem();
			this.menuElementRemove = new System.Windows.Forms.MenuItem();
			this.contextReport = new System.Windows.Forms.ContextMenu();
			this.menuRunReport = new System.Windows.Forms.MenuItem();
			this.menuSep0 = new System.Windows.Forms.MenuItem();
			this.menuRefreshNoFormat = new System.Windows.Forms.MenuItem();
			this.menuRefreshFormat = new System.Windows.Forms.MenuItem();
			this.menuRefreshMetadata = new System.Windows.Forms.MenuItem();
			this.menuSep1 = new System.Windows.Forms.MenuItem();
			this.menuRemove = new System.Windows.Forms.MenuItem();
			this.menuRemoveData = new System.Windows.Forms.MenuItem();
			this.menuRemoveReport = new System.Windows.Forms.MenuItem();
			this.menuRemovePrompt = new System.Windows.Forms.MenuItem();
			this.contextParentReport = new System.Windows.Forms.ContextMenu();
			this.menuParentRefreshNoFormat = new System.Windows.Forms.MenuItem();
			this.menuParentRefreshFormat = new System.Windows.Forms.MenuItem();
			this.menuParentRefreshMetadata = new System.Windows.Forms.MenuItem();
			this.menuParentSep1 = new System.Windows.Forms.MenuItem();
			this.menuParentRemove = new System.Windows.Forms.MenuItem();
			this.menuParentRemoveData = new System.Windows.Forms.MenuItem();
			this.menuParentRemoveReport = new System.Windows.Forms.MenuItem();
			this.menuParentRemovePrompt = new System.Windows.Forms.MenuItem();
			this.contextReportNonImported = new System.Windows.Forms.ContextMenu();
			this.menuReportNonImportedImport = new System.Windows.Forms.MenuItem();
			this.menuReportNonImportedReset = new System.Windows.Forms.MenuItem();
			this.contextChildReport = new System.Windows.Forms.ContextMenu();
			this.menuChildRunReport = new System.Windows.Forms.MenuItem();
			this.menuChildSep0 = new System.Windows.Forms.MenuItem();
			this.menuChildRefreshNoFormat = new System.Windows.Forms.MenuItem();
			this.menuChildRefreshFormat = new System.Windows.Forms.MenuItem();
			this.menuChildSep1 = new System.Windows.Forms.MenuItem();
			this.menuChildRemove = new System.Windows.Forms.MenuItem();
			this.menuChildRemoveData = new System.Windows.Forms.MenuItem();
			this.menuChildRemoveReport = new System.Windows.Forms.MenuItem();
			this.menuChildRemovePrompt = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// contextElementNonImported
			// 
			this.contextElementNonImported.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{this.menuElementNonImportedImport, this.menuElementNonImportedReset});
			// 
			// menuElementNonImportedImport
			// 
			this.menuElementNonImportedImport.Index = 0;
			this.menuElementNonImportedImport.Text = "menuElementNonImportedImport";
			// 
			// menuElementNonImportedReset
			// 
			this.menuElementNonImportedReset.Index = 1;
			this.menuElementNonImportedReset.Text = "menuElementNonImportedReset";
			// 
			// contextElement
			// 
			this.contextElement.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{this.menuElementRefreshNoFormat, this.menuElementRefreshFormat, this.menuElementSep, this.menuElementRemoveElement, this.menuElementRemoveData, this.menuElementRemove});
			// 
			// menuElementRefreshNoFormat
			// 
			this.menuElementRefreshNoFormat.DefaultItem = true;
			this.menuElementRefreshNoFormat.Index = 0;
			this.menuElementRefreshNoFormat.Text = "menuElementRefreshNoFormat";
			// 
			// menuElementRefreshFormat
			// 
			this.menuElementRefreshFormat.Index = 1;
			this.menuElementRefreshFormat.Text = "menuElementRefreshFormat";
			// 
			// menuElementSep
			// 
			this.menuElementSep.Index = 2;
			this.menuElementSep.Text = "-";
			// 
			// menuElementRemoveElement
			// 
			this.menuElementRemoveElement.Index = 3;
			this.menuElementRemoveElement.Text = "menuElementRemoveElement";
			// 
			// menuElementRemoveData
			// 
			this.menuElementRemoveData.Index = 4;
			this.menuElementRemoveData.Text = "menuElementRemoveData";
			// 
			// menuElementRemove
			// 
			this.menuElementRemove.Index = 5;
			this.menuElementRemove.Text = "menuElementRemove";
			// 
			// contextReport
			// 
			this.contextReport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{this.menuRunReport, this.menuSep0, this.menuRefreshNoFormat, this.menuRefreshFormat, this.menuRefreshMetadata, this.menuSep1, this.menuRemove, this.menuRemoveData, this.menuRemoveReport, this.menuRemovePrompt});
			// 
			// menuRunReport
			// 
			this.menuRunReport.Index = 0;
			this.menuRunReport.Text = "menuRunReport";
			// 
			// menuSep0
			// 
			this.menuSep0.Index = 1;
			this.menuSep0.Text = "-";
			// 
			// menuRefreshNoFormat
			// 
			this.menuRefreshNoFormat.DefaultItem = true;
			this.menuRefreshNoFormat.Index = 2;
			this.menuRefreshNoFormat.Text = "menuRefreshNoFormat";
			// 
			// menuRefreshFormat
			// 
			this.menuRefreshFormat.Index = 3;
			this.menuRefreshFormat.Text = "menuRefreshFormat";
			// 
			// menuRefreshMetadata
			// 
			this.menuRefreshMetadata.Index = 4;
			this.menuRefreshMetadata.Text = "menuRefreshMetadata";
			// 
			// menuSep1
			// 
			this.menuSep1.Index = 5;
			this.menuSep1.Text = "-";
			// 
			// menuRemove
			// 
			this.menuRemove.Index = 6;
			this.menuRemove.Text = "menuRemove";
			// 
			// menuRemoveData
			// 
			this.menuRemoveData.Index = 7;
			this.menuRemoveData.Text = "menuRemoveData";
			// 
			// menuRemoveReport
			// 
			this.menuRemoveReport.Index = 8;
			this.menuRemoveReport.Text = "menuRemoveReport";
			// 
			// menuRemovePrompt
			// 
			this.menuRemovePrompt.Index = 9;
			this.menuRemovePrompt.Text = "menuRemovePrompt";
			// 
			// contextParentReport
			// 
			this.contextParentReport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{this.menuParentRefreshNoFormat, this.menuParentRefreshFormat, this.menuParentRefreshMetadata, this.menuParentSep1, this.menuParentRemove, this.menuParentRemoveData, this.menuParentRemoveReport, this.menuParentRemovePrompt});
			// 
			// menuParentRefreshNoFormat
			// 
			this.menuParentRefreshNoFormat.DefaultItem = true;
			this.menuParentRefreshNoFormat.Index = 0;
			this.menuParentRefreshNoFormat.Text = "menuRefreshNoFormat";
			// 
			// menuParentRefreshFormat
			// 
			this.menuParentRefreshFormat.Index = 1;
			this.menuParentRefreshFormat.Text = "menuRefreshFormat";
			// 
			// menuParentRefreshMetadata
			// 
			this.menuParentRefreshMetadata.Index = 2;
			this.menuParentRefreshMetadata.Text = "menuRefreshMetadata";
			// 
			// menuParentSep1
			// 
			this.menuParentSep1.Index = 3;
			this.menuParentSep1.Text = "-";
			// 
			// menuParentRemove
			// 
			this.menuParentRemove.Index = 4;
			this.menuParentRemove.Text = "menuRemove";
			// 
			// menuParentRemoveData
			// 
			this.menuParentRemoveData.Index = 5;
			this.menuParentRemoveData.Text = "menuRemoveData";
			// 
			// menuParentRemoveReport
			// 
			this.menuParentRemoveReport.Index = 6;
			this.menuParentRemoveReport.Text = "menuRemoveReport";
			// 
			// menuParentRemovePrompt
			// 
			this.menuParentRemovePrompt.Index = 7;
			this.menuParentRemovePrompt.Text = "menuRemovePrompt";
			// 
			// contextReportNonImported
			// 
			this.contextReportNonImported.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{this.menuReportNonImportedImport, this.menuReportNonImportedReset});
			// 
			// menuReportNonImportedImport
			// 
			this.menuReportNonImportedImport.Index = 0;
			this.menuReportNonImportedImport.Text = "menuElementNonImportedImport";
			// 
			// menuReportNonImportedReset
			// 
			this.menuReportNonImportedReset.Index = 1;
			this.menuReportNonImportedReset.Text = "menuElementNonImportedReset";
			// 
			// contextChildReport
			// 
			this.contextChildReport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{this.menuChildRunReport, this.menuChildSep0, this.menuChildRefreshNoFormat, this.menuChildRefreshFormat, this.menuChildSep1, this.menuChildRemove, this.menuChildRemoveData, this.menuChildRemoveReport, this.menuChildRemovePrompt});
			// 
			// menuChildRunReport
			// 
			this.menuChildRunReport.Index = 0;
			this.menuChildRunReport.Text = "menuRunReport";
			// 
			// menuChildSep0
			// 
			this.menuChildSep0.Index = 1;
			this.menuChildSep0.Text = "-";
			// 
			// menuChildRefreshNoFormat
			// 
			this.menuChildRefreshNoFormat.DefaultItem = true;
			this.menuChildRefreshNoFormat.Index = 2;
			this.menuChildRefreshNoFormat.Text = "menuRefreshNoFormat";
			// 
			// menuChildRefreshFormat
			// 
			this.menuChildRefreshFormat.Index = 3;
			this.menuChildRefreshFormat.Text = "menuRefreshFormat";
			// 
			// menuChildSep1
			// 
			this.menuChildSep1.Index = 4;
			this.menuChildSep1.Text = "-";
			// 
			// menuChildRemove
			// 
			this.menuChildRemove.Index = 5;
			this.menuChildRemove.Text = "menuRemove";
			// 
			// menuChildRemoveData
			// 
			this.menuChildRemoveData.Index = 6;
			this.menuChildRemoveData.Text = "menuRemoveData";
			// 
			// menuChildRemoveReport
			// 
			this.menuChildRemoveReport.Index = 7;
			this.menuChildRemoveReport.Text = "menuRemoveReport";
			// 
			// menuChildRemovePrompt
			// 
			this.menuChildRemovePrompt.Index = 8;
			this.menuChildRemovePrompt.Text = "menuRemovePrompt";
			this.ResumeLayout(false);

		}

	}
}
