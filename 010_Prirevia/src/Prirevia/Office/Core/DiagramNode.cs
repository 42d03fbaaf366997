/*
 * Presents an Office diagram node interop object through the framework DiagramNode interface, and
 * keeps wrappers in a static weak registry keyed on the interop object. Create is the only way to
 * get an instance, because the constructor is private. It builds a key, reuses a wrapper if Find
 * returns one, and otherwise constructs a new wrapper, which registers itself. The finalizer
 * unregisters it. Each member forwards to the interop node, and every node, children collection,
 * diagram or shape that comes back is passed through the matching Create before it is returned.
 */
namespace Prirevia.Office.Core
{
	
	public class DiagramNode : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.DiagramNode
	{
		/// <summary>
		/// A null interop object gives null. Otherwise Find is tried first with a key built from
		/// obj, and only a miss constructs a wrapper, whose constructor registers itself under that
		/// same key.
		/// </summary>
		public static DiagramNode Create(Microsoft.Office.Core.DiagramNode obj)
		{
			DiagramNode result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new DiagramNode(obj, key);
			}
			return result;
		}
		/// <summary>
		/// Accepts either form of node. An interop node is wrapped through the typed overload, and
		/// a DiagramNode wrapper comes back unchanged through the as cast. Anything else, including
		/// null, yields null.
		/// </summary>
		public static DiagramNode Create(object obj)
		{
			return (obj is Microsoft.Office.Core.DiagramNode) ? Create(obj as Microsoft.Office.Core.DiagramNode) : obj as DiagramNode;
		}
		/// <summary>
		/// Private, so that construction only happens after Create's lookup misses. The weak
		/// wrapper pairs the key with this instance and is kept so the finalizer can remove the
		/// same entry.
		/// </summary>
		private DiagramNode(Microsoft.Office.Core.DiagramNode obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DiagramNode>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Removes this wrapper's registry entry when the wrapper is collected, so Find no longer
		/// returns it for that key.
		/// </summary>
		~DiagramNode()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
		public Prirevia.Office.Framework.Core.DiagramNode AddNode(Prirevia.Office.Framework.Core.MsoRelativeNodePosition Pos, Prirevia.Office.Framework.Core.MsoDiagramNodeType NodeType)
		{
			return Create(m_obj.AddNode(Pos, NodeType));
		}
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}
		public Prirevia.Office.Framework.Core.DiagramNodeChildren Children
		{
			get
			{
				return DiagramNodeChildren.Create(m_obj.Children);
			}
		}
		/// <summary>
		/// TargetNode is unwrapped to its interop node. If its underlying object isn't an interop
		/// DiagramNode, the as cast passes null on, and a null TargetNode throws
		/// NullReferenceException. The clone is wrapped through Create before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.Core.DiagramNode CloneNode(bool CopyChildren, Prirevia.Office.Framework.Core.DiagramNode TargetNode, Prirevia.Office.Framework.Core.MsoRelativeNodePosition Pos)
		{
			return Create(m_obj.CloneNode(CopyChildren, TargetNode.UnderlyingCOMObject as Microsoft.Office.Core.DiagramNode, Pos));
		}
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		public void Delete()
		{
			m_obj.Delete();
		}
		public Prirevia.Office.Framework.Core.IMsoDiagram Diagram
		{
			get
			{
				return IMsoDiagram.Create(m_obj.Diagram);
			}
		}
		/// <summary>
		/// Both directions convert between the framework and interop layout enums by numeric value,
		/// so the two enums must give each layout the same number.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoOrgChartLayoutType Layout
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoOrgChartLayoutType)m_obj.Layout;
			}
			set
			{
				m_obj.Layout = (Microsoft.Office.Core.MsoOrgChartLayoutType)value;
			}
		}
		/// <summary>
		/// MoveNode, ReplaceNode, SwapNode and TransferChildren all unwrap their node argument the
		/// same way CloneNode does before calling the interop node.
		/// </summary>
		public void MoveNode(Prirevia.Office.Framework.Core.DiagramNode TargetNode, Prirevia.Office.Framework.Core.MsoRelativeNodePosition Pos)
		{
			m_obj.MoveNode(TargetNode.UnderlyingCOMObject as Microsoft.Office.Core.DiagramNode, Pos);
		}
		public Prirevia.Office.Framework.Core.DiagramNode NextNode()
		{
			return Create(m_obj.NextNode());
		}
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		public Prirevia.Office.Framework.Core.DiagramNode PrevNode()
		{
			return Create(m_obj.PrevNode());
		}
		public void ReplaceNode(Prirevia.Office.Framework.Core.DiagramNode TargetNode)
		{
			m_obj.ReplaceNode(TargetNode.UnderlyingCOMObject as Microsoft.Office.Core.DiagramNode);
		}
		public Prirevia.Office.Framework.Core.DiagramNode Root
		{
			get
			{
				return Create(m_obj.Root);
			}
		}
		public Prirevia.Office.Framework.Core.Shape Shape
		{
			get
			{
				return Prirevia.Office.Core.Shape.Create(m_obj.Shape);
			}
		}
		public void SwapNode(Prirevia.Office.Framework.Core.DiagramNode TargetNode, bool SwapChildren)
		{
			m_obj.SwapNode(TargetNode.UnderlyingCOMObject as Microsoft.Office.Core.DiagramNode, SwapChildren);
		}
		public Prirevia.Office.Framework.Core.Shape TextShape
		{
			get
			{
				return Prirevia.Office.Core.Shape.Create(m_obj.TextShape);
			}
		}
		public void TransferChildren(Prirevia.Office.Framework.Core.DiagramNode ReceivingNode)
		{
			m_obj.TransferChildren(ReceivingNode.UnderlyingCOMObject as Microsoft.Office.Core.DiagramNode);
		}
		private Microsoft.Office.Core.DiagramNode m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<DiagramNode> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DiagramNode>();
		private Prirevia.Office.Wrappers.WeakWrapper<DiagramNode> m_WeakWrapper;
	}
}
