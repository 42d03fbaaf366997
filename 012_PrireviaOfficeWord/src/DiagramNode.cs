using System;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one interop DiagramNode. Create keeps at most one live wrapper per underlying object,
	/// so callers can compare wrappers by reference.
	/// </summary>
	public class DiagramNode: Framework.IWrapperObject, Framework.Word.DiagramNode
	{
		private Microsoft.Office.Interop.Word.DiagramNode m_obj;
		private static Wrappers.WrapperDictionary<DiagramNode> s_Instances = new Wrappers.WrapperDictionary<DiagramNode>();
		private Wrappers.WeakWrapper<DiagramNode> m_WeakWrapper = null;

		public static DiagramNode Create(Microsoft.Office.Interop.Word.DiagramNode obj)
		{
			// A null interop object yields a null wrapper rather than an exception.
			DiagramNode ret = null;
			if(obj != null)
			{
				// The key is built from the interop object itself, so two lookups on the same
				// object find the same cache entry.
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				// Reuse the wrapper already registered for this object, if it is still alive.
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					// The constructor registers itself in s_Instances, so no separate Add is
					// needed here.
					ret = new DiagramNode(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.DiagramNode.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static DiagramNode Create(object obj)
		{
			// Anything that is not an interop DiagramNode goes through a plain "as" cast. A
			// DiagramNode wrapper passed back in is returned unchanged; every other type, and
			// null, gives null.
			if(!(obj is Microsoft.Office.Interop.Word.DiagramNode))
			{
				return obj as DiagramNode;
			}

			// The overload taking the interop type is chosen here, so the lookup in the cache
			// still applies.
			return Create(obj as Microsoft.Office.Interop.Word.DiagramNode);
		}

		private DiagramNode(Microsoft.Office.Interop.Word.DiagramNode obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			// The cache entry holds this wrapper through a weak wrapper, so the cache alone does
			// not keep the wrapper alive.
			m_WeakWrapper = new Wrappers.WeakWrapper<DiagramNode>(key, this);
			// Registration happens in the constructor, so every instance is findable as soon as it
			// exists.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs on the finalizer thread once the wrapper is collected. It drops the stale cache
		/// entry so a later Create builds a fresh wrapper.
		/// </summary>
		~DiagramNode()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.DiagramNode  This object should be set when the wrapper class is instantiated
		/// </summary>
		public object UnderlyingCOMObject
		{ 
			get { return m_obj; }
		}
		/// <summary>
		/// Add a node to a diagram.
		/// </summary>
		///
		/// <param name="Pos">Required <see cref="Framework.Core.MsoRelativeNodePosition"/>. 		Specifies where to position the newly created node relative to the node on which this DiagramNode object is based.
		/// </param>
		///
		/// <param name="NodeType">Required <see cref="Framework.Core.MsoDiagramNodeType"/>. 		Specifies the type of node to add to the diagram.
		/// </param>
		public Framework.Word.DiagramNode AddNode(Framework.Core.MsoRelativeNodePosition Pos, Framework.Core.MsoDiagramNodeType NodeType)
		{
			// The enum is converted by numeric cast with no range check, so the Framework and
			// interop enums must share values. The new node comes back through Create and so is
			// cached like any other.
			return DiagramNode.Create(m_obj.AddNode((Microsoft.Office.Interop.Word.MsoRelativeNodePosition)Pos, (Microsoft.Office.Interop.Word.MsoDiagramNodeType)NodeType));
		}

		/// <summary>
		/// Returns an Application object that represents the creator of the specified object.
		/// </summary>
		public Framework.Word.Application Application
		{
			get
			{
				// Returns the cached Application wrapper for the interop object, or null if the
				// interop call gives null.
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns a collection of DiagramNode objects that represent the child nodes of the specified node.
		/// </summary>
		public Framework.Word.DiagramNodeChildren Children
		{
			get
			{
				// The children collection is wrapped through its own cache, so repeated reads
				// return the same wrapper while it is alive.
				return DiagramNodeChildren.Create(m_obj.Children);
			}
		}

		/// <summary>
		/// Copy a node and its child nodes optionally, and returns the copied DiagramNode object
		/// and a reference to the copied node.
		/// </summary>
		///
		/// <param name="copyChildren">Required Boolean. 		True if child nodes of this diagram node are copied. The default value is True. 
		/// </param>
		///
		/// <param name="TargetNode">Required <see cref="Framework.Word.DiagramNode"/>. 		Return a reference to the new node that is created
		/// </param>
		///
		/// <param name="Pos">Required <see cref="Framework.Core.MsoRelativeNodePosition"/>. 		Specifies where to position the copied node relative to the specified node.
		/// </param>
		public Framework.Word.DiagramNode CloneNode(bool copyChildren, out Framework.Word.DiagramNode TargetNode, Framework.Core.MsoRelativeNodePosition Pos)
		{
			// Holds the interop out value until it is wrapped below.
			Microsoft.Office.Interop.Word.DiagramNode target = null;
			DiagramNode ret;

			// The clone is made first; only after that call returns is the out node wrapped.
			ret = DiagramNode.Create(m_obj.CloneNode(copyChildren, out target, (Microsoft.Office.Interop.Word.MsoRelativeNodePosition)Pos));
			// If the interop call leaves target null, TargetNode is null as well.
			TargetNode = (DiagramNode.Create(target));

			return ret;
		}

		/// <summary>
		/// Creator
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Deletes the diagram node.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		/// <summary>
		/// Diagram
		/// </summary>
		public Framework.Word.Diagram Diagram
		{
			get
			{
				return Word.Diagram.Create(m_obj.Diagram);
			}
		}

		/// <summary>
		/// Layout
		/// </summary>
		public Framework.Core.MsoOrgChartLayoutType Layout
		{
			get
			{
				// Numeric cast between enums; values outside the shared range pass through
				// unchecked.
				return (Framework.Core.MsoOrgChartLayoutType)m_obj.Layout;
			}
			set
			{
				// The value is passed on by numeric cast, and the interop object decides whether
				// it is accepted.
				m_obj.Layout = (Microsoft.Office.Interop.Word.MsoOrgChartLayoutType)value;
			}
		}

		/// <summary>
		/// Move the specified node including all its child nodes.
		/// </summary>
		///
		/// <param name="TargetNode">Required <see cref="Framework.Word.DiagramNode"/>. 		Returns the new node.
		/// </param>
		///
		/// <param name="Pos">Required <see cref="Framework.Core.MsoRelativeNodePosition"/>. 		Specifies where to position the copied node relative to the specified node.
		/// </param>
		public void MoveNode(out Framework.Word.DiagramNode TargetNode, Framework.Core.MsoRelativeNodePosition Pos)
		{
			Microsoft.Office.Interop.Word.DiagramNode target = null;

			// The interop call fills target; it is wrapped only after the move completes.
			m_obj.MoveNode(out target, (Microsoft.Office.Interop.Word.MsoRelativeNodePosition)Pos);
			// A null target gives a null TargetNode.
			TargetNode = (DiagramNode.Create(target));
		}

		/// <summary>
		/// Returns the next sibling node for the specified node.
		/// </summary>
		public Framework.Word.DiagramNode NextNode()
		{
			// Yields null when the interop call returns no sibling.
			return DiagramNode.Create(m_obj.NextNode());
		}

		/// <summary>
		/// Returns an object that represents the parent of the specified object.
		/// </summary>
		public object Parent
		{
			get
			{
				// Returned raw, not wrapped, because the parent's type is not fixed.
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns the previous sibling node for the specified node.
		/// </summary>
		public Framework.Word.DiagramNode PrevNode()
		{
			// Yields null when the interop call returns no sibling.
			return DiagramNode.Create(m_obj.PrevNode());
		}

		/// <summary>
		/// Replace the specified diagram node.
		/// </summary>
		///
		/// <param name="TargetNode">Required <see cref="Framework.Word.DiagramNode"/>. 		Returns the new node.
		/// </param>
		public void ReplaceNode(out Framework.Word.DiagramNode TargetNode)
		{
			Microsoft.Office.Interop.Word.DiagramNode target = null;

			// The interop out node is wrapped only after the call succeeds; an exception leaves
			// TargetNode unassigned to the caller.
			m_obj.ReplaceNode(out target);
			TargetNode = (DiagramNode.Create(target));
		}

		/// <summary>
		/// Returns the root node for the specified node.
		/// </summary>
		public Framework.Word.DiagramNode Root
		{
			get
			{
				return DiagramNode.Create(m_obj.Root);
			}
		}

		/// <summary>
		/// Returns a Shape object that represents the shape corresponding to the specified DiagramNode object.
		/// </summary>
		public Framework.Word.Shape Shape
		{
			get
			{
				return Word.Shape.Create(m_obj.Shape);
			}
		}

		/// <summary>
		/// Swap the specified diagram node.
		/// </summary>
		///
		/// <param name="TargetNode">Required <see cref="Framework.Word.DiagramNode"/>. 		Return the DiagramNode object that was swapped.
		/// </param>
		///
		/// <param name="Pos">Required <see cref="Framework.Core.MsoRelativeNodePosition"/>. 		Specifies the node position (previous or next sibling) of the node to swap.  
		/// </param>
		public void SwapNode(out Framework.Word.DiagramNode TargetNode, Framework.Core.MsoRelativeNodePosition Pos)
		{
			Microsoft.Office.Interop.Word.DiagramNode target = null;

			// Pos selects the sibling to swap with; the enum is passed by numeric cast.
			m_obj.SwapNode(out target, (Microsoft.Office.Interop.Word.MsoRelativeNodePosition)Pos);
			TargetNode = (DiagramNode.Create(target));
		}

		/// <summary>
		/// Returns the shape embedded in a diagram that because of its hierarchical nature can contain shapes.
		/// </summary>
		public Framework.Word.Shape TextShape
		{
			get
			{
				return Word.Shape.Create(m_obj.TextShape);
			}
		}

		/// <summary>
		/// Transfer all the child nodes.
		/// </summary>
		///
		/// <param name="ReceivingNode">Required <see cref="Framework.Word.DiagramNode"/>. 		Returns the node that received the child nodes.
		/// </param>
		public void TransferChildren(out Framework.Word.DiagramNode ReceivingNode)
		{
			Microsoft.Office.Interop.Word.DiagramNode target = null;

			// The receiving node is wrapped through the same cache as every other node.
			m_obj.TransferChildren(out target);
			ReceivingNode = (DiagramNode.Create(target));
		}
	}
}
