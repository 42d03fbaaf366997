namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.AutoRecover Wrapper object for AutoRecover.  
    /// </summary>  
    public class AutoRecover : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AutoRecover
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an AutoRecover object from an Office COM AutoRecover object.  
        /// </summary>  
        /// <param name="obj">Office COM AutoRecover object.</param>  
        public static AutoRecover Create(XL.AutoRecover obj)
        {
            AutoRecover myRet = null;
            if (obj != null)
            {
                // Reuses the live wrapper for this COM AutoRecover object so callers share one
                // instance.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    myRet = new AutoRecover(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an AutoRecover object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static AutoRecover Create(object obj)
        {
            // Anything other than a raw XL.AutoRecover is cast back to the wrapper type; null
            // comes back as null.
            if (!(obj is XL.AutoRecover))
            {
                return obj as AutoRecover;
            }
            else
            {
                return AutoRecover.Create(obj as XL.AutoRecover);
            }
        }
        #endregion

        #region "Private Constructor"
        private AutoRecover(XL.AutoRecover obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<AutoRecover>(key, this);
            // Registration happens here, so wrappers must come only from Create.
            AutoRecover.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~AutoRecover() removes the considered one from the static list  
        ~AutoRecover()
        {
            // Runs on the finalizer thread and removes this wrapper's cache entry.
            AutoRecover.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

        private static WrapperDictionary<AutoRecover> s_Instances = new WrapperDictionary<AutoRecover>();
        #endregion


        private XL.AutoRecover m_obj;
        private WeakWrapper<AutoRecover> m_WeakWrapper;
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

        public bool Enabled
        {
            get
            {
                return this.m_obj.Enabled;
            }
            set
            {
                this.m_obj.Enabled = value;
            }
        }

        public string Path
        {
            get
            {
                return this.m_obj.Path;
            }
            set
            {
                // Passed through unchanged; Excel decides whether the path is accepted.
                this.m_obj.Path = value;
            }
        }

        public int Time
        {
            get
            {
                return this.m_obj.Time;
            }
            set
            {
                // The int passes to Excel unchanged; out-of-range values are left to Excel to
                // reject.
                this.m_obj.Time = value;
            }
        }
    }
}
