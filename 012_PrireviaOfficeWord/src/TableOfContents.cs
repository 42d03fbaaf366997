#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Wraps one Word table of contents. Create keeps at most one live wrapper per underlying
    /// object, so two lookups of the same entry give the same instance.
    /// </summary>
    public class TableOfContents : IWrapperObject, Framework.Word.TableOfContents
    {
        #region Private fields

        private Word.TableOfContents m_obj;
        private static WrapperDictionary<TableOfContents> s_Instances =
            new WrapperDictionary<TableOfContents>();
        private WeakWrapper<TableOfContents> m_WeakWrapper;

        #endregion
        #region Public static methods

        /// <summary>
        /// Returns null for a null argument. Otherwise it reuses the wrapper registered under the
        /// same key and only constructs a new one when none is found.
        /// </summary>
        public static TableOfContents Create(Word.TableOfContents obj)
        {
            TableOfContents inst = null;
            if (obj != null)
            {
                // The key is built fresh for each call, so Find must compare keys by the wrapped
                // object rather than by key identity for reuse to work.
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                if (inst == null)
                {
                    inst = new TableOfContents(obj, WeakKey);
                }
            }
            return inst;
        }
        /// <summary>
        /// Objects that are not interop tables of contents go through an "as" cast. An existing
        /// wrapper comes back unchanged, and any other type or null gives null.
        /// </summary>
        public static TableOfContents Create(object obj)
        {
            if (!(obj is Word.TableOfContents))
                return obj as TableOfContents;
            else
                return Create(obj as Word.TableOfContents);
        }
        #endregion
        #region Private Constructor
        
        /// <summary>
        /// Private so that Create is the only way in. Registering in the constructor makes the new
        /// wrapper visible to later Find calls at once.
        /// </summary>
        private TableOfContents(Word.TableOfContents obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<TableOfContents>(key, this);
            // Registration happens after m_obj is set, so a wrapper found through the dictionary
            // always has its target assigned.
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Removes the entry when the wrapper is collected. This runs on the finalizer thread, so
        /// the dictionary must tolerate removal concurrent with Find and Add.
        /// </summary>
        ~TableOfContents()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion
        #region IWrapperObject implementation

        /// <summary>
        /// Exposes the raw interop object so that other wrappers, for example Add methods taking a
        /// Range, can unwrap their arguments.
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
                // Both enum conversions are plain numeric casts. They depend on the framework
                // WdTabLeader values matching the interop values one to one.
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
        /// Removes the table from the document. The wrapper stays registered until it is collected,
        /// so calls made after Delete still go to the removed object.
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
