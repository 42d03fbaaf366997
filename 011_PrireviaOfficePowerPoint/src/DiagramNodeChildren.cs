/*
 * Exposes the children of a PowerPoint diagram node through the library's own interface by
 * forwarding each member to the interop collection held in m_obj. Members that yield nodes pass
 * the interop result through DiagramNode.Create, so callers get library wrappers rather than raw
 * COM objects. Count, Creator, Application and Parent come back exactly as COM returns them.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public partial class DiagramNodeChildren
    {
        public Prirevia.Office.Framework.PowerPoint.DiagramNode AddNode(object Index, Prirevia.Office.Framework.Core.MsoDiagramNodeType NodeType)
        {
            // The framework node type is cast to the interop enum by its numeric value, and Index
            // goes to COM unchanged.
            return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.AddNode(Index, (Microsoft.Office.Core.MsoDiagramNodeType)NodeType));
        }

        public object Application
        {
            get { return (m_obj.Application); }
        }

        public int Count
        {
            get { return (m_obj.Count); }
        }

        public int Creator
        {
            get { return (m_obj.Creator); }
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode FirstChild
        {
            get { return (Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.FirstChild)); }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new list is built on every call and stored in m_Enumerable, so each enumerator
            // walks a snapshot of the children as they were at that moment. Nodes added afterwards
            // are not seen by that enumerator.
            m_Enumerable = new List<DiagramNode>();
            foreach (Microsoft.Office.Interop.PowerPoint.DiagramNode obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.DiagramNode.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode LastChild
        {
            get { return (Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.LastChild)); }
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public void SelectAll()
        {
            m_obj.SelectAll();
        }

        public Prirevia.Office.Framework.PowerPoint.DiagramNode this[object Index]
        {
            get { return (Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj[Index])); }
        }
    }
}
