/*
 * Wraps Word's collection of XML namespaces behind the framework XMLNamespaces interface. Calls
 * are forwarded to the held COM collection, and every namespace handed out is wrapped through
 * XMLNamespace.Create. Create reuses a wrapper from the static s_Instances registry when its
 * WeakKey lookup finds one and otherwise constructs and registers a new one. The finalizer removes
 * the entry. GetEnumerator copies the collection into a fresh list of wrappers on every call.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    public class XMLNamespaces: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.XMLNamespaces
    {
        private Microsoft.Office.Interop.Word.XMLNamespaces m_obj;
        private static WrapperDictionary<Prirevia.Office.Word.XMLNamespaces> s_Instances = new WrapperDictionary<Prirevia.Office.Word.XMLNamespaces>();
        private WeakWrapper<Prirevia.Office.Word.XMLNamespaces> m_WeakWrapper;
        /// <summary>
        /// The list from the latest GetEnumerator call. Each call overwrites it with a new list.
        /// </summary>
        private List<Prirevia.Office.Word.XMLNamespace> m_Enumerable;

        /// <summary>
        /// Null input returns null. Otherwise a wrapper Find returns is reused, and a new one is
        /// constructed only on a miss.
        /// </summary>
        public static Prirevia.Office.Word.XMLNamespaces Create(Microsoft.Office.Interop.Word.XMLNamespaces obj)
        {
            Prirevia.Office.Word.XMLNamespaces wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.XMLNamespaces(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// An interop XMLNamespaces goes to the typed overload. An existing wrapper is returned as
        /// is, and anything else becomes null.
        /// </summary>
        public static Prirevia.Office.Word.XMLNamespaces Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.XMLNamespaces))
            {
                return obj as Prirevia.Office.Word.XMLNamespaces;
            }
            return Create(obj as Microsoft.Office.Interop.Word.XMLNamespaces);
        }

        private XMLNamespaces(Microsoft.Office.Interop.Word.XMLNamespaces obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.XMLNamespaces>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~XMLNamespaces() 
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
        /// Path and InstallForAllUsers are passed by value; NamespaceURI and Alias go by reference,
        /// so any value Word writes back reaches the caller. The added namespace is returned
        /// wrapped.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLNamespace Add(string Path, ref object NamespaceURI, ref object Alias, bool InstallForAllUsers)
        {
            return XMLNamespace.Create(m_obj.Add(Path, ref NamespaceURI, ref Alias, InstallForAllUsers));
        }

        /// <summary>
        /// Index is forwarded by reference unchanged. Word's result is wrapped, and a null result
        /// comes back as null.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLNamespace get_Item(ref object Index)
        {
            return XMLNamespace.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Wraps each namespace into a new list before returning its enumerator. Namespaces added
        /// after the call, for example through Add, are not seen by that enumerator.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Word.XMLNamespace>();
            foreach(Microsoft.Office.Interop.Word.XMLNamespace elem in m_obj)
            {
                m_Enumerable.Add(Word.XMLNamespace.Create(elem));
            };
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Path and the all-users flag go to Word unchanged. Nothing here is wrapped or returned.
        /// </summary>
        public void InstallManifest(string Path, bool InstallForAllUsers)
        {
            m_obj.InstallManifest(Path, InstallForAllUsers);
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
