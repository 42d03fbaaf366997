/*
 * Wraps a single Excel interop DiagramNode and forwards each operation to it. Node results such as
 * AddNode, CloneNode, NextNode, PrevNode and Root pass through this class's own Create, so they
 * share the static s_Instances registry with every other DiagramNode wrapper. Methods that take
 * another node as an argument unwrap it through UnderlyingCOMObject before calling COM. Children,
 * Diagram and Shape results come back through their respective factories. Construction registers
 * the wrapper and the finalizer unregisters it.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class DiagramNode : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DiagramNode
    {
        private Microsoft.Office.Interop.Excel.DiagramNode m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<DiagramNode> m_WeakWrapper;

        private static WrapperDictionary<DiagramNode> s_Instances =
            new WrapperDictionary<DiagramNode>();

        public static DiagramNode Create(Microsoft.Office.Interop.Excel.DiagramNode obj)
        {
            DiagramNode ret = null;
            if(obj != null)
            {
                // The key built from the COM node is what Find compares against existing registry
                // entries.
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new DiagramNode(obj, key);
                }
            }
            return ret;
        }
        public static DiagramNode Create(object obj)
        {
            if(!(obj is Microsoft.Office.Interop.Excel.DiagramNode))
                return obj as DiagramNode;
            return Create(obj as Microsoft.Office.Interop.Excel.DiagramNode);
        }
            
        private DiagramNode(Microsoft.Office.Interop.Excel.DiagramNode obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<DiagramNode>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DiagramNode()
        {
			// object may be disposed already...
            s_Instances.Remove(m_WeakWrapper);
        }

        public object
                        UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    
        public
            Prirevia.Office.Framework.Excel.DiagramNode
            AddNode(
            Prirevia.Office.Framework.Core.MsoRelativeNodePosition pos,
            Prirevia.Office.Framework.Core.MsoDiagramNodeType nodeType)
        {
            // Both enum arguments are cast by number to the interop Core enums, and the new COM
            // node is wrapped through Create so it is registered like any other node.
            return Create(m_obj.AddNode((Microsoft.Office.Core.MsoRelativeNodePosition)pos,
                    (Microsoft.Office.Core.MsoDiagramNodeType)nodeType));
        }

        public
            object
            Application
        {
            get
            {
                // Returned as the raw COM value, not passed through Application.Create as in
                // DataLabels, DataTable and Diagram.
                return m_obj.Application;
            }
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNodeChildren
            Children
        {
            get
            {
                // Wrapped through DiagramNodeChildren.Create, which has its own registry.
                return DiagramNodeChildren.Create(m_obj.Children);
            }
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            CloneNode(
            bool copyChildren,
            Prirevia.Office.Framework.Excel.DiagramNode pTargetNode,
            Prirevia.Office.Framework.Core.MsoRelativeNodePosition pos)
        {
            // The target is unwrapped via UnderlyingCOMObject. A null pTargetNode throws
            // NullReferenceException before COM is reached, and a target whose underlying object
            // is not an interop DiagramNode turns into null through the as cast.
            return Create(m_obj.CloneNode(copyChildren,
                    pTargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.DiagramNode,
                    (Microsoft.Office.Core.MsoRelativeNodePosition)pos));
        }

        public
            int
            Creator
        {
            get
            {
                // A plain int here, not cast to XlCreator as in the other wrappers.
                return m_obj.Creator;
            }
        }

        public
            void
            Delete()
        {
            m_obj.Delete();
        }
    
        public
            Prirevia.Office.Framework.Core.IMsoDiagram
            Diagram
        {
            get
            {
                // Wrapped by the Core IMsoDiagram factory, not by the Excel Diagram class.
                return Prirevia.Office.Core.IMsoDiagram.Create(m_obj.Diagram);
            }
        }

        public
            Prirevia.Office.Framework.Core.MsoOrgChartLayoutType
            Layout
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

        public
            void
            MoveNode(
            Prirevia.Office.Framework.Excel.DiagramNode pTargetNode,
            Prirevia.Office.Framework.Core.MsoRelativeNodePosition pos)
        {
            // The target is unwrapped the same way as in CloneNode, so the same null and type
            // rules apply.
            m_obj.MoveNode(pTargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.DiagramNode,
                    (Microsoft.Office.Core.MsoRelativeNodePosition)pos);
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            NextNode()
        {
            // Create returns null when COM returns null, so a node without a next sibling yields
            // null if COM reports none that way; PrevNode behaves the same.
            return Create(m_obj.NextNode());
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            PrevNode()
        {
            return Create(m_obj.PrevNode());
        }

        public
            void
            ReplaceNode(
            Prirevia.Office.Framework.Excel.DiagramNode pTargetNode)
        {
            m_obj.ReplaceNode(pTargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.DiagramNode);
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            Root
        {
            get
            {
                // The root node goes through the same registry, so the root reached from several
                // nodes can resolve to one wrapper whenever Find matches its key.
                return Create(m_obj.Root);
            }
        }

        public
            Prirevia.Office.Framework.Excel.Shape
            Shape
        {
            get
            {
                return Prirevia.Office.Excel.Shape.Create(m_obj.Shape);
            }
        }

        public
            void
            SwapNode(
            Prirevia.Office.Framework.Excel.DiagramNode pTargetNode,
            bool swapChildren)
        {
            // The target is unwrapped via UnderlyingCOMObject, and swapChildren is passed through
            // unchanged.
            m_obj.SwapNode(pTargetNode.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.DiagramNode,
                    swapChildren);
        }

        public
            Prirevia.Office.Framework.Excel.Shape
            TextShape
        {
            get
            {
                return Prirevia.Office.Excel.Shape.Create(m_obj.TextShape);
            }
        }

        public
            void
            TransferChildren(
            Prirevia.Office.Framework.Excel.DiagramNode pReceivingNode)
        {
            // The receiving node is unwrapped the same way; a null argument throws before any COM
            // call.
            m_obj.TransferChildren(pReceivingNode.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.DiagramNode);
        }

    }
}
