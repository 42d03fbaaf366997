using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using System;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wraps one native cell comment; one cached wrapper per native object, with members forwarded.
    /// </summary>
    public class Comment : IWrapperObject, Prirevia.Office.Framework.Excel.Comment
    {
        private Microsoft.Office.Interop.Excel.Comment m_obj;
        /// <summary>
        /// Null in gives null out, which is how Next and Previous report the ends of the list.
        /// </summary>
        static public Comment Create( Microsoft.Office.Interop.Excel.Comment obj )
        {
            Comment wrap = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrap = s_Instances.Find(key);
                if (wrap == null)
                {
                    wrap = new Comment(obj, key);
                }
            }
            return wrap;
        }
        /// <summary>
        /// Wraps a native comment, passes a wrapper through, and gives null for other types.
        /// </summary>
        static public Comment Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Comment)) return obj as Comment;
            return Create(obj as Microsoft.Office.Interop.Excel.Comment);
        }

        private WeakWrapper<Comment> m_WeakWrapper;
        /// <summary>
        /// Construction registers the wrapper, so it stays private behind Create.
        /// </summary>
        private Comment( Microsoft.Office.Interop.Excel.Comment obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Comment>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops the registry entry on finalization.
        /// </summary>
        ~Comment()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>Returns  an Application object that represents the creator of the specified object (Microsoft Excel creates Application objects). </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        /// <summary>Returns the name associated with the comment as a String value. This is taken from the user name within Microsoft Excel.</summary>
        public string Author
        {
            get
            {
                return m_obj.Author;
            }
        }
        
        /// <summary>Returns a 32-bit integer that indicates the application in which this object was created. For Microsoft Excel, this property always returns the 32-bit integer 1480803660, which is the hexadecimal value XCEL .</summary>
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        /// <summary>Deletes the object.		</summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        /// <summary>Returns the next comment within the worksheet. This may return a null, when reaching the end of comments in the worksheet.</summary>
        public Prirevia.Office.Framework.Excel.Comment Next()
        {
            // Goes through Create, so walking back to an earlier comment returns the same wrapper
            // instance.
            return Create(m_obj.Next());
        }

        /// <summary>Returns the previous comment within the worksheet. This may return a null when reaching the start of comments in the worksheet.</summary>
        public Prirevia.Office.Framework.Excel.Comment Previous()
        {
            return Create(m_obj.Previous());
        }

        /// <summary>Returns a Shape object that represents a shape. Read-only Shape.	</summary>
        public Prirevia.Office.Framework.Excel.Shape Shape
        {
            get
            {
                return Prirevia.Office.Excel.Shape.Create(m_obj.Shape);
            }
        }

        /// <summary>Returns the text of the comment. This may return null where the comment is just a visual indication.			</summary>
        public string Text(object Text, object Start, object Overwrite)
        {
            // All three arguments go to the native call unchanged, so optional values must be
            // supplied by the caller.
            return m_obj.Text(Text, Start, Overwrite);
        }

        /// <summary>Gets or sets a bool value indicating whether the comment is visible or not.			</summary>
        public bool Visible
        {
            get { return m_obj.Visible; }
            set { m_obj.Visible = value; }
        }

        /// <summary>
        /// Registry shared by all comment wrappers.
        /// </summary>
        private static WrapperDictionary<Comment> s_Instances = new WrapperDictionary<Comment>();
    }
}
