/*
 * Shows a business card for the tree node under the pointer after a hover delay, or at once and
 * modally through ShowCard. Mouse moves restart a System.Timers.Timer whenever the hovered node
 * changes. When the timer elapses, the call is marshalled to the UI context captured in
 * Initialize. There the node under the cursor is read again, and the feed-context delegate
 * supplies its data source URL, store id and part. The feed manager returns a feed directly or
 * later through a callback, and a lazily created BusinessCardManager shows it. Initialize should
 * run on the UI thread after the handlers are set, since it wires the events and captures
 * SynchronizationContext.Current.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Drawing;
using Prirevia.DALBENOR.Engine.AtomFeed;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.CommonUI.BusinessCard
{
    class BusinessCardTreeView : TreeView
    {
        bool m_thumbnailsEnabled = true;
        SynchronizationContext m_UIContext;
        BusinessCardManager m_businessCardManager;
        /// <summary>
        /// Hover delay in milliseconds; zero would make tree_MouseMove display the card immediately
        /// without the timer.
        /// </summary>
        int m_delay = 500;
        /// <summary>
        /// Last node the timer was started for; restarting only when this changes keeps small moves
        /// inside one node from postponing the card.
        /// </summary>
        TreeNode m_prevPotentialNode;
	    /// <summary>
	    /// Last node whose feed was requested; a repeat request for the same node is skipped until
	    /// HideBusinessCard clears this.
	    /// </summary>
	    TreeNode m_prevNode;
        bool m_clearCardOnLeave = true;
	    /// <summary>
	    /// Re-entrancy guard that blocks a nested display call while one is in progress.
	    /// </summary>
	    bool m_suspendCardDisplay;
        /// <summary>
        /// This timer raises Elapsed on a thread-pool thread, which is why timer_Elapsed marshals
        /// to m_UIContext.
        /// </summary>
        System.Timers.Timer m_timer = new System.Timers.Timer();

        public delegate bool NodeHasBusinessCardDelegate(TreeNode node);
        /// <summary>
        /// Returns true when the node maps to a feed and fills in the three refs; part stays null
        /// for a whole report.
        /// </summary>
        public delegate bool GetFeedContextDelegate(TreeNode node, ref string datasourceURL, ref string storeID, ref string part);

        private NodeHasBusinessCardDelegate m_nodeHasBusinessCardHandler;
        public NodeHasBusinessCardDelegate NodeHasBusinessCardHandler
        {
            get { return m_nodeHasBusinessCardHandler; }
            set { m_nodeHasBusinessCardHandler = value; }
        }

        private GetFeedContextDelegate m_getFeedContextHandler;
        public GetFeedContextDelegate GetFeedContextHandler
        {
            get { return m_getFeedContextHandler; }
            set { m_getFeedContextHandler = value; }
        }

        public BusinessCardTreeView()
            : this(true)
        {
        }

        /// <summary>
        /// By default every node counts as eligible, but no node yields a feed context, so no card
        /// appears until real handlers are supplied.
        /// </summary>
        public BusinessCardTreeView(bool thumbnailsEnabled)
        {
            m_thumbnailsEnabled = thumbnailsEnabled;
            m_nodeHasBusinessCardHandler = new NodeHasBusinessCardDelegate(DefaultNodeHasBusinessCardHandler);
            m_getFeedContextHandler = new GetFeedContextDelegate(DefaultGetFeedContextHandler);
        }
        public void Initialize(NodeHasBusinessCardDelegate cardDelegate, GetFeedContextDelegate feedDelegate)
        {
            NodeHasBusinessCardHandler = cardDelegate;
            GetFeedContextHandler = feedDelegate;
            Initialize();
        }
        public void Initialize()
        {
            this.MouseLeave += new EventHandler(tree_MouseLeave);
            this.MouseMove += new MouseEventHandler(tree_MouseMove);
            // With a zero delay the timer is never wired and m_UIContext stays null.
            if (m_delay > 0){
                m_timer.Interval = m_delay;
                m_timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                m_UIContext = SynchronizationContext.Current;
            }
        }
        /// <summary>
        /// Uses the given node rather than the cursor and shows the card modally, waiting for the
        /// feed synchronously.
        /// </summary>
        public void ShowCard(TreeNode node)
        {
            DisplayBusinessCard(node, true);
        }
        public void CancelCard()
        {
            HideBusinessCard();
            m_prevPotentialNode = null;
            m_timer.Stop();
        }
        private bool DefaultNodeHasBusinessCardHandler(TreeNode node)
        {
            return true;
        }
        private bool DefaultGetFeedContextHandler(TreeNode node, ref string datasourceURL, ref string storeID, ref string part)
        {
            return false;
        }
        /// <summary>
        /// A disabled setting hides the card and stops the timer. While the loading form is up,
        /// moves are ignored. Otherwise the countdown restarts only when the hovered node changes.
        /// </summary>
        private void tree_MouseMove(object sender, MouseEventArgs e)
        {
            if (!IsBusinessCardEnabled()) {
                m_timer.Stop();
                HideBusinessCard();
                return;
            }
            if (Prirevia.DALBENOR.Engine.Service.UIManager.LoadingForm.IsLoading) {
                return;
            }
            
            if (m_delay == 0) {
                DisplayBusinessCard(GetCurrentNode(), false);
            } else {
                
                TreeNode node = GetCurrentNode();
                if (node == null) {
                    HideBusinessCard();
                    m_timer.Stop();
                } else if (node != m_prevPotentialNode) {
                    if (m_clearCardOnLeave) {
                        HideBusinessCard();
                    }
                    // Stop then Start restarts the full delay from zero.
                    m_timer.Stop();
                    m_timer.Start();
                    m_prevPotentialNode = node;
                }
            }
        }

        private void tree_MouseLeave(object sender, EventArgs e)
        {
            HideBusinessCard();
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first makes the timer fire once per hover. Send blocks until the UI thread
            // has run the callback, and any failure is logged rather than raised on the timer
            // thread.
            m_timer.Stop();
            try {
                m_UIContext.Send(new SendOrPostCallback(SendOrPostCallback), new object());
            }
            catch (Exception x) {
                Log.LogException(x);
            }
        }
        /// <summary>
        /// The node is read again from the cursor because the pointer may have moved during the
        /// delay.
        /// </summary>
        private void SendOrPostCallback(object node)
        {
            DisplayBusinessCard(GetCurrentNode(), false);
        }

        
        private void DisplayBusinessCard(TreeNode node, bool synchronous)
        {
            if (node == null) {
                return;
            }
            
            // Nodes whose Tag is a PortalNode need read permission; all other nodes are allowed.
            bool hasPermission = true;
            if (node.Tag is PortalNode) {
                hasPermission = (node.Tag as PortalNode).HasReadPermission;
            }
            if ((IsBusinessCardEnabled() && !Prirevia.DALBENOR.Engine.Service.UIManager.LoadingForm.IsLoading) & hasPermission) {
                string datasourceURL = null;
                string storeID = null;
                string part = null;

                if (GetFeedContextHandler(node, ref datasourceURL, ref storeID, ref part)) {
                    if (BusinessCardManager.DataSourceSupportsBusinessCards(datasourceURL)) {
                        DisplayBusinessCard(node, datasourceURL, storeID, part, synchronous);
                    }
                    else {
                        HideBusinessCard();
                    }
                }
                else {
                    HideBusinessCard();
                }
            }
            else {
                HideBusinessCard();
            }
        }
        /// <summary>
        /// A synchronous call returns the feed directly. An asynchronous call passes
        /// AtomFeedCallback and shows a returned feed at once when one is available. m_prevNode is
        /// set even when no feed came back, so a pending request is not repeated for the same node.
        /// </summary>
        private void DisplayBusinessCard(TreeNode node, string datasourceURL, string storeID, string part, bool synchronous)
        {
            if (node != null) {
                if (!m_suspendCardDisplay) {
                    m_suspendCardDisplay = true;
                    try {

	                if (m_prevNode == null || m_prevNode != node) {
                        AtomFeed atomFeed = null;
                        if (synchronous) {
                            atomFeed = AtomFeedManager.GetAtomFeedManager().GetAtomFeed(datasourceURL, new AtomFeedResource(storeID), part == null, node);
                        }
                        else {
                            atomFeed = AtomFeedManager.GetAtomFeedManager().GetAtomFeed(datasourceURL, new AtomFeedResource(storeID), part == null, node, new AtomFeedManager.AtomFeedCallback(AtomFeedCallback));
                        }
                        if (atomFeed != null) {
                            DisplayBusinessCard(node, atomFeed, synchronous);
                        }

                        m_prevNode = node;
                    }
                    }
                    finally {
                        m_suspendCardDisplay = false;
                    }
                }
            }
            else {
                HideBusinessCard();
            }
        }
        private void HideBusinessCard()
        {
            GetBusinessCardManager().Hide();
            m_prevNode = null;
	        m_prevPotentialNode = null;
        }
        private void AtomFeedCallback(object context, AtomFeed feed)
        {
            DisplayBusinessCard(context, feed, false);
        }
        /// <summary>
        /// For a synchronous card, the position is the top-left of the node under the cursor,
        /// falling back to the selected node and then the requested node. For an asynchronous card,
        /// the feed is shown only if the cursor is still on the requested node, or on another node
        /// whose URL and store id match the feed. Modal is set for this one call and then reset to
        /// false.
        /// </summary>
        private void DisplayBusinessCard(object context, AtomFeed feed, bool synchronous)
        {
            TreeNode node = (TreeNode)context;
            TreeNode currentNode = GetCurrentNode();
            Point mousePosition = Cursor.Position;
            if (synchronous) {
                if (currentNode == null) {
                    currentNode = SelectedNode ?? node;
                }
                Rectangle rect = GetNodeLocation(currentNode);
                mousePosition = new Point(rect.Left, rect.Top);
            }

            string datasourceURL;
            string storeID;
            string part; 
            
            datasourceURL = null;
            storeID = null;
            part = null;
           
            if (!synchronous && node != currentNode)
            {
                node = null;
                if (GetFeedContextHandler(currentNode, ref datasourceURL, ref storeID, ref part))
                {
                    if (feed.DatasourceURL == datasourceURL && feed.Resource.StoreId == storeID)
                    {
                        node = currentNode;
                    }
                }
            }
            else
            {
                GetFeedContextHandler(node, ref datasourceURL, ref storeID, ref part);
            }

            GetBusinessCardManager().Modal = synchronous;

            if (node != null) {
                // A part that the feed does not contain hides the card instead of showing it.
                if (part != null) {
                    if (feed.Parts.ContainsKey(part)) {
                        GetBusinessCardManager().Show(feed, part, GetNodeLocation(node), mousePosition);
                    }
                    else {
                        HideBusinessCard(); 
                    }
                }
                else {
                    GetBusinessCardManager().Show(feed, null, GetNodeLocation(node), mousePosition);
                }
            }
            GetBusinessCardManager().Modal = false;
        }

        /// <summary>
        /// A node counts only if the cursor is within its hot spot and the business-card handler
        /// accepts it.
        /// </summary>
        private TreeNode GetCurrentNode()
        {
            TreeNode node = GetNodeAt(PointToClient(Cursor.Position));
            if (node != null) {
                GetNodeLocation(node);
                if (IsHotSpot(node, Cursor.Position)) {
                    if ( NodeHasBusinessCardHandler(node) )
                    {
                        return node;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// The accepted X range runs from 20 pixels left of the node to one pixel before its right
        /// edge; for example, X 100 and width 80 accept 81 through 178.
        /// </summary>
        private bool IsHotSpot(TreeNode node, Point point)
        {
            Rectangle rect = GetNodeLocation(node);

            if (rect.X + node.Bounds.Width - 1 > point.X && rect.X - 20 < point.X)
            {
		        return true;
	        }
	        return false;
        }
        /// <summary>
        /// Node bounds are in client coordinates, so they are shifted by the tree's screen origin.
        /// </summary>
        private Rectangle GetNodeLocation(TreeNode node) 
        {
            Point parentscreenLocation = node.TreeView.PointToScreen(new Point(0, 0));
            Rectangle rect = node.Bounds;
            rect.Offset(parentscreenLocation);
            return rect;
        }

        /// <summary>
        /// Reads the ShowBusinessCards setting through a cached lookup, defaulting to true.
        /// </summary>
        private bool IsBusinessCardEnabled()
        {
            return ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true);
        }

        /// <summary>
        /// Created on first use with this tree's thumbnail setting, then reused for every card.
        /// </summary>
        private BusinessCardManager GetBusinessCardManager()
        {
            if (m_businessCardManager == null)
            {
                m_businessCardManager = new BusinessCardManager(m_thumbnailsEnabled);
            } 
            return m_businessCardManager;
        }
    }
}
