/*
 * Wraps a report element as a wizard step and links itself to a tree node by setting the node's
 * Tag, so the node can lead back to this wrapper. The element's name is recorded once, when the
 * wrapper is built.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI
{
	public class DeferElement : IStepBase
	{
        protected IImport m_Parent;
        protected BaseReportElement m_ReportElement;
        protected TreeNode m_TreeNode;
        protected string m_OriginalReportName;
        public DeferElement(IImport parent, BaseReportElement reportElement, TreeNode node)
		{
			m_Parent = parent;
			m_ReportElement = reportElement;
			// Neither reportElement nor node may be null. Replacing ReportElement later does not
			// change this recorded name.
			m_OriginalReportName = reportElement.Name;
			m_TreeNode = node;
            node.Tag = this;
		}

	    public string OriginalReportName { get { return m_OriginalReportName; } }

        public bool ShowItem { get  { return m_ReportElement.ShowItem; } }

        public IImport ParentWizard { get { return m_Parent; } }

		public bool IsReportElement { get { return true; } }
        public TreeNode TreeNode { get { return m_TreeNode; }
            // Assigning a new node does not set that node's Tag to this wrapper.
            set { m_TreeNode = value; }
        }
        
		public BaseReportElement ReportElement { get { return m_ReportElement; }
            set { m_ReportElement = value; }
        }

	}
}
