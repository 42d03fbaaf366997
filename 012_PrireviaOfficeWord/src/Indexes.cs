/*
 * Presents Word's collection of indexes through the framework interface. Counts, formatting and
 * entry-marking calls go straight to the held COM object, and returned indexes and fields become
 * framework wrappers through Index.Create and Field.Create. Framework Range arguments are
 * unwrapped through UnderlyingCOMObject before they reach Word. Optional arguments are passed by
 * ref, so whatever Word writes into them reaches the caller. Wrappers of this class are registered
 * and found in a static table by Create and are unregistered by the finalizer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
    public class Indexes : IWrapperObject, Framework.Word.Indexes
    {
        private Microsoft.Office.Interop.Word.Indexes m_obj;
        private WeakWrapper<Indexes> m_WeakWrapper;
        /// <summary>
        /// Holds the registered Indexes wrappers, separate from the table Index keeps for single
        /// indexes.
        /// </summary>
        static private WrapperDictionary<Indexes> s_Instances = new WrapperDictionary<Indexes>();
        
        static public Indexes Create(Microsoft.Office.Interop.Word.Indexes obj)
        {
            Indexes This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new Indexes(obj, key);
                }
            }

            return This;
        }

        /// <summary>
        /// Null and unrelated types both yield null here. A value that is already an Indexes
        /// wrapper comes back as is.
        /// </summary>
        static public Indexes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Indexes))
            {
                return (obj as Indexes);
            }

            return Create(obj as Microsoft.Office.Interop.Word.Indexes);
        }

        private  Indexes(Microsoft.Office.Interop.Word.Indexes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Indexes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Indexes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// Range must be non-null because its UnderlyingCOMObject is read. If it wraps something
        /// other than a Word range, the as cast hands null to Word instead of throwing here. The
        /// new index is wrapped and registered through Index.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Index Add(Prirevia.Office.Framework.Word.Range Range, ref global::System.Object HeadingSeparator, ref global::System.Object RightAlignPageNumbers, ref global::System.Object Type, ref global::System.Object NumberOfColumns, ref global::System.Object AccentedLetters, ref global::System.Object SortBy, ref global::System.Object IndexLanguage)
        {
            return Index.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref HeadingSeparator, ref RightAlignPageNumbers, ref Type, ref NumberOfColumns, ref AccentedLetters, ref SortBy, ref IndexLanguage));
        }
        
        /// <summary>
        /// Same flow as Add, but with the shorter option list of the interop AddOld.
        /// </summary>
        public Prirevia.Office.Framework.Word.Index AddOld(Prirevia.Office.Framework.Word.Range Range, ref global::System.Object HeadingSeparator, ref global::System.Object RightAlignPageNumbers, ref global::System.Object Type, ref global::System.Object NumberOfColumns, ref global::System.Object AccentedLetters)
        {
            return Index.Create(m_obj.AddOld(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref HeadingSeparator, ref RightAlignPageNumbers, ref Type, ref NumberOfColumns, ref AccentedLetters));
        }
        
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public void  AutoMarkEntries(global::System.String ConcordanceFileName)
        { 
            m_obj.AutoMarkEntries(ConcordanceFileName);
        }
        
        public global::System.Int32 Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        
        public global::System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        public Prirevia.Office.Framework.Word.WdIndexFormat Format
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdIndexFormat)m_obj.Format;
            }
            set
            {
                m_obj.Format = (Microsoft.Office.Interop.Word.WdIndexFormat)value; 
            }
        }
        
        /// <summary>
        /// Replaced on every GetEnumerator call. An enumerator obtained earlier keeps walking its
        /// own list, not this field.
        /// </summary>
        List<Index> m_Enumerable = null;
        public IEnumerator GetEnumerator()
        {
            // Builds a snapshot: every item is wrapped before enumeration starts. For a collection
            // of three indexes, three Index.Create calls run before the first MoveNext, and
            // indexes added or deleted in Word afterwards are not seen.
            m_Enumerable = new List<Index>();
            foreach (Microsoft.Office.Interop.Word.Index obj in m_obj)
            {
                m_Enumerable.Add( Index.Create(obj));
            }
            
            return m_Enumerable.GetEnumerator();        
        }
        
        public void  MarkAllEntries(Prirevia.Office.Framework.Word.Range Range, ref global::System.Object Entry, ref global::System.Object EntryAutoText, ref global::System.Object CrossReference, ref global::System.Object CrossReferenceAutoText, ref global::System.Object BookmarkName, ref global::System.Object Bold, ref global::System.Object Italic)
        { 
            // Returns nothing, unlike MarkEntry. The Range argument follows the same unwrapping
            // rule as Add.
            m_obj.MarkAllEntries(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Entry, ref EntryAutoText, ref CrossReference, ref CrossReferenceAutoText, ref BookmarkName, ref Bold, ref Italic);
        }
        
        public Prirevia.Office.Framework.Word.Field MarkEntry(Prirevia.Office.Framework.Word.Range Range, ref global::System.Object Entry, ref global::System.Object EntryAutoText, ref global::System.Object CrossReference, ref global::System.Object CrossReferenceAutoText, ref global::System.Object BookmarkName, ref global::System.Object Bold, ref global::System.Object Italic, ref global::System.Object Reading)
        {
            // Wraps the field Word returns through Field.Create. The extra Reading argument is
            // passed by ref like the others.
            return Field.Create(m_obj.MarkEntry(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Entry, ref EntryAutoText, ref CrossReference, ref CrossReferenceAutoText, ref BookmarkName, ref Bold, ref Italic, ref Reading));
        }
        
        public global::System.Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// The number goes to the Word collection unchanged, so it follows Word's numbering, which
        /// starts at 1. Each read wraps the item again through Index.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Index this[int Index]
        {
            get
            {
                return Prirevia.Office.Word.Index.Create(m_obj[Index]);
            }
        }
        
    } // end of class
} // end of namespace
