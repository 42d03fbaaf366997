/*
 * Presents a Word index through the framework Index interface by forwarding every property read,
 * property write and method call to the held interop object. Instances come only from Create,
 * which builds a key from the COM object and looks it up in a static per-type table. It reuses the
 * wrapper it finds there, or constructs a new one that registers itself. The finalizer removes
 * that registration, so while a wrapper is alive, repeated Create calls for the same object can
 * return it.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Word
{
    public class Index : IWrapperObject, Framework.Word.Index
    {
        /// <summary>
        /// Set once, in the constructor. It is never null, because the private constructor is
        /// reached only from Create with a non-null argument.
        /// </summary>
        private Microsoft.Office.Interop.Word.Index m_obj;
        /// <summary>
        /// The entry this wrapper added to s_Instances, kept so the finalizer can remove exactly
        /// that entry.
        /// </summary>
        private WeakWrapper<Index> m_WeakWrapper;
        /// <summary>
        /// Shared by every Index wrapper. Create searches it, the constructor adds to it and the
        /// finalizer removes from it.
        /// </summary>
        static private WrapperDictionary<Index> s_Instances = new WrapperDictionary<Index>();
        
        /// <summary>
        /// Returns null for a null input. Otherwise it returns the registered wrapper, or a new one
        /// that is already in the table, so a later call with the same object can find it.
        /// </summary>
        static public Index Create(Microsoft.Office.Interop.Word.Index obj)
        {
            Index This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new Index(obj, key);
                }
            }

            return This;
        }

        static public Index Create(object obj)
        {
            // Neither null nor a wrapper passes this test. The as cast then returns an existing
            // Index wrapper unchanged and turns null or any other type into null.
            if (!(obj is Microsoft.Office.Interop.Word.Index))
            {
                return (obj as Index);
            }

            return Create(obj as Microsoft.Office.Interop.Word.Index);
        }

        /// <summary>
        /// Private so that every instance goes through Create and is recorded in s_Instances before
        /// it is handed out.
        /// </summary>
        private  Index(Microsoft.Office.Interop.Word.Index obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Index>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper. After that, Create builds a fresh
        /// wrapper for the same COM object.
        /// </summary>
        ~Index()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Lets other wrappers pass the raw object back into interop calls, as Indexes.Add does
        /// with its Range argument.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        public global::System.Boolean AccentedLetters
        {
            get
            {
                return m_obj.AccentedLetters;
            }
            set
            {
                m_obj.AccentedLetters = value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                // Wrapped through Application.Create, unlike Parent, which returns the raw object.
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public global::System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        public void  Delete()
        { 
            m_obj.Delete();
        }
        
        public Prirevia.Office.Framework.Word.WdIndexFilter Filter
        {
            get
            {
                // The two enum types convert by numeric value, so the framework WdIndexFilter must
                // keep the same values as the interop one. Otherwise reads and writes land on the
                // wrong member. The same holds for every enum property below.
                return (Prirevia.Office.Framework.Word.WdIndexFilter)m_obj.Filter;
            }
            set
            {
                m_obj.Filter = (Microsoft.Office.Interop.Word.WdIndexFilter)value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.WdHeadingSeparator HeadingSeparator
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdHeadingSeparator)m_obj.HeadingSeparator;
            }
            set
            {
                m_obj.HeadingSeparator = (Microsoft.Office.Interop.Word.WdHeadingSeparator)value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.WdLanguageID IndexLanguage
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.IndexLanguage;
            }
            set
            {
                m_obj.IndexLanguage = (Microsoft.Office.Interop.Word.WdLanguageID)value; 
            }
        }
        
        public global::System.Int32 NumberOfColumns
        {
            get
            {
                return m_obj.NumberOfColumns;
            }
            set
            {
                m_obj.NumberOfColumns = value; 
            }
        }
        
        public global::System.Object Parent
        {
            get
            {
                // Returned unwrapped, so callers get the interop object rather than a framework
                // wrapper.
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.Word.Range Range
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(m_obj.Range);
            }
        }
        
        public global::System.Boolean RightAlignPageNumbers
        {
            get
            {
                return m_obj.RightAlignPageNumbers;
            }
            set
            {
                m_obj.RightAlignPageNumbers = value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.WdIndexSortBy SortBy
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdIndexSortBy)m_obj.SortBy;
            }
            set
            {
                m_obj.SortBy = (Microsoft.Office.Interop.Word.WdIndexSortBy)value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.WdTabLeader TabLeader
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdTabLeader)m_obj.TabLeader;
            }
            set
            {
                m_obj.TabLeader = (Microsoft.Office.Interop.Word.WdTabLeader)value; 
            }
        }
        
        public Prirevia.Office.Framework.Word.WdIndexType Type
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdIndexType)m_obj.Type;
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Interop.Word.WdIndexType)value; 
            }
        }
        
        public void  Update()
        { 
            m_obj.Update();
        }
        
    } // end of class
} // end of namespace
