/*
 * Wraps Word's collection of windows behind the framework Windows interface and forwards calls to
 * the held COM collection. It uses the same registry scheme as the single-window wrapper: Create
 * looks up a WeakKey in the static s_Instances, constructs and registers a wrapper only when none
 * is found, and the finalizer removes the entry. Members that yield single windows pass them
 * through Window.Create. Enumeration builds a fresh list of wrapped windows on every call.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// One instance stands for one interop Windows collection, which is held in m_obj for the
    /// wrapper's lifetime.
    /// </summary>
    public class Windows: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Windows
    {
        private Microsoft.Office.Interop.Word.Windows m_obj;
        private static WrapperDictionary<Prirevia.Office.Word.Windows> s_Instances = new WrapperDictionary<Prirevia.Office.Word.Windows>();
        private WeakWrapper<Prirevia.Office.Word.Windows> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call. Each call replaces it, so
        /// only the latest snapshot's wrappers stay referenced from this object.
        /// </summary>
        private List<Prirevia.Office.Word.Window> m_Enumerable;

        /// <summary>
        /// Returns null for null input. Otherwise it reuses a registered wrapper when Find matches
        /// the key, and constructs one only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Word.Windows Create(Microsoft.Office.Interop.Word.Windows obj)
        {
            Prirevia.Office.Word.Windows wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Prirevia.Office.Word.Windows(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// An interop Windows goes to the typed overload. An existing wrapper is returned
        /// unchanged, and anything else, including null, becomes null.
        /// </summary>
        public static Prirevia.Office.Word.Windows Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Windows))
            {
                return obj as Prirevia.Office.Word.Windows;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Windows);
        }

        private Windows(Microsoft.Office.Interop.Word.Windows obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.Windows>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Windows() 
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
        /// Window is forwarded to Word by reference unchanged. The new interop window is wrapped
        /// and registered through Window.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Window Add(ref object Window)
        {
            return Prirevia.Office.Word.Window.Create(m_obj.Add(ref Window));
        }

        public void Arrange(ref object ArrangeStyle)
        {
            m_obj.Arrange(ref ArrangeStyle);
        }

        public bool BreakSideBySide()
        {
            return m_obj.BreakSideBySide();
        }

        /// <summary>
        /// Document goes to Word by reference as given and is not unwrapped. Word's boolean result
        /// is returned directly.
        /// </summary>
        public bool CompareSideBySideWith(ref object Document)
        {
            return m_obj.CompareSideBySideWith(ref Document);
        }

        /// <summary>
        /// Index is forwarded by reference without checks, so Word alone decides what counts as a
        /// valid index. The window it returns is wrapped through Window.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Window get_Item(ref object Index)
        {
            return Window.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Copies the whole collection into a list first, wrapping each element, then enumerates
        /// the list. Windows opened or closed after the call are not seen. For example, with three
        /// windows open, three Create calls run before the enumerator is returned.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Word.Window>();
            foreach(Microsoft.Office.Interop.Word.Window elem in m_obj)
            {
                m_Enumerable.Add(Word.Window.Create(elem));
            };
            return m_Enumerable.GetEnumerator();
        }

        public void ResetPositionsSideBySide()
        {
            m_obj.ResetPositionsSideBySide();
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

        public bool SyncScrollingSideBySide
        {
            get
            {
                return (m_obj.SyncScrollingSideBySide);
            }
            set
            {
                m_obj.SyncScrollingSideBySide = value;
            }
        }

        #endregion
    }
}
