/*
 * Wraps a PowerPoint diagram node collection in the same way as the child collection: members
 * forward to m_obj, and nodes come back through DiagramNode.Create.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public partial class DiagramNodes
    {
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

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call replaces m_Enumerable with a fresh list of wrapped nodes. An enumerator
            // handed out earlier keeps iterating its own list.
            m_Enumerable = new List<DiagramNode>();
            foreach (Microsoft.Office.Interop.PowerPoint.DiagramNode obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.DiagramNode.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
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
            // Index is handed to COM as given, and the node that comes back is wrapped.
            get { return (Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj[Index])); }
        }
    }
}
