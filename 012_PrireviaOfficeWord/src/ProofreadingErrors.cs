/*
 * Wraps a Word interop ProofreadingErrors collection behind the Framework.Word.ProofreadingErrors
 * interface and hands out its items as Range wrappers. It uses the same registry lifecycle as the
 * other wrappers: Create reuses a registered wrapper or constructs and registers a new one, and
 * the finalizer unregisters it. Count, Type and the indexer read live from Word, but enumeration
 * works over a list built up front.
 */
#pragma warning disable 1634, 1691
using System;
using Interop = Microsoft.Office.Interop.Word;
using Core = Prirevia.Office.Framework.Core;

using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
    public class ProofreadingErrors : Framework.IWrapperObject, Framework.Word.ProofreadingErrors
    {
        private Interop.ProofreadingErrors m_obj;
        private WeakWrapper<ProofreadingErrors> m_WeakWrapper;
        private static WrapperDictionary<ProofreadingErrors> s_Instances = new WrapperDictionary<ProofreadingErrors>();

        /// <summary>
        /// Null gives null. Otherwise a wrapper registered under the COM object's WeakKey is
        /// returned, and one is constructed only when Find returns null.
        /// </summary>
        public static ProofreadingErrors Create(Interop.ProofreadingErrors obj)
        {
            ProofreadingErrors ret_obj = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret_obj = s_Instances.Find(key);

                if (ret_obj == null)
                {
                    ret_obj = new ProofreadingErrors(obj, key);
                }
            }

            return ret_obj;
        }

        /// <summary>
        /// An existing wrapper is returned unchanged, and any value that is not an interop
        /// ProofreadingErrors, including null, returns null.
        /// </summary>
        public static ProofreadingErrors Create(object obj)
        {
            if (!(obj is Interop.ProofreadingErrors))
                return obj as ProofreadingErrors;

            return Create(obj as Interop.ProofreadingErrors);
        }

        private ProofreadingErrors(Interop.ProofreadingErrors obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ProofreadingErrors>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ProofreadingErrors()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public Framework.Word.Application Application
        {
            get
            {
                return (Prirevia.Office.Word.Application.Create(m_obj.Application));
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
        /// Holds the latest snapshot list and is replaced on each GetEnumerator call.
        /// </summary>
        private global::System.Collections.Generic.List<Range> m_Enumerable;

        /// <summary>
        /// Every error in the COM collection is wrapped through Range.Create into a new list before
        /// the list's enumerator is returned. Errors that Word adds or removes after this call are
        /// not seen by that enumeration.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Range>();

            foreach (Interop.Range obj in m_obj)
                m_Enumerable.Add(Range.Create(obj));

            return m_Enumerable.GetEnumerator();
        }

        public object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        /// <summary>
        /// Read-only, and cast from the interop enum by numeric value.
        /// </summary>
        public Framework.Word.WdProofreadingErrorType Type
        {
            get
            {
                return ((Framework.Word.WdProofreadingErrorType)m_obj.Type);
            }
        }

        /// <summary>
        /// Index is passed to Word unchanged, and the COM range that comes back is wrapped through
        /// Range.Create.
        /// </summary>
        public Framework.Word.Range this[int Index]
        {
            get
            {
                return (Range.Create(m_obj[Index]));
            }
        }
    }
}
#pragma warning restore 1634, 1691
