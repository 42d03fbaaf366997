/*
 * Wraps a Word interop style-sheet collection behind the framework's StyleSheets interface. Create
 * looks up the registry with a WeakKey built from the COM object and builds a new wrapper only on
 * a miss. The constructor adds each new wrapper to a static registry, and the finalizer takes it
 * out again. Every member forwards to the COM collection, converting framework enums to interop
 * enums on the way in and wrapping returned style sheets with StyleSheet.Create.
 */
using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Represents the collection of Web style sheets attached to a document.
    /// </summary>
    public class StyleSheets : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.StyleSheets
    {
        /// <summary>
        /// The wrapped COM collection; it is set once in the constructor and every member reads
        /// through it.
        /// </summary>
        private Microsoft.Office.Interop.Word.StyleSheets m_obj;
        /// <summary>
        /// Static, so one registry is shared by every StyleSheets wrapper in the process.
        /// </summary>
        static private WrapperDictionary<StyleSheets> s_Instances = new WrapperDictionary<StyleSheets>();
        /// <summary>
        /// Kept so the finalizer can remove the same entry the constructor added.
        /// </summary>
        WeakWrapper<StyleSheets> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static StyleSheets Create(Microsoft.Office.Interop.Word.StyleSheets obj)
        {
            StyleSheets wrapper = null;
            // A null COM object returns null without touching the registry.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                // On a miss the constructor registers the new wrapper itself, so Create does not
                // add it again.
                if (wrapper == null)
                {
                    wrapper = new StyleSheets(obj, key);
                }
            }
            return wrapper;
        }

        public static StyleSheets Create(object obj)
        {
            // Input that is not an interop collection is cast to this wrapper type: an existing
            // wrapper passes through unchanged, while null or any other type yields null.
            if (!(obj is Microsoft.Office.Interop.Word.StyleSheets))
            {
                return obj as StyleSheets;
            }
            return Create(obj as Microsoft.Office.Interop.Word.StyleSheets);
        }

        private StyleSheets(Microsoft.Office.Interop.Word.StyleSheets obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<StyleSheets>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the wrapper is collected and drops its registry entry, after which a later
        /// Create for the same COM object builds a new wrapper.
        /// </summary>
        ~StyleSheets()
        {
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

        #region StyleSheets Members

        /// <summary>
        /// Attaches the specified style sheet file to the current document.
        /// </summary>
        public Prirevia.Office.Framework.Word.StyleSheet Add(string FileName, Prirevia.Office.Framework.Word.WdStyleSheetLinkType LinkType, string Title, Prirevia.Office.Framework.Word.WdStyleSheetPrecedence Precedence)
        {
            // Both enums are converted first because the interop Add accepts only the native enum
            // types.
            Microsoft.Office.Interop.Word.WdStyleSheetLinkType native_LinkType = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdStyleSheetLinkType(LinkType);
            Microsoft.Office.Interop.Word.WdStyleSheetPrecedence native_Precedence = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdStyleSheetPrecedence(Precedence);
            return Prirevia.Office.Word.StyleSheet.Create(this.m_obj.Add(FileName, native_LinkType, Title, native_Precedence));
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
        /// Index is passed by reference straight to the COM Item call, and the resulting style
        /// sheet is wrapped through StyleSheet.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.StyleSheet get_Item(ref object Index)
        {
            return StyleSheet.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Returns an enumerator.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Each call builds a new snapshot list. With three sheets it holds three wrappers, and
            // sheets added afterwards are not seen by that enumerator.
            this.m_Enumerable = new List<Prirevia.Office.Word.StyleSheet>();
            foreach (Microsoft.Office.Interop.Word.StyleSheet val in this.m_obj)
            {
                this.m_Enumerable.Add(Prirevia.Office.Word.StyleSheet.Create(val));
            }
            return this.m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Holds the most recent snapshot until the next GetEnumerator call replaces it.
        /// </summary>
        List<Prirevia.Office.Word.StyleSheet> m_Enumerable;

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

        #endregion
    }
}
