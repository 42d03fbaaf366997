/*
 * Wraps PowerPoint's collection of document windows, forwarding Count, Arrange and indexing to
 * m_obj. Each window is returned through DocumentWindow.Create, so a window that is already
 * wrapped elsewhere comes back as that same wrapper.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public partial class DocumentWindows
    {
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return (Prirevia.Office.PowerPoint.Application.Create(m_obj.Application)); }
        }

        public void Arrange(Prirevia.Office.Framework.PowerPoint.PpArrangeStyle arrangeStyle)
        {
            // The arrange style is cast to the interop enum by value before the call.
            m_obj.Arrange((Microsoft.Office.Interop.PowerPoint.PpArrangeStyle)arrangeStyle);
        }

        public int Count
        {
            get { return (m_obj.Count); }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Builds a fresh snapshot list for each call in m_Enumerable, and wraps every window
            // while the list is filled, not lazily during iteration.
            m_Enumerable = new List<DocumentWindow>();
            foreach (Microsoft.Office.Interop.PowerPoint.DocumentWindow obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.DocumentWindow.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public Prirevia.Office.Framework.PowerPoint.DocumentWindow this[int Index]
        {
            // The integer index reaches COM unchecked, and the result is wrapped or reused by
            // DocumentWindow.Create.
            get { return (Prirevia.Office.PowerPoint.DocumentWindow.Create(m_obj[Index])); }
        }
    }
}
