using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.DALBENOR.Engine.AtomFeed;
using Prirevia.DALBENOR.CommonUI.BusinessCard;
using Prirevia.DALBENOR.Utility.Configuration;

namespace Prirevia.DALBENOR.CommonUI
{
	public class StepBase : System.Windows.Forms.UserControl, IStepBase, IOfficeUserControl
	{
		// Our data members
		protected IImport m_Wizard; // pointer to our parent wizard
		protected BaseReportElement m_ReportElement; // this step's assoc. report element
        protected Report m_Report; // our report
		protected TreeNode m_TreeNode; // the tree node assoc. with this step
		protected Prirevia.DALBENOR.Office2K3.COCElementTypes m_ElementType; // our element type

		// business card
		protected BusinessCardPane m_businessCard = null; // our business card

		public StepBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			PreferencesManager.AttachControl(this);
		}

		public void SetPreferences(PreferencesManager pm)
		{
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "StepBase";
			this.Size = new System.Drawing.Size(418, 403);
		}
		#endregion

		/// Our initialize method for top-level non element steps
		public virtual void Initialize(IImport parent, Report report, TreeNode node)
		{
			m_Wizard = parent;
			m_Report = report;
			m_TreeNode = node;
			node.Tag = this;
		}

		/// Our initialize method for the deferred activation elem
		public virtual void Initialize(DeferElement ele)
		{
			// Deferred elements hand over the same wizard, report element and tree node, so the
			// step ends up set up as if it had been built directly.
			Initialize(ele.ParentWizard, ele.ReportElement, ele.TreeNode);
		}

		// Our main initialize
		public virtual void Initialize(IImport parent, BaseReportElement reportElement, TreeNode node)
		{
			m_Wizard = parent;
			m_ReportElement = reportElement;
			m_TreeNode = node;
			// The report is taken from the wizard only when the parent is an ImportWizard;
			// otherwise m_Report stays as it was, and a null report skips the business card below.
			if(parent is ImportWizard){
				m_Report = ((ImportWizard)parent).Report;
			}

			// setup business card:
			if ((node != null) && (m_Report != null)) {
				// The tree node's Tag points back to this step so the node can find its page.
				node.Tag = this;

				if(BusinessCardManager.DataSourceSupportsBusinessCards(reportElement.DataSourceURL)
					&& ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true)) {
					m_businessCard = new BusinessCardPane(System.Drawing.SystemColors.Control);
					if(!ConfigHelper.ConfigBoolCachedLookup("ShowThumbnails", true)) {
						m_businessCard.RemoveThumbnail();
					}
					// The card sits 4 pixels under the existing content, and the control then
					// grows by the card height plus 8 to leave a margin below it; the width grows
					// only if the card plus 12 is wider.
					int curHeight = Height;
					m_businessCard.Location = new Point(2, curHeight+4);
					DisplayBusinessCard(reportElement, node);
					Height = Height + m_businessCard.Height + 8;
					Width = Math.Max(Width, m_businessCard.Width+12);
				}
			}
		}

		/// Validate the selections made in this wizard page; return false if something is wrong.
		public virtual bool ValidateStep()
		{
			return true;
		}



        /// Whenever we display the step, this method is called
		public virtual void ShowStep()
		{

		}

		/// property to return our parent wizard
		public IImport ParentWizard
		{
			get { return m_Wizard; }
		}

		/// property to return our report associated with this 
		public Report Report
		{
			get { return m_Report; }
		}

		/// property to return our report element associated with this 
		public BaseReportElement ReportElement
		{
			get { return m_ReportElement; }
			set { m_ReportElement = value; }
		}

		/// property to return our tree node associated with this step
		public TreeNode TreeNode
		{
			get { return m_TreeNode; }
			set { m_TreeNode = value; }
		}

		/// Property to indicate if our step wants to show in the report tree
        public virtual bool ShowItem
		{
			get { return (m_ReportElement == null) || m_ReportElement.ShowItem; }
		}

		/// Property to indicate if the tree node corresponds to a report element
        public bool IsReportElement
		{
			get { return (m_ReportElement != null); }
		}

		private void DisplayBusinessCard(BaseReportElement reportElement, TreeNode node) {
            Controls.Add(m_businessCard);

			// first try to see if we can load the atom feed without sending requests 
			AtomFeedResource parentResource = new AtomFeedResource(m_Report.StoreID, m_Report.SearchPath);
			// A parent report looks up its feed by the element's search path with no store ID
			// instead of the report's own store and path.
			if (m_Report.IsParentReport) {
				parentResource = new AtomFeedResource(null, reportElement.SearchPath);
			}
			// The false argument asks for a feed that can be had without sending a request; if one
			// comes back it is shown at once, otherwise the callback fills the card later.
			AtomFeed feed = AtomFeedManager.GetAtomFeedManager().GetAtomFeed(reportElement.DataSourceURL, parentResource, false, node, new AtomFeedManager.AtomFeedCallback(AtomFeedCallback));
			if(feed != null) {
				AtomFeedCallback(node, feed);
			}
		}

		/// <summary>
		/// The context is the tree node given to GetAtomFeed, and its text names the part shown on
		/// the card.
		/// </summary>
		private void AtomFeedCallback(object context, AtomFeed feed) {
			TreeNode node = (TreeNode)context;
			m_businessCard.SetCard(feed, node.Text);
			RequestThumbnail(feed,  node.Text);
		}

		private void RequestThumbnail(AtomFeed report, string partName) {
			if(partName == null) {
				string bitmapURL = report.Thumbnail;
				return;
			}
			// A thumbnail is requested only for a known part that has no bitmap yet, so a cached
			// image is not fetched again.
			if(report.Parts.ContainsKey(partName) && report.Parts[partName].ThumbnailBitmap == null) {
				AtomFeedManager.GetAtomFeedManager().GetAtomFeedThumbnail(report, partName, new AtomFeedManager.AtomFeedCallback(AtomFeedThumbnailCallback));
			}
		}

		private void AtomFeedThumbnailCallback(Object context, AtomFeed feed) {
			// The context here is expected to be the part name; the image is set only when the
			// feed holds that part.
			string partName = context as string;
			if (feed.Parts[partName] != null) {
				m_businessCard.SetImage(feed, partName, false);
			}
		}

	}
}
