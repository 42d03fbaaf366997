#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Wraps one Word table of figures. Create keeps at most one live wrapper per underlying
    /// object, so repeated lookups return the same instance.
    /// </summary>
    public class TableOfFigures : IWrapperObject, Framework.Word.TableOfFigures
    {
        #region Private fields

        private Word.TableOfFigures m_obj;
        private static WrapperDictionary<TableOfFigures> s_Instances =
            new WrapperDictionary<TableOfFigures>();
        private WeakWrapper<TableOfFigures> m_WeakWrapper;

        #endregion
        #region Public static methods

        /// <summary>
        /// Returns null for a null argument. Otherwise it returns the registered wrapper for this
        /// object, or constructs and registers a new one.
        /// </summary>
        public static TableOfFigures Create(Word.TableOfFigures obj)
        {
            TableOfFigures inst = null;
            if (obj != null)
            {
                // Built per call; reuse depends on Find matching keys that refer to the same
                // interop object.
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                if (inst == null)
                {
                    inst = new TableOfFigures(obj, WeakKey);
                }
            }
            return inst;
        }
        /// <summary>
        /// A non-interop argument is cast with "as", so an existing TableOfFigures wrapper is
        /// returned as is and anything else, including null, yields null.
        /// </summary>
        public static TableOfFigures Create(object obj)
        {
            if (!(obj is Word.TableOfFigures))
                return obj as TableOfFigures;
            else
                return Create(obj as Word.TableOfFigures);
        }
        #endregion
        #region Private Constructor
        
        /// <summary>
        /// Only reachable through Create, which guarantees the one-wrapper-per-object rule. The
        /// wrapper adds itself to the shared dictionary here.
        /// </summary>
        private TableOfFigures(Word.TableOfFigures obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<TableOfFigures>(key, this);
            // Added after m_obj is assigned, so any wrapper Find returns already points at its
            // target.
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Unregisters on collection. Finalizers run on their own thread, so the dictionary must
        /// accept a Remove that overlaps Find and Add.
        /// </summary>
        ~TableOfFigures()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion
        #region IWrapperObject implementation

        /// <summary>
        /// Lets other wrappers reach the interop object when passing this one back into Word calls.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
        #endregion
        #region Public properties

            /// <summary>
            /// Returns the Application object that represents the Word application. Read-only.
            /// </summary>
            public Framework.Word.Application Application
            {
                get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
            }
        
            /// <summary>
            /// User-defined string (used with the IncludeLabel argument of the Add method)
            /// </summary>
            public string Caption
            {
                // The caption string goes straight to Word with no check here. An invalid label
                // surfaces as a COM exception from the setter.
                get { return m_obj.Caption; }
                set { m_obj.Caption = value; }
            }
        
            /// <summary>
            /// Returns a 32-bit integer indicating the application in which an object was 
            /// created. Read-only.
            /// </summary>
            public int Creator
            {
                get { return m_obj.Creator; }
            }
        
            /// <summary>
            /// Returns the HeadingStyles collection. Read-only.
            /// </summary>
            public Prirevia.Office.Framework.Word.HeadingStyles HeadingStyles
            {
                get { return Prirevia.Office.Word.HeadingStyles.Create(m_obj.HeadingStyles); }
            }
        
            /// <summary>
            /// True if page numbers are hidden in Web view.
            /// </summary>
            public bool HidePageNumbersInWeb
            {
                get { return m_obj.HidePageNumbersInWeb; }
                set { m_obj.HidePageNumbersInWeb = value; }
            }
        
            /// <summary>
            /// True to include labels and numbering in the table of figures code.
            /// </summary>
            public bool IncludeLabel
            {
                get { return m_obj.IncludeLabel; }
                set { m_obj.IncludeLabel = value; }
            }
        
            /// <summary>
            /// True if the table of contents contains page numbers.
            /// </summary>
            public bool IncludePageNumbers
            {
                get { return m_obj.IncludePageNumbers; }
                set { m_obj.IncludePageNumbers = value; }
            }
        
            /// <summary>
            /// Returns or sets a value between 1 and 9 which corresponds to the paragraph 
            /// style Heading 1–Heading 9 indicating the lowest style level shown in the 
            /// specified table of contents.
            /// </summary>
            public int LowerHeadingLevel
            {
                get { return m_obj.LowerHeadingLevel; }
                set { m_obj.LowerHeadingLevel = value; }
            }
        
            /// <summary>
            /// Returns an object that represents the parent object of the specified object. 
            /// Read-only.
            /// </summary>
            public object Parent
            {
                get { return m_obj.Parent; }
            }
        
            /// <summary>
            /// Returns the Range object that represents the range of the specified 
            /// table of contents (including the TC fields). Read-only.
            /// </summary>
            public Prirevia.Office.Framework.Word.Range Range
            {
                get { return Prirevia.Office.Word.Range.Create(m_obj.Range); }
            }
        
            /// <summary>
            /// True if page numbers are right-aligned.
            /// </summary>
            public bool RightAlignPageNumbers
            {
                get { return m_obj.RightAlignPageNumbers; }
                set { m_obj.RightAlignPageNumbers = value; }
            }
        
            /// <summary>
            /// Returns or sets the tab leader character to use the for the leaders in the 
            /// table of contents or table of authorities.
            /// </summary>
            public Prirevia.Office.Framework.Word.WdTabLeader TabLeader
            {
                // Both directions are numeric casts between the framework and interop WdTabLeader;
                // these rely on identical member values.
                get { return (Prirevia.Office.Framework.Word.WdTabLeader)m_obj.TabLeader; }
                set { m_obj.TabLeader = (Word.WdTabLeader)value; }
            }
        
            /// <summary>
            /// Returns or sets the TC field identifier.
            /// </summary>
            public string TableID
            {
                get { return m_obj.TableID; }
                set { m_obj.TableID = value; }
            }
        
            /// <summary>
            /// Returns or sets a value between 1 and 9 which corresponds to the paragraph 
            /// style Heading 1–Heading 9 indicating the highest style level shown in the 
            /// specified table of contents.
            /// </summary>
            public int UpperHeadingLevel
            {
                get { return m_obj.UpperHeadingLevel; }
                set { m_obj.UpperHeadingLevel = value; }
            }
        
            /// <summary>
            /// True if fields have been used to develop the table of contents.
            /// </summary>
            public bool UseFields
            {
                get { return m_obj.UseFields; }
                set { m_obj.UseFields = value; }
            }
        
            /// <summary>
            /// True if heading styles were used in a table of contents or table of figures.
            /// </summary>
            public bool UseHeadingStyles
            {
                get { return m_obj.UseHeadingStyles; }
                set { m_obj.UseHeadingStyles = value; }
            }
        
            /// <summary>
            /// True if hyperlinks are used in the table of contents.
            /// </summary>
            public bool UseHyperlinks
            {
                get { return m_obj.UseHyperlinks; }
                set { m_obj.UseHyperlinks = value; }
            }
        
            #endregion

        #region Public methods

        /// <summary>
        /// After Delete the wrapper stays in the dictionary until collected, so later property
        /// access still targets the deleted object.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        /// <summary>
        /// Updates the specified table of contents with standard formatting. Use the 
        /// Format argument of the Add method to apply formatting when you create 
        /// the table of contents. Use the Update method to update a table of contents 
        /// that's already been created.
        /// </summary>
        public void Update()
        {
            m_obj.Update();
        }

        /// <summary>
        /// Updates only the page numbers in the specified table of contents.
        /// </summary>
        public void UpdatePageNumbers()
        {
            m_obj.UpdatePageNumbers();
        }

        #endregion
      }
}
#pragma warning restore 1591
