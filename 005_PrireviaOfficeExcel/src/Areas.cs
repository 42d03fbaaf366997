namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using System;
    using System.Collections;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.Areas Wrapper object for Areas.  
    /// </summary>  
    public class Areas : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Areas
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an Areas object from an Office COM Areas object.  
        /// </summary>  
        /// <param name="obj">Office COM Areas object.</param>  
        public static Areas Create(XL.Areas obj)
        {
            Areas myRet = null;
            if (obj != null)
            {
                // Reuses the live wrapper for this COM Areas object, so all callers share one
                // instance.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    myRet = new Areas(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an Areas object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static Areas Create(object obj)
        {
            // Non-COM input is cast back to the wrapper type; null or any unrelated type comes
            // back as null.
            if (!(obj is XL.Areas))
            {
                return obj as Areas;
            }
            else
            {
                return Areas.Create(obj as XL.Areas);
            }
        }
        #endregion

        #region "Private Constructor"
        private Areas(XL.Areas obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<Areas>(key, this);
            // Registers from the constructor, so Create must be the only way wrappers are built or
            // the cache gets duplicates.
            Areas.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~Areas() removes the considered one from the static list  
        ~Areas()
        {
            // Runs on the finalizer thread and removes this wrapper's entry so the next Create
            // wraps the object again.
            Areas.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

        private static WrapperDictionary<Areas> s_Instances = new WrapperDictionary<Areas>();
        #endregion


        private XL.Areas m_obj;
        private WeakWrapper<Areas> m_WeakWrapper;
        /// <summary>
        /// Returns an Application object that represents the creator of the specified object (you cannot use this property to return the application if the specified object is embedded in a container from a different application).
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>  
        /// Returns the number of objects in the collection.  
        /// </summary>  
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        /// <summary>  
        /// Returns a 32-bit integer indicating the application in which this object was created. Read-only XlCreator.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)this.m_obj.Creator;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Lazy iterator: areas are read from Excel one at a time as the caller advances, so
            // changes made during the loop can show up, unlike Arcs.GetEnumerator.
            foreach (XL.Range e in m_obj)
            {
                // Each area is wrapped through Range.Create, so an area reached here and one
                // reached by index share a wrapper.
                yield return Prirevia.Office.Excel.Range.Create(e);
            }
        }

        /// <summary>  
        /// Returns a Range object that represents a cell range. Read-only.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Range this[int Index]
        {
            get
            {
                // Index is passed to Excel unchanged, so it follows Excel's numbering and range
                // checks; a bad index surfaces as a COM exception.
                return Prirevia.Office.Excel.Range.Create(this.m_obj[Index]);
            }
        }
    }
}
