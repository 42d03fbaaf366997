namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.AutoFilter Wrapper object for AutoFilter.  
    /// </summary>  
    public class AutoFilter : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AutoFilter
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an AutoFilter object from an Office COM AutoFilter object.  
        /// </summary>  
        /// <param name="obj">Office COM AutoFilter object.</param>  
        public static AutoFilter Create(XL.AutoFilter obj)
        {
            AutoFilter myRet = null;
            if (obj != null)
            {
                // Reuses a live AutoFilter wrapper for the same COM object instead of making
                // another.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    myRet = new AutoFilter(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an AutoFilter object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static AutoFilter Create(object obj)
        {
            // Non-COM input is cast back to the wrapper type; null and other types come back as
            // null.
            if (!(obj is XL.AutoFilter))
            {
                return obj as AutoFilter;
            }
            else
            {
                return AutoFilter.Create(obj as XL.AutoFilter);
            }
        }
        #endregion

        #region "Private Constructor"
        private AutoFilter(XL.AutoFilter obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<AutoFilter>(key, this);
            // The constructor does the registering, so only Create should build wrappers.
            AutoFilter.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~AutoFilter() removes the considered one from the static list  
        ~AutoFilter()
        {
            // Runs on the finalizer thread and removes this wrapper's cache entry after
            // collection.
            AutoFilter.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

        private static WrapperDictionary<AutoFilter> s_Instances = new WrapperDictionary<AutoFilter>();
        #endregion


        private XL.AutoFilter m_obj;
        private WeakWrapper<AutoFilter> m_WeakWrapper;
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
        /// Returns a 32-bit integer indicating the application in which this object was created. Read-only XlCreator.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)this.m_obj.Creator;
            }
        }

        public Prirevia.Office.Framework.Excel.Filters Filters
        {
            get
            {
                // Wrapped through Filters.Create, so a null from Excel gives null and the same
                // filters object shares one wrapper.
                return Prirevia.Office.Excel.Filters.Create(this.m_obj.Filters);
            }
        }

        /// <summary>  
        /// Returns a Range object that represents the cell range within which AutoFilter filtering is performed. Read-only Range.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Range Range
        {
            get
            {
                // Read fresh on every call, so it follows any change Excel makes to the filtered
                // range.
                return Prirevia.Office.Excel.Range.Create(this.m_obj.Range);
            }
        }
    }
}
