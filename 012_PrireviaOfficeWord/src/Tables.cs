#pragma warning disable 1591

namespace Prirevia.Office.Word
{
    using global::System;
    using Prirevia.Office.Framework;
    using Word = Microsoft.Office.Interop.Word;

    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Wraps Word's Tables collection with the same one-wrapper-per-object registry used by the
    /// single-item wrappers.
    /// </summary>
    public class Tables : IWrapperObject, Framework.Word.Tables
    {
        #region Private fields

        private Word.Tables m_obj;
        private static WrapperDictionary<Tables> s_Instances =
            new WrapperDictionary<Tables>();
        private WeakWrapper<Tables> m_WeakWrapper;
        private global::System.Collections.Generic.List<Table> m_Enumerable;
        #endregion
        #region Public static methods

        /// <summary>
        /// A null argument gives null. An existing wrapper for the same object is reused before a
        /// new one is made.
        /// </summary>
        public static Tables Create(Word.Tables obj)
        {
            Tables inst = null;
            if (obj != null)
            {
                WeakKey WeakKey = new WeakKey(obj);

                inst = s_Instances.Find(WeakKey);
                if (inst == null)
                {
                    inst = new Tables(obj, WeakKey);
                }
            }
            return inst;
        }
        /// <summary>
        /// Non-interop input falls through an "as" cast. A Tables wrapper returns itself, and
        /// anything else becomes null.
        /// </summary>
        public static Tables Create(object obj)
        {
            if (!(obj is Word.Tables))
                return obj as Tables;
            else
                return Create(obj as Word.Tables);
        }
        #endregion
        #region Private Constructor
        
        private Tables(Word.Tables obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<Tables>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Unregisters when collected. It runs on the finalizer thread alongside normal Find and
        /// Add calls.
        /// </summary>
        ~Tables()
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

        public Prirevia.Office.Framework.Word.Table Add(Prirevia.Office.Framework.Word.Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
{
 // Range must be non-null, since it is dereferenced before the call. A wrapper whose
 // UnderlyingCOMObject is not an interop Range passes null to Word.
 return Table.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, NumRows, NumColumns, ref DefaultTableBehavior, ref AutoFitBehavior));
}

public Prirevia.Office.Framework.Word.Table AddOld(Prirevia.Office.Framework.Word.Range Range, int NumRows, int NumColumns)
{
 return Table.Create(m_obj.AddOld(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, NumRows, NumColumns));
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
            /// Returns the nesting level of a specified object. Read-only Long.
            /// </summary>
            public int NestingLevel
            {
                get { return m_obj.NestingLevel; }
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
            /// Returns a Table object that represents a single table in the specified collection. 
            /// </summary>
            /// <param name="Index">The index value of the object to be returned, from 1 to Count.</param>
            public Prirevia.Office.Framework.Word.Table this[int Index] 
            {
                      // Word collections are 1-based: valid indexes run from 1 to Count.
                      // Out-of-range values surface as a COM exception.
                      get { return Table.Create(m_obj[Index]); }
                  }

        #endregion
        /// <summary>
        /// Builds a snapshot list on every call and stores it in a shared field. Each enumerator
        /// keeps iterating its own list even if GetEnumerator is called again.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Table>();
            foreach(Microsoft.Office.Interop.Word.Table item in m_obj)
            {
                // Each item goes through Create, so enumeration yields the same wrappers as the
                // indexer for the same tables.
                m_Enumerable.Add(Table.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }
        }
}
#pragma warning restore 1591
