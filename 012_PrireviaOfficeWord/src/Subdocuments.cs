using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents the collection of subdocuments contained within a document.
    /// </summary>
    public class Subdocuments : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Subdocuments
    {
        /// <summary>
        /// The native subdocument collection this wrapper forwards to; set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.Subdocuments m_obj;
        /// <summary>
        /// Shared cache holding one Subdocuments wrapper per native collection while it lives.
        /// </summary>
        static private WrapperDictionary<Subdocuments> s_Instances = new WrapperDictionary<Subdocuments>();
        /// <summary>
        /// Kept so the finalizer removes exactly this wrapper's cache entry.
        /// </summary>
        WeakWrapper<Subdocuments> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static Subdocuments Create(Microsoft.Office.Interop.Word.Subdocuments obj)
        {
            // Null input returns null rather than throwing.
            Subdocuments wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // An already existing wrapper for this native collection is reused.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor registers the new wrapper in the cache.
                    wrapper = new Subdocuments(obj, key);
                }
            }
            return wrapper;
        }

        public static Subdocuments Create(object obj)
        {
            // Objects that are not native collections pass through as wrappers, or null if they
            // are neither.
            if (!(obj is Microsoft.Office.Interop.Word.Subdocuments))
            {
                return obj as Subdocuments;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Subdocuments);
        }

        private Subdocuments(Microsoft.Office.Interop.Word.Subdocuments obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Subdocuments>(key, this);
            // Cached at construction, so any later lookup of the same native object returns this
            // instance.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~Subdocuments()
        {
            // Clears the cache entry once this wrapper is collected.
            s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        #endregion

        #region Subdocuments Members

        /// <summary>
        /// Creates a subdocument from an existing document file and adds it to a master document.
        /// </summary>
        public Prirevia.Office.Framework.Word.Subdocument AddFromFile(ref object Name, ref object ConfirmConversions, ref object ReadOnly, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate)
        {
            // The ref arguments go straight through, so any values the native call writes back
            // reach the caller.
            return Prirevia.Office.Word.Subdocument.Create(this.m_obj.AddFromFile(ref Name, ref ConfirmConversions, ref ReadOnly, ref PasswordDocument, ref PasswordTemplate, ref Revert, ref WritePasswordDocument, ref WritePasswordTemplate));
        }

        /// <summary>
        /// Creates a subdocument from text in a range within a master document and adds it to the collection of subdocuments.
        /// </summary>
        public Prirevia.Office.Framework.Word.Subdocument AddFromRange(Prirevia.Office.Framework.Word.Range Range)
        {
            // The range is unwrapped to its native object; a wrapper over something else arrives
            // as null after the cast.
            return Prirevia.Office.Word.Subdocument.Create(this.m_obj.AddFromRange(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range));
        }

        /// <summary>
        /// Returns an Application object that represents the Microsoft Word application.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>
        /// Returns the number of objects in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                return this.m_obj.Count;
            }
        }

        /// <summary>
        /// Returns a 32-bit integer that indicates the application in which this object was created.
        /// </summary>
        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        /// <summary>
        /// Deletes all subdocuments in a Subdocuments collection.
        /// </summary>
        public void Delete()
        {
            this.m_obj.Delete();
        }

        /// <summary>
        /// Returns or sets whether all subdocuments in a master document are expanded.
        /// </summary>
        public bool Expanded
        {
            get
            {
                return this.m_obj.Expanded;
            }
            set
            {
                this.m_obj.Expanded = value;
            }
        }

        /// <summary>
        /// Returns an enumerator.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // A fresh list is built on every call, so an enumeration shows the subdocuments
            // present at that moment.
            this.m_Enumerable = new List<Prirevia.Office.Word.Subdocument>();
            foreach (Microsoft.Office.Interop.Word.Subdocument val in this.m_obj)
            {
                // Items are wrapped through the Subdocument cache to keep one wrapper per native
                // subdocument.
                this.m_Enumerable.Add(Prirevia.Office.Word.Subdocument.Create(val));
            }
            return this.m_Enumerable.GetEnumerator();
        }
        List<Prirevia.Office.Word.Subdocument> m_Enumerable;

        /// <summary>
        /// Combines contiguous subdocuments into one subdocument.
        /// </summary>
        public void Merge(ref object FirstSubdocument, ref object LastSubdocument)
        {
            // Both bounds are passed by reference unchanged to the native call.
            this.m_obj.Merge(ref FirstSubdocument, ref LastSubdocument);
        }

        /// <summary>
        /// Returns the parent object for the specified object.
        /// </summary>
        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        /// <summary>
        /// Selects a Subdocumentscollection.
        /// </summary>
        public void Select()
        {
            this.m_obj.Select();
        }

        /// <summary>
        /// Returns an item in the specified object.
        /// </summary>
        public Prirevia.Office.Framework.Word.Subdocument this[int Index]
        {
            get
            {
                // The index is passed unchanged to the native indexer, which sets the valid range.
                return Prirevia.Office.Word.Subdocument.Create(this.m_obj[Index]);
            }
        }

        #endregion

    }
}
