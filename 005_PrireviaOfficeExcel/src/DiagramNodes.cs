/*
 * Wraps the interop node collection of a whole diagram, as returned by Diagram.Nodes. Count, Item,
 * SelectAll and enumeration are forwarded to the COM object, with each node wrapped through
 * DiagramNode.Create. Instances are obtained only through Create, which consults the static
 * s_Instances registry before building a wrapper; the constructor registers it and the finalizer
 * removes it.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class DiagramNodes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DiagramNodes
    {
        private Microsoft.Office.Interop.Excel.DiagramNodes
            m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<DiagramNodes> m_WeakWrapper;

        private static WrapperDictionary<DiagramNodes> s_Instances =
            new WrapperDictionary<DiagramNodes>();

        /// <summary>
        /// The list from the most recent GetEnumerator call, replaced each time it is called.
        /// </summary>
        private System.Collections.Generic.List<DiagramNode> m_Enumerable;

        public static DiagramNodes Create(Microsoft.Office.Interop.Excel.DiagramNodes obj)
        {
            DiagramNodes ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A registry hit is reused; otherwise a new wrapper is built and registered.
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new DiagramNodes(obj, key);
                }
            }
            return ret;
        }
        public static DiagramNodes Create(object obj)
        {
            if(!(obj is Microsoft.Office.Interop.Excel.DiagramNodes))
                return obj as DiagramNodes;
            return Create(obj as Microsoft.Office.Interop.Excel.DiagramNodes);
        }
            
        private DiagramNodes(Microsoft.Office.Interop.Excel.DiagramNodes obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<DiagramNodes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DiagramNodes()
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
            object
            Application
        {
            get
            {
                // Returned raw from COM, not wrapped.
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
            System.Collections.IEnumerator
            GetEnumerator()
        {
            // Builds a fresh snapshot: all nodes are wrapped up front, so changes made to the
            // diagram during enumeration do not show up in it.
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
            // Index goes to COM unchanged, and a null result stays null after DiagramNode.Create.
            return DiagramNode.Create(m_obj.Item(Index));
        }

        public
            void
            SelectAll()
        {
            m_obj.SelectAll();
        }

    }
}
