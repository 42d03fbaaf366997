/*
 * Wraps Word's collection of child-node suggestions behind the framework interface. It forwards
 * Count, Creator and Parent directly and wraps individual suggestions through
 * XMLChildNodeSuggestion.Create. The static s_Instances registry, the WeakKey lookup in Create and
 * the finalizer follow the same pattern as the other wrappers: look up first, construct and
 * register only on a miss, remove on collection. Enumeration takes a snapshot of wrapped elements
 * on each call.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    public class XMLChildNodeSuggestions: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.XMLChildNodeSuggestions
    {
        private Microsoft.Office.Interop.Word.XMLChildNodeSuggestions m_obj;
        private static WrapperDictionary<Prirevia.Office.Word.XMLChildNodeSuggestions> s_Instances = new WrapperDictionary<Prirevia.Office.Word.XMLChildNodeSuggestions>();
        private WeakWrapper<Prirevia.Office.Word.XMLChildNodeSuggestions> m_WeakWrapper;
        /// <summary>
        /// Replaced by each GetEnumerator call. It holds the most recent snapshot of wrapped
        /// suggestions.
        /// </summary>
        private List<Prirevia.Office.Word.XMLChildNodeSuggestion> m_Enumerable;

        /// <summary>
        /// Null input gives null. A key that Find matches returns the registered wrapper; otherwise
        /// a new one is constructed.
        /// </summary>
        public static Prirevia.Office.Word.XMLChildNodeSuggestions Create(Microsoft.Office.Interop.Word.XMLChildNodeSuggestions obj)
        {
            Prirevia.Office.Word.XMLChildNodeSuggestions wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.XMLChildNodeSuggestions(obj, key);
                }
            }
            return wrapper;
        }

        public static Prirevia.Office.Word.XMLChildNodeSuggestions Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.XMLChildNodeSuggestions))
            {
                return obj as Prirevia.Office.Word.XMLChildNodeSuggestions;
            }
            return Create(obj as Microsoft.Office.Interop.Word.XMLChildNodeSuggestions);
        }

        private XMLChildNodeSuggestions(Microsoft.Office.Interop.Word.XMLChildNodeSuggestions obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.XMLChildNodeSuggestions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~XMLChildNodeSuggestions() 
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
        /// Index goes to Word by reference unchanged. Word's result is wrapped, and a null result
        /// comes back as null.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLChildNodeSuggestion get_Item(ref object Index)
        {
            return XMLChildNodeSuggestion.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Wraps every element into a new list before returning that list's enumerator. For
        /// example, a collection of four suggestions yields four Create calls, and later changes in
        /// Word do not affect this enumeration.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Word.XMLChildNodeSuggestion>();
            foreach(Microsoft.Office.Interop.Word.XMLChildNodeSuggestion elem in m_obj)
            {
                m_Enumerable.Add(Word.XMLChildNodeSuggestion.Create(elem));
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

        public Object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        #endregion
    }
}
