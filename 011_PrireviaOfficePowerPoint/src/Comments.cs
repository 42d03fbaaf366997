/*
 * Wraps PowerPoint's interop Comments collection. Each comment it hands out, from Add, the indexer
 * or enumeration, goes through Comment.Create, so callers see Comment wrappers rather than COM
 * objects. The collection wrapper itself is reused per WeakKey through s_Instances, registered in
 * the constructor and removed by the finalizer.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class Comments : Prirevia.Office.Framework.PowerPoint.Comments, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// A null collection returns null. A non-null one reuses its registered wrapper, or gets a
        /// new one that registers itself.
        /// </summary>
        public static Comments Create(Microsoft.Office.Interop.PowerPoint.Comments obj)
        {
            Comments wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Comments(obj,key);
                }
            }

            return wrapper;
        }
        public static Comments Create(object obj)
        {
            // Wraps an interop Comments, passes an existing Comments wrapper through, and returns
            // null for anything else.
            return (obj is Microsoft.Office.Interop.PowerPoint.Comments) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Comments) : obj as Comments;
        }

        private Comments(Microsoft.Office.Interop.PowerPoint.Comments obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Comments>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Comments()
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

        Microsoft.Office.Interop.PowerPoint.Comments m_obj = null;
        Wrappers.WeakWrapper<Comments> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Comments> s_Instances = new Wrappers.WrapperDictionary<Comments>();
        #region Comments Members

        public Prirevia.Office.Framework.PowerPoint.Comment Add(float Left, float Top, string Author, string AuthorInitials, string Text)
        {
            // All five arguments go to PowerPoint in the same order without validation. The new
            // COM comment is then wrapped by Comment.Create.
            return Prirevia.Office.PowerPoint.Comment.Create(m_obj.Add(Left, Top, Author, AuthorInitials, Text));
        }

        public Prirevia.Office.Framework.PowerPoint.Comment this[int Index]
        {
            // The index is passed as given, so its range is whatever the COM collection accepts.
            get { return Prirevia.Office.PowerPoint.Comment.Create(m_obj[Index]); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }
        #endregion

        #region IEnumerable Members

        System.Collections.Generic.List<Prirevia.Office.PowerPoint.Comment> m_Enumerable = null;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Replaced on each call, which makes every enumerator a snapshot of the comments
            // present when GetEnumerator ran.
            m_Enumerable = new List<Prirevia.Office.PowerPoint.Comment>();
            foreach (object obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.Comment.Create(obj));
            }

            return m_Enumerable.GetEnumerator();
        }

        #endregion
    }
}
