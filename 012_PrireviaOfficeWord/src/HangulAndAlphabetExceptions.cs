/*
 * Wraps Word's interop HangulAndAlphabetExceptions collection behind the framework's interface.
 * Create reuses the wrapper registered under a WeakKey for the COM object, or builds and registers
 * one that the finalizer removes. Add, get_Item and the enumerator each hand back entries wrapped
 * through HangulAndAlphabetException.Create. That call returns the wrapper found under the entry's
 * key when there is one, so the same entry reached by different routes can share a wrapper.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class HangulAndAlphabetExceptions : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HangulAndAlphabetExceptions
{
		#region Wrapper Establishment
        /// <summary>
        /// Null gives null without a lookup. A COM object whose key is already registered returns
        /// its existing wrapper.
        /// </summary>
        public static HangulAndAlphabetExceptions Create(Microsoft.Office.Interop.Word.HangulAndAlphabetExceptions obj)
        {
            HangulAndAlphabetExceptions wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new HangulAndAlphabetExceptions(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// Values that are not an interop HangulAndAlphabetExceptions are cast to this wrapper
        /// type. An existing wrapper is returned as is, and null or unrelated objects give null.
        /// </summary>
        public static HangulAndAlphabetExceptions Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.HangulAndAlphabetExceptions == null)
                return obj as HangulAndAlphabetExceptions;
            return Create(obj as Microsoft.Office.Interop.Word.HangulAndAlphabetExceptions);
        }

        private HangulAndAlphabetExceptions(Microsoft.Office.Interop.Word.HangulAndAlphabetExceptions obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<HangulAndAlphabetExceptions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~HangulAndAlphabetExceptions()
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

        private Microsoft.Office.Interop.Word.HangulAndAlphabetExceptions m_obj;
        private WeakWrapper<HangulAndAlphabetExceptions> m_WeakWrapper;

        private static WrapperDictionary<HangulAndAlphabetExceptions> s_Instances = new WrapperDictionary<HangulAndAlphabetExceptions>();

#endregion
						

        #region Methods
        /// <summary>
        /// Name goes to Word unchanged, and the new entry Word returns is wrapped immediately, so
        /// the caller receives the framework type rather than the COM object.
        /// </summary>
        public Prirevia.Office.Framework.Word.HangulAndAlphabetException Add(string Name)
        {
            return Prirevia.Office.Word.HangulAndAlphabetException.Create(m_obj.Add(Name));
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
                return m_obj.Count; 
            }
        }

        public int Creator
        {
            get 
            { 
                return m_obj.Creator; 
            }
        }

        public object Parent
        {
            get 
            { 
                return m_obj.Parent; 
            }
        }
    #endregion

        #region Enumeration
        /// <summary>
        /// Index is an object passed by reference and forwarded as given. The matching entry is
        /// wrapped before being returned.
        /// </summary>
        public Prirevia.Office.Framework.Word.HangulAndAlphabetException get_Item(ref object Index)
        {
            return HangulAndAlphabetException.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Rebuilds m_Enumerable from the COM collection on every call and returns an enumerator
        /// over that list. Entries added with Add after this point are not included in it.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<HangulAndAlphabetException>();
            foreach(Microsoft.Office.Interop.Word.HangulAndAlphabetException item in m_obj)
            {
                m_Enumerable.Add(HangulAndAlphabetException.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        List<HangulAndAlphabetException> m_Enumerable;
        #endregion
    }
}
