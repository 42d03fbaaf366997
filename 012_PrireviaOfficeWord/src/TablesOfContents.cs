/*
 * Wraps Word's interop TablesOfContents collection behind the framework interface, keeping at most
 * one wrapper per COM collection in a class-wide registry. Create finds or builds the wrapper, the
 * private constructor registers it, and the finalizer unregisters it. Members forward to the COM
 * object; the three add methods differ only in how many optional arguments they forward, and each
 * returns the new table through TableOfContents.Create, while MarkEntry returns its field through
 * Field.Create. Enumeration wraps every item up front into a list held in m_Enumerable.
 */
#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    public class TablesOfContents : IWrapperObject, Framework.Word.TablesOfContents
    {
        #region Private fields

        /// <summary>
        /// The wrapped COM collection, set once in the constructor; all members call through it.
        /// </summary>
        private Word.TablesOfContents m_obj;
        /// <summary>
        /// Shared by all instances of this class, mapping each wrapped COM object to its wrapper
        /// for Create to look up.
        /// </summary>
        private static WrapperDictionary<TablesOfContents> s_Instances =
            new WrapperDictionary<TablesOfContents>();
        /// <summary>
        /// Kept so the finalizer removes the very entry the constructor added.
        /// </summary>
        private WeakWrapper<TablesOfContents> m_WeakWrapper;
        /// <summary>
        /// Holds the list from the latest GetEnumerator call; each call replaces it.
        /// </summary>
        private global::System.Collections.Generic.List<TableOfContents> m_Enumerable;
        #endregion
        #region Public static methods

        public static TablesOfContents Create(Word.TablesOfContents obj)
        {
            TablesOfContents inst = null;
            // A null COM object yields null.
            if (obj != null)
            {
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                // On a miss a new wrapper is built; its constructor registers it, so later lookups
                // for the same object find it.
                if (inst == null)
                {
                    inst = new TablesOfContents(obj, WeakKey);
                }
            }
            return inst;
        }
        public static TablesOfContents Create(object obj)
        {
            // Non-interop input falls to the as cast: a TablesOfContents wrapper comes back
            // unchanged, and null or any other type gives null.
            if (!(obj is Word.TablesOfContents))
                return obj as TablesOfContents;
            else
                return Create(obj as Word.TablesOfContents);
        }
        #endregion
        #region Private Constructor
        
        /// <summary>
        /// Private so instances come only from Create; m_obj is assigned before the wrapper enters
        /// the registry.
        /// </summary>
        private TablesOfContents(Word.TablesOfContents obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<TablesOfContents>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// On finalization the entry is removed, so a later Create for the same COM object makes a
        /// fresh wrapper.
        /// </summary>
        ~TablesOfContents()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion
        #region IWrapperObject implementation

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
        #endregion
        #region Public properties

        #endregion
        #region Public methods

        /// <summary>
        /// The framework Range is unwrapped with an as cast, so a null Range throws before Word is
        /// called, and a non-interop underlying object sends null. All eleven optional arguments,
        /// including UseOutlineLevels, reach Word by reference.
        /// </summary>
        public Prirevia.Office.Framework.Word.TableOfContents Add(Prirevia.Office.Framework.Word.Range Range, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb, ref object UseOutlineLevels)
{
 return TableOfContents.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref UseHeadingStyles, ref UpperHeadingLevel, ref LowerHeadingLevel, ref UseFields, ref TableID, ref RightAlignPageNumbers, ref IncludePageNumbers, ref AddedStyles, ref UseHyperlinks, ref HidePageNumbersInWeb, ref UseOutlineLevels));
}

/// <summary>
/// Same as Add except that UseOutlineLevels is not forwarded, so there are ten optional arguments.
/// </summary>
public Prirevia.Office.Framework.Word.TableOfContents Add2000(Prirevia.Office.Framework.Word.Range Range, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb)
{
 return TableOfContents.Create(m_obj.Add2000(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref UseHeadingStyles, ref UpperHeadingLevel, ref LowerHeadingLevel, ref UseFields, ref TableID, ref RightAlignPageNumbers, ref IncludePageNumbers, ref AddedStyles, ref UseHyperlinks, ref HidePageNumbersInWeb));
}

/// <summary>
/// Forwards only the first eight optional arguments, leaving out UseHyperlinks,
/// HidePageNumbersInWeb and UseOutlineLevels.
/// </summary>
public Prirevia.Office.Framework.Word.TableOfContents AddOld(Prirevia.Office.Framework.Word.Range Range, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles)
{
 return TableOfContents.Create(m_obj.AddOld(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref UseHeadingStyles, ref UpperHeadingLevel, ref LowerHeadingLevel, ref UseFields, ref TableID, ref RightAlignPageNumbers, ref IncludePageNumbers, ref AddedStyles));
}

            /// <summary>
            /// Returns the Application object that represents the Word application. Read-only.
            /// </summary>
            public Framework.Word.Application Application
            {
                get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
            }
        
            /// <summary>
            /// Returns the number of items in a collection. Read-only.
            /// </summary>
            public int Count
            {
                get { return m_obj.Count; }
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
            /// Returns or sets the format of the item you're working with.
            /// </summary>
            public Prirevia.Office.Framework.Word.WdTocFormat Format
            {
                // The cast maps by underlying number, so the framework and interop format enums
                // must keep matching values.
                get { return (Prirevia.Office.Framework.Word.WdTocFormat)m_obj.Format; }
                set { m_obj.Format = (Word.WdTocFormat)value; }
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
            /// Returns a TableOfContents object that represents a single table of contents 
            /// in the specified collection. 
            /// </summary>
            /// <param name="Index">The index value of the object to be returned, from 1 to Count.</param>
            public Prirevia.Office.Framework.Word.TableOfContents this[int Index] 
            {
                      // Wrapping through Create means an item that is already wrapped returns its
                      // registered wrapper.
                      get { return TableOfContents.Create(m_obj[Index]); }
                  }

        #endregion
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // Each call builds a new list; an enumerator handed out earlier keeps its own list and
            // is not affected when the field is replaced.
            m_Enumerable = new global::System.Collections.Generic.List<TableOfContents>();
            // Every item is wrapped before the enumerator is returned, so the caller iterates a
            // snapshot rather than the live collection.
            foreach(Microsoft.Office.Interop.Word.TableOfContents item in m_obj)
            {
                m_Enumerable.Add(TableOfContents.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Unwraps the range with an as cast, forwards the four optional arguments by reference,
        /// and returns the entry field Word creates as a Field wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Word.Field MarkEntry(Prirevia.Office.Framework.Word.Range Range, ref object Entry, ref object EntryAutoText, ref object TableID, ref object Level)
{
 return Field.Create(m_obj.MarkEntry(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Entry, ref EntryAutoText, ref TableID, ref Level));
}

        }
}
#pragma warning restore 1591
