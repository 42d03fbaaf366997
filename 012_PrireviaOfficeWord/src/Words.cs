/*
 * Wraps Word's collection of words, whose elements are interop ranges, behind the framework Words
 * interface. Reads go straight to the held COM object, and each element handed out is returned as
 * a Range wrapper. Create reuses an entry from the static s_Instances registry when its WeakKey
 * lookup finds one and otherwise constructs and registers a new wrapper. The finalizer removes
 * that entry. Enumeration, the indexer and First and Last all go through Range.Create.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    public class Words: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Words
    {
        private Microsoft.Office.Interop.Word.Words m_obj;
        private static WrapperDictionary<Prirevia.Office.Word.Words> s_Instances = new WrapperDictionary<Prirevia.Office.Word.Words>();
        private WeakWrapper<Prirevia.Office.Word.Words> m_WeakWrapper;
        /// <summary>
        /// The element list from the latest GetEnumerator call. It is replaced on every call, so
        /// earlier enumerators keep working on their own lists.
        /// </summary>
        private List<Prirevia.Office.Word.Range> m_Enumerable;

        /// <summary>
        /// Null input gives null. Otherwise a registered wrapper is reused when Find matches the
        /// key, and a new one is constructed when Find returns null.
        /// </summary>
        public static Prirevia.Office.Word.Words Create(Microsoft.Office.Interop.Word.Words obj)
        {
            Prirevia.Office.Word.Words wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.Words(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// An existing Words wrapper is returned unchanged, while any other non-interop value,
        /// including null, becomes null.
        /// </summary>
        public static Prirevia.Office.Word.Words Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Words))
            {
                return obj as Prirevia.Office.Word.Words;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Words);
        }

        private Words(Microsoft.Office.Interop.Word.Words obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.Words>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Words() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get 
            {
                return (m_obj);
            }
        }

        #region Methods

        /// <summary>
        /// The foreach casts each element to an interop Range and wraps it before any element is
        /// handed out. For example, a five-word collection produces five Range.Create calls up
        /// front, and edits made afterwards do not change the enumeration.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Word.Range>();
            foreach(Microsoft.Office.Interop.Word.Range elem in m_obj)
            {
                m_Enumerable.Add(Word.Range.Create(elem));
            };
            return m_Enumerable.GetEnumerator();
        }

        #endregion

        #region Properties

        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return (m_obj.Count);
            }
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        /// <summary>
        /// Wrapped on each read; a null from Word comes back as null. Last behaves the same way.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range First
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(m_obj.First);
            }
        }

        public Prirevia.Office.Framework.Word.Range Last
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(m_obj.Last);
            }
        }

        public Object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        /// <summary>
        /// Index is passed to Word unchanged with no bounds check here, so range checking is left
        /// to the interop collection.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range this[int Index]
        {
            get
            {
                return Prirevia.Office.Word.Range.Create(m_obj[Index]);
            }
        }

        #endregion
    }
}
