/*
 * Wraps a PowerPoint interop DiagramNode and lets callers build and rearrange a diagram's node
 * tree. Methods that take another node unwrap it to its COM object with an as cast. Methods that
 * return nodes, shapes, children or the diagram pass PowerPoint's result back through the matching
 * wrapper's Create. Node-type, position and layout values are cast by integer value between the
 * framework and Office core enums. Node wrappers are reused per WeakKey through s_Instances.
 */
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class DiagramNode : Prirevia.Office.Framework.PowerPoint.DiagramNode, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Returns null for null. Otherwise it reuses the wrapper registered under the WeakKey, or
        /// constructs one that registers itself.
        /// </summary>
        public static DiagramNode Create(Microsoft.Office.Interop.PowerPoint.DiagramNode obj)
        {
            DiagramNode wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new DiagramNode(obj,key);
                }
            }

            return wrapper;
        }
        public static DiagramNode Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.PowerPoint.DiagramNode) ? Create(obj as Microsoft.Office.Interop.PowerPoint.DiagramNode) : obj as DiagramNode;
        }

        private DiagramNode(Microsoft.Office.Interop.PowerPoint.DiagramNode obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<DiagramNode>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~DiagramNode()
        {
            // Removes the registry entry when this wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.DiagramNode m_obj = null;
        Wrappers.WeakWrapper<DiagramNode> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<DiagramNode> s_Instances = new Wrappers.WrapperDictionary<DiagramNode>();
        #region DiagramNode Members

        public Prirevia.Office.Framework.PowerPoint.DiagramNode AddNode(Prirevia.Office.Framework.Core.MsoRelativeNodePosition Pos, Prirevia.Office.Framework.Core.MsoDiagramNodeType NodeType)
        {
            // Both enums are cast by integer value to their Office core counterparts, so the
            // framework numbering must match. The new COM node is wrapped by DiagramNode.Create.
            return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.AddNode((Microsoft.Office.Core.MsoRelativeNodePosition)Pos, (Microsoft.Office.Core.MsoDiagramNodeType)NodeType));
        }

        public object Application
        {
            // Returned raw, not wrapped through Application.Create as most other wrappers do.
            get { return m_obj.Application; }
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNodeChildren Children
        {
            get { return Prirevia.Office.PowerPoint.DiagramNodeChildren.Create(m_obj.Children); }
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode CloneNode(bool CopyChildren, Prirevia.Office.Framework.PowerPoint.DiagramNode TargetNode, Prirevia.Office.Framework.Core.MsoRelativeNodePosition Pos)
        {
            // TargetNode is unwrapped with as. A null TargetNode throws before the COM call, and a
            // wrapper not holding an interop DiagramNode is sent as null. CopyChildren and Pos are
            // forwarded as given.
            return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.CloneNode(CopyChildren, TargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.DiagramNode, (Microsoft.Office.Core.MsoRelativeNodePosition)Pos));
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public Prirevia.Office.Framework.PowerPoint.Diagram Diagram
        {
            get { return Prirevia.Office.PowerPoint.Diagram.Create(m_obj.Diagram); }
        }

        public Prirevia.Office.Framework.Core.MsoOrgChartLayoutType Layout
        {
            get { return (Prirevia.Office.Framework.Core.MsoOrgChartLayoutType)m_obj.Layout; }
            // Cast by integer value in both directions between the framework and Office core
            // MsoOrgChartLayoutType.
            set { m_obj.Layout = (Microsoft.Office.Core.MsoOrgChartLayoutType)value; }
        }

        public void MoveNode(Prirevia.Office.Framework.PowerPoint.DiagramNode TargetNode, Prirevia.Office.Framework.Core.MsoRelativeNodePosition Pos)
        {
            // Forwards the move to PowerPoint with TargetNode unwrapped and Pos cast, and returns
            // nothing, so any failure arrives only as a COM exception.
            m_obj.MoveNode(TargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.DiagramNode, (Microsoft.Office.Core.MsoRelativeNodePosition)Pos);
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode NextNode()
        {
            // DiagramNode.Create returns null for a null COM result, so a null from PowerPoint
            // reaches the caller as null here.
            return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.NextNode());
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode PrevNode()
        {
            // Null handling is the same as in NextNode, through DiagramNode.Create.
            return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.PrevNode());
        }

        public void ReplaceNode(Prirevia.Office.Framework.PowerPoint.DiagramNode TargetNode)
        {
            // The target is unwrapped the same way as in MoveNode. A null wrapper throws before
            // PowerPoint is called.
            m_obj.ReplaceNode(TargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.DiagramNode);
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode Root
        {
            get { return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.Root); }
        }

        public Prirevia.Office.Framework.PowerPoint.Shape Shape
        {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.Shape); }
        }

        public void SwapNode(Prirevia.Office.Framework.PowerPoint.DiagramNode TargetNode, bool SwapChildren)
        {
            // SwapChildren is forwarded unchanged alongside the unwrapped target node.
            m_obj.SwapNode(TargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.DiagramNode, SwapChildren);
        }

        public Prirevia.Office.Framework.PowerPoint.Shape TextShape
        {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.TextShape); }
        }

        public void TransferChildren(Prirevia.Office.Framework.PowerPoint.DiagramNode ReceivingNode)
        {
            // ReceivingNode is unwrapped with as before the call, and a null ReceivingNode throws
            // in this method rather than in PowerPoint.
            m_obj.TransferChildren(ReceivingNode.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.DiagramNode);
        }
        #endregion
    }
}
