/*
 * Wraps PowerPoint's extra colour list by forwarding to m_obj. Its entries are plain ints, so
 * nothing is wrapped.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public partial class ExtraColors
    {
        public void Add(int Type)
        {
            m_obj.Add(Type);
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return (Prirevia.Office.PowerPoint.Application.Create(m_obj.Application)); }
        }

        public int Count
        {
            get { return (m_obj.Count); }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Returns the interop enumerator directly instead of building a snapshot list, and
            // this class keeps no m_Enumerable.
            return(m_obj.GetEnumerator());
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public int this[int Index]
        {
            get { return (m_obj[Index]); }
        }
    }
}
