/*
 * Wraps Word's interop TablesOfFigures collection behind the framework interface, keeping at most
 * one wrapper per COM collection in a class-wide registry. Create finds or builds the wrapper, the
 * private constructor registers it, and the finalizer unregisters it. The two add methods forward
 * a range and optional arguments to Word and wrap the new table through TableOfFigures.Create;
 * MarkEntry returns a Field wrapper. Enumeration wraps every item into a list stored in
 * m_Enumerable before iteration begins.
 */
#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    public class TablesOfFigures : IWrapperObject, Framework.Word.TablesOfFigures
    {
        #region Private fields

        /// <summary>
        /// The wrapped COM collection, assigned once in the constructor; every member forwards
        /// through it.
        /// </summary>
        private Word.TablesOfFigures m_obj;
        /// <summary>
        /// Shared by all instances of this class, holding one entry per wrapped COM object so
        /// Create can return an existing wrapper.
        /// </summary>
        private static WrapperDictionary<TablesOfFigures> s_Instances =
            new WrapperDictionary<TablesOfFigures>();
        /// <summary>
        /// Kept so the finalizer removes the same entry the constructor added.
        /// </summary>
        private WeakWrapper<TablesOfFigures> m_WeakWrapper;
        /// <summary>
        /// Replaced on every GetEnumerator call with a freshly built list.
        /// </summary>
        private global::System.Collections.Generic.List<TableOfFigures> m_Enumerable;
        #endregion
        #region Public static methods

        public static TablesOfFigures Create(Word.TablesOfFigures obj)
        {
            TablesOfFigures inst = null;
            // A null COM object returns null without touching the registry.
            if (obj != null)
            {
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                // A wrapper is built only on a miss, and its constructor registers it for later
                // lookups.
                if (inst == null)
                {
                    inst = new TablesOfFigures(obj, WeakKey);
                }
            }
            return inst;
        }
        public static TablesOfFigures Create(object obj)
        {
            // Non-interop input falls to the as cast: an existing wrapper passes through
            // unchanged, and null or any other type gives null.
            if (!(obj is Word.TablesOfFigures))
                return obj as TablesOfFigures;
            else
                return Create(obj as Word.TablesOfFigures);
        }
        #endregion
        #region Private Constructor
        
        /// <summary>
        /// Private so that only Create constructs; the COM object is stored before registration.
        /// </summary>
        private TablesOfFigures(Word.TablesOfFigures obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<TablesOfFigures>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Removing the entry on finalization lets a later Create for the same COM object build a
        /// new wrapper.
        /// </summary>
        ~TablesOfFigures()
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
        /// called, and a non-interop underlying object sends null. All twelve optional arguments
        /// reach Word by reference.
        /// </summary>
        public Prirevia.Office.Framework.Word.TableOfFigures Add(Prirevia.Office.Framework.Word.Range Range, ref object Caption, ref object IncludeLabel, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb)
{
 return TableOfFigures.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Caption, ref IncludeLabel, ref UseHeadingStyles, ref UpperHeadingLevel, ref LowerHeadingLevel, ref UseFields, ref TableID, ref RightAlignPageNumbers, ref IncludePageNumbers, ref AddedStyles, ref UseHyperlinks, ref HidePageNumbersInWeb));
}

/// <summary>
/// Same as Add but stops after AddedStyles, so UseHyperlinks and HidePageNumbersInWeb are not
/// forwarded.
/// </summary>
public Prirevia.Office.Framework.Word.TableOfFigures AddOld(Prirevia.Office.Framework.Word.Range Range, ref object Caption, ref object IncludeLabel, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles)
{
 return TableOfFigures.Create(m_obj.AddOld(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Caption, ref IncludeLabel, ref UseHeadingStyles, ref UpperHeadingLevel, ref LowerHeadingLevel, ref UseFields, ref TableID, ref RightAlignPageNumbers, ref IncludePageNumbers, ref AddedStyles));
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
            public Prirevia.Office.Framework.Word.WdTofFormat Format
            {
                // The cast maps by underlying number, so the framework and interop enums must keep
                // the same numeric values.
                get { return (Prirevia.Office.Framework.Word.WdTofFormat)m_obj.Format; }
                set { m_obj.Format = (Word.WdTofFormat)value; }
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
            /// Returns a TableOfFigures object that represents a single table of figures in 
            /// the specified collection. 
            /// </summary>
            /// <param name="Index">The index value of the object to be returned, from 1 to Count.</param>
            public Prirevia.Office.Framework.Word.TableOfFigures this[int Index] 
            {
                      // Goes through Create, so an item that is already wrapped reuses its
                      // registered wrapper.
                      get { return TableOfFigures.Create(m_obj[Index]); }
                  }

        #endregion
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // A new list on each call; enumerators handed out earlier keep their own lists.
            m_Enumerable = new global::System.Collections.Generic.List<TableOfFigures>();
            // All items are wrapped before the enumerator is returned, so iteration sees the
            // collection as it stood at this call.
            foreach(Microsoft.Office.Interop.Word.TableOfFigures item in m_obj)
            {
                m_Enumerable.Add(TableOfFigures.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Unwraps the range with an as cast, forwards the optional arguments by reference, and
        /// returns the field Word creates as a Field wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Word.Field MarkEntry(Prirevia.Office.Framework.Word.Range Range, ref object Entry, ref object EntryAutoText, ref object TableID, ref object Level)
{
 return Field.Create(m_obj.MarkEntry(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Entry, ref EntryAutoText, ref TableID, ref Level));
}

        }
}
#pragma warning restore 1591
