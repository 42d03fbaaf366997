/*
 * Gives read access to a PowerPoint interop Comment through the framework Comment interface.
 * Delete is the only member that changes anything. Wrappers are cached per WeakKey in s_Instances:
 * Create reuses a live one, the constructor registers a new one and the finalizer unregisters it.
 * Author details, position, text and timestamp are read straight from the COM object on every
 * access, with no caching.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class Comment : Prirevia.Office.Framework.PowerPoint.Comment, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Null input returns null. Otherwise the registry is checked under the WeakKey before a
        /// new wrapper is built.
        /// </summary>
        public static Comment Create(Microsoft.Office.Interop.PowerPoint.Comment obj)
        {
            Comment wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Comment(obj,key);
                }
            }

            return wrapper;
        }
        public static Comment Create(object obj)
        {
            // Interop comments are wrapped, Comment wrappers come back unchanged, and every other
            // value maps to null.
            return (obj is Microsoft.Office.Interop.PowerPoint.Comment) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Comment) : obj as Comment;
        }

        private Comment(Microsoft.Office.Interop.PowerPoint.Comment obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Comment>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Comment()
        {
            // Clears this wrapper's registry entry when it is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.Comment m_obj = null;
        Wrappers.WeakWrapper<Comment> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Comment> s_Instances = new Wrappers.WrapperDictionary<Comment>();
        #region Comment Members

        public string Author
        {
            get { return m_obj.Author; }
        }

        public int AuthorIndex
        {
            get { return m_obj.AuthorIndex; }
        }

        public string AuthorInitials
        {
            get { return m_obj.AuthorInitials; }
        }

        public DateTime DateTime
        {
            // Returned as whatever DateTime the COM object reports; no time-zone conversion
            // happens here.
            get { return m_obj.DateTime; }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public float Left
        {
            get { return m_obj.Left; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public string Text
        {
            get { return m_obj.Text; }
        }

        public float Top
        {
            get { return m_obj.Top; }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }
        #endregion
    }
}
