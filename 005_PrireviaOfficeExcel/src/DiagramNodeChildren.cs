/*
 * Wraps the interop children collection of a diagram node. Counting, item lookup, first and last
 * child, adding and selecting are all forwarded to the held COM object, and every node result is
 * wrapped through DiagramNode.Create. Instances come from Create, which reuses wrappers found in
 * the static s_Instances registry; the constructor registers each new wrapper and the finalizer
 * removes it. GetEnumerator returns a snapshot list of wrapped nodes.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class DiagramNodeChildren : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DiagramNodeChildren
    {
        private Microsoft.Office.Interop.Excel.DiagramNodeChildren
            m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<DiagramNodeChildren> m_WeakWrapper;

        private static WrapperDictionary<DiagramNodeChildren> s_Instances =
            new WrapperDictionary<DiagramNodeChildren>();

        /// <summary>
        /// Holds the list from the latest GetEnumerator call; it is replaced on each call and is
        /// null before the first.
        /// </summary>
        private System.Collections.Generic.List<DiagramNode> m_Enumerable;

        public static DiagramNodeChildren Create(Microsoft.Office.Interop.Excel.DiagramNodeChildren obj)
        {
            DiagramNodeChildren ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A hit returns the existing wrapper; only a miss reaches the constructor below.
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new DiagramNodeChildren(obj, key);
                }
            }
            return ret;
        }
        public static DiagramNodeChildren Create(object obj)
        {
            if(!(obj is Microsoft.Office.Interop.Excel.DiagramNodeChildren))
                return obj as DiagramNodeChildren;
            return Create(obj as Microsoft.Office.Interop.Excel.DiagramNodeChildren);
        }
            
        private DiagramNodeChildren(Microsoft.Office.Interop.Excel.DiagramNodeChildren obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<DiagramNodeChildren>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DiagramNodeChildren()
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
            object Index,
            Prirevia.Office.Framework.Core.MsoDiagramNodeType nodeType)
        {
            // Index is handed to COM untouched, the node type is cast by number, and the new node
            // is wrapped through DiagramNode.Create.
            return DiagramNode.Create(m_obj.AddNode(Index,
                    (Microsoft.Office.Core.MsoDiagramNodeType)nodeType));
        }

        public
            object
            Application
        {
            get
            {
                // The raw COM value, with no wrapping.
                return m_obj.Application;
            }
        }

        public
            int
            Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public
            int
            Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            FirstChild
        {
            get
            {
                // Null from COM stays null, because DiagramNode.Create returns null for null
                // input; LastChild behaves the same.
                return DiagramNode.Create(m_obj.FirstChild);
            }
        }

        public
            System.Collections.IEnumerator
            GetEnumerator()
        {
            // Every child is fetched and wrapped now, so later additions or removals are not seen
            // by the enumerator returned below.
            m_Enumerable = new System.Collections.Generic.List<DiagramNode>();
            foreach (Microsoft.Office.Interop.Excel.DiagramNode item in m_obj)
            {
                m_Enumerable.Add(DiagramNode.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            Item(
            object Index)
        {
            // The result is wrapped through DiagramNode.Create, so asking for the same child twice
            // can return one wrapper when the registry matches its key.
            return DiagramNode.Create(m_obj.Item(Index));
        }

        public
            Prirevia.Office.Framework.Excel.DiagramNode
            LastChild
        {
            get
            {
                return DiagramNode.Create(m_obj.LastChild);
            }
        }

        public
            void
            SelectAll()
        {
            m_obj.SelectAll();
        }

    }
}
