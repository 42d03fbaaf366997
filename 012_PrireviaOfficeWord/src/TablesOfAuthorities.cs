/*
 * Wraps Word's interop TablesOfAuthorities collection behind the framework interface, so callers
 * get wrapper objects instead of raw COM objects. Create looks in a class-wide registry keyed on
 * the COM object and builds a new wrapper only when none is found, so repeated requests for the
 * same collection can return the same wrapper. The private constructor registers each new wrapper
 * and the finalizer removes it. Every member forwards to the COM object in m_obj, and any COM
 * object that comes back, such as a table, a field or the application, is passed through that
 * type's own Create so it is reused in the same way.
 */
#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    public class TablesOfAuthorities : IWrapperObject, Framework.Word.TablesOfAuthorities
    {
        #region Private fields

        /// <summary>
        /// The wrapped COM collection, set once in the constructor; every member reads or calls
        /// through it.
        /// </summary>
        private Word.TablesOfAuthorities m_obj;
        /// <summary>
        /// Shared by all instances of this class, holding one entry per wrapped COM object so
        /// Create can find a wrapper that already exists.
        /// </summary>
        private static WrapperDictionary<TablesOfAuthorities> s_Instances =
            new WrapperDictionary<TablesOfAuthorities>();
        /// <summary>
        /// Kept so the finalizer removes exactly the entry that the constructor added.
        /// </summary>
        private WeakWrapper<TablesOfAuthorities> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call; each call replaces it.
        /// </summary>
        private global::System.Collections.Generic.List<TableOfAuthorities> m_Enumerable;
        #endregion
        #region Public static methods

        public static TablesOfAuthorities Create(Word.TablesOfAuthorities obj)
        {
            TablesOfAuthorities inst = null;
            // A null COM object yields null rather than a wrapper.
            if (obj != null)
            {
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                // A new wrapper is made only on a miss; its constructor adds it to the registry,
                // so the next Create with the same object finds it.
                if (inst == null)
                {
                    inst = new TablesOfAuthorities(obj, WeakKey);
                }
            }
            return inst;
        }
        public static TablesOfAuthorities Create(object obj)
        {
            // Anything that is not the interop type falls to the as cast: an existing wrapper
            // comes back unchanged, and null or any other type gives null.
            if (!(obj is Word.TablesOfAuthorities))
                return obj as TablesOfAuthorities;
            else
                return Create(obj as Word.TablesOfAuthorities);
        }
        #endregion
        #region Private Constructor
        
        /// <summary>
        /// Private so that instances come only from Create; m_obj is set before registration, so
        /// the registry never holds a wrapper without its COM object.
        /// </summary>
        private TablesOfAuthorities(Word.TablesOfAuthorities obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<TablesOfAuthorities>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper; removing the entry lets a later
        /// Create for the same COM object build a fresh wrapper.
        /// </summary>
        ~TablesOfAuthorities()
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
        /// called, and a Range whose underlying object is not an interop Range sends null. The
        /// optional arguments reach Word by reference, and the new table is returned wrapped.
        /// </summary>
        public Prirevia.Office.Framework.Word.TableOfAuthorities Add(Prirevia.Office.Framework.Word.Range Range, ref object Category, ref object Bookmark, ref object Passim, ref object KeepEntryFormatting, ref object Separator, ref object IncludeSequenceName, ref object EntrySeparator, ref object PageRangeSeparator, ref object IncludeCategoryHeader, ref object PageNumberSeparator)
{
 return TableOfAuthorities.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Category, ref Bookmark, ref Passim, ref KeepEntryFormatting, ref Separator, ref IncludeSequenceName, ref EntrySeparator, ref PageRangeSeparator, ref IncludeCategoryHeader, ref PageNumberSeparator));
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
            /// Returns or sets the format of the table of authorities.
            /// </summary>
            public Prirevia.Office.Framework.Word.WdToaFormat Format
            {
                // The cast maps by underlying number, so the framework and interop enums must keep
                // the same numeric values.
                get { return (Prirevia.Office.Framework.Word.WdToaFormat)m_obj.Format; }
                set { m_obj.Format = (Word.WdToaFormat)value; }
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
            /// Returns a TableOfAuthorities object that represents a single table of authorities 
            /// in the specified collection. 
            /// </summary>
            /// <param name="Index">The index value of the object to be returned, from 1 to Count.</param>
            public Prirevia.Office.Framework.Word.TableOfAuthorities this[int Index] 
            {
                      // The COM item goes through Create, so a table that is already wrapped
                      // reuses its registered wrapper.
                      get { return TableOfAuthorities.Create(m_obj[Index]); }
                  }

        #endregion
        public void MarkAllCitations(string ShortCitation, ref object LongCitation, ref object LongCitationAutoText, ref object Category)
{
 m_obj.MarkAllCitations(ShortCitation, ref LongCitation, ref LongCitationAutoText, ref Category);
}

public Prirevia.Office.Framework.Word.Field MarkCitation(Prirevia.Office.Framework.Word.Range Range, string ShortCitation, ref object LongCitation, ref object LongCitationAutoText, ref object Category)
{
 // The citation field Word inserts at the given range is returned as a Field wrapper.
 return Field.Create(m_obj.MarkCitation(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ShortCitation, ref LongCitation, ref LongCitationAutoText, ref Category));
}

public void NextCitation(string ShortCitation)
{
 m_obj.NextCitation(ShortCitation);
}

        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // A new list on each call means every enumeration reads the live COM collection again;
            // an enumerator handed out earlier keeps its own list and is unaffected when the field
            // is replaced.
            m_Enumerable = new global::System.Collections.Generic.List<TableOfAuthorities>();
            // Every item is wrapped before the enumerator is returned, so the caller iterates a
            // snapshot taken at this call.
            foreach(Microsoft.Office.Interop.Word.TableOfAuthorities item in m_obj)
            {
                m_Enumerable.Add(TableOfAuthorities.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }
        }
}
#pragma warning restore 1591
