namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.AutoCorrect Wrapper object for AutoCorrect.  
    /// </summary>  
    public class AutoCorrect : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.AutoCorrect
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an AutoCorrect object from an Office COM AutoCorrect object.  
        /// </summary>  
        /// <param name="obj">Office COM AutoCorrect object.</param>  
        public static AutoCorrect Create(XL.AutoCorrect obj)
        {
            AutoCorrect myRet = null;
            if (obj != null)
            {
                // AutoCorrect is looked up by its COM object, so repeat Create calls for the same
                // object return the same wrapper.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    myRet = new AutoCorrect(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an AutoCorrect object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static AutoCorrect Create(object obj)
        {
            // Any other input is cast back to the wrapper type; null and unrelated types come back
            // as null.
            if (!(obj is XL.AutoCorrect))
            {
                return obj as AutoCorrect;
            }
            else
            {
                return AutoCorrect.Create(obj as XL.AutoCorrect);
            }
        }
        #endregion

        #region "Private Constructor"
        private AutoCorrect(XL.AutoCorrect obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<AutoCorrect>(key, this);
            // Registered as soon as it is built, so the private constructor must only be reached
            // from Create.
            AutoCorrect.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~AutoCorrect() removes the considered one from the static list  
        ~AutoCorrect()
        {
            // Runs on the finalizer thread and drops this wrapper's cache entry when it is
            // collected.
            AutoCorrect.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

        private static WrapperDictionary<AutoCorrect> s_Instances = new WrapperDictionary<AutoCorrect>();
        #endregion


        private XL.AutoCorrect m_obj;
        private WeakWrapper<AutoCorrect> m_WeakWrapper;
        public object AddReplacement(string What, string Replacement)
        {
            // Strings pass through unchanged; Excel's return comes back raw as object.
            return this.m_obj.AddReplacement(What, Replacement);
        }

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

        public bool AutoExpandListRange
        {
            get
            {
                // Each read and write goes straight to Excel, so the value is not held in the
                // wrapper.
                return this.m_obj.AutoExpandListRange;
            }
            set
            {
                this.m_obj.AutoExpandListRange = value;
            }
        }

        public bool CapitalizeNamesOfDays
        {
            get
            {
                return this.m_obj.CapitalizeNamesOfDays;
            }
            set
            {
                this.m_obj.CapitalizeNamesOfDays = value;
            }
        }

        public bool CorrectCapsLock
        {
            get
            {
                return this.m_obj.CorrectCapsLock;
            }
            set
            {
                this.m_obj.CorrectCapsLock = value;
            }
        }

        public bool CorrectSentenceCap
        {
            get
            {
                return this.m_obj.CorrectSentenceCap;
            }
            set
            {
                this.m_obj.CorrectSentenceCap = value;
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

        public object DeleteReplacement(string What)
        {
            // What is passed as given; an entry that does not exist surfaces as whatever Excel
            // raises.
            return this.m_obj.DeleteReplacement(What);
        }

        public bool DisplayAutoCorrectOptions
        {
            get
            {
                return this.m_obj.DisplayAutoCorrectOptions;
            }
            set
            {
                this.m_obj.DisplayAutoCorrectOptions = value;
            }
        }

        public bool ReplaceText
        {
            get
            {
                return this.m_obj.ReplaceText;
            }
            set
            {
                this.m_obj.ReplaceText = value;
            }
        }

        public bool TwoInitialCapitals
        {
            get
            {
                return this.m_obj.TwoInitialCapitals;
            }
            set
            {
                this.m_obj.TwoInitialCapitals = value;
            }
        }
    }
}
