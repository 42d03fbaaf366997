using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wraps a native comment collection; one cached wrapper per native object.
    /// </summary>
    public class Comments : IWrapperObject, Prirevia.Office.Framework.Excel.Comments
    {
        private Microsoft.Office.Interop.Excel.Comments m_obj;
        /// <summary>
        /// Returns null for null input; otherwise the existing or newly registered wrapper.
        /// </summary>
        static public Comments Create( Microsoft.Office.Interop.Excel.Comments obj )
        {
            Comments wrap = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrap = s_Instances.Find(key);
                if (wrap == null)
                {
                    wrap = new Comments(obj, key);
                }
            }
            return wrap;
        }
        /// <summary>
        /// Wraps a native collection, passes a wrapper through, and gives null otherwise.
        /// </summary>
        static public Comments Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Comments)) return obj as Comments;
            return Create(obj as Microsoft.Office.Interop.Excel.Comments);
        }

        private WeakWrapper<Comments> m_WeakWrapper;
        /// <summary>
        /// Registers itself, so only Create should call it.
        /// </summary>
        private Comments( Microsoft.Office.Interop.Excel.Comments obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Comments>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on finalization.
        /// </summary>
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

        /// <summary>Returns an Application object that represents the creator of the specified object (Microsoft Excel creates Application objects)		</summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
    	
        /// <summary>Returns a Long value that represents the number of Comments stored in the worksheet.	This can be 0 when no comments exist.</summary>
        public int Count 
        {
            get
            {
                return m_obj.Count;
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
        
        /// <summary>Returns an enumerator that can iterate through a collection.	</summary>
        public IEnumerator GetEnumerator()
        {
            // Lazy, unlike the check box collection: items are wrapped one at a time as the caller
            // advances.
            foreach (Microsoft.Office.Interop.Excel.Comment c in m_obj)
            {
                yield return Comment.Create(c);
            }
        }

        /// <summary>Returns a single Comment object that represents a Comment within the specified Worksheet.		</summary>
        public Prirevia.Office.Framework.Excel.Comment this[int Index]
        {
            get
            {
                // The index goes to the native collection as is, so its base and range rules
                // apply.
                return Comment.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// Registry shared by all comment collection wrappers.
        /// </summary>
        private static WrapperDictionary<Comments> s_Instances = new WrapperDictionary<Comments>();
    }
}
