/*
 * Wraps a Word Panes interop object behind the Framework Panes interface. Create builds a key from
 * the COM object and asks the static registry shared by all Panes wrappers for a wrapper already
 * filed under it. Only when none is found does it construct a new one, and the constructor
 * registers it; the finalizer removes that entry. Members forward to the COM object, and Pane and
 * Application results are wrapped through those classes' Create methods.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 0108


namespace Prirevia.Office.Word
{
    public partial class Panes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Panes
    {
        //use a dictionary for the instances because quick lookup matters
        private static Prirevia.Office.Wrappers.WrapperDictionary<Panes> s_Instances =
        new Prirevia.Office.Wrappers.WrapperDictionary<Panes>();

                //instance members
        private Microsoft.Office.Interop.Word.Panes m_obj;
        /// <summary>
        /// Kept so the finalizer removes exactly the entry the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<Panes> m_WeakWrapper;
        private List<Prirevia.Office.Framework.Word.Pane> m_Enumerable;

        /// <summary>
        /// Null input gives null without touching the registry. Otherwise, when Find returns null,
        /// a new wrapper is built and registers itself.
        /// </summary>
        public static Panes Create(Microsoft.Office.Interop.Word.Panes obj)
        {
            Panes res = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

                //try to find the wrapper already
                res = s_Instances.Find(key);

                //not found... hence creating 
                if (res == null)
                    res = new Panes(obj, key);
            }
            return res;
        }

        /// <summary>
        /// A non-interop argument is simply cast, so an existing Panes wrapper comes back as itself
        /// and any other value, null included, gives null.
        /// </summary>
        public static Panes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Panes))
                return obj as Panes;
            return Create(obj as Microsoft.Office.Interop.Word.Panes);
        }

        private Panes(Microsoft.Office.Interop.Word.Panes obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            //add the weak boy thing
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Panes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Panes()
        {
            //remove the weak boy thing
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public Prirevia.Office.Framework.Word.Pane Add(ref object SplitVertical)
        {
            return Prirevia.Office.Word.Pane.Create(m_obj.Add(ref SplitVertical));
        }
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
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // Rebuilt on every call, so each enumeration is a snapshot of the panes at that
            // moment. A later call replaces the field but leaves alone a list that an earlier
            // enumerator is still walking.
            m_Enumerable = new List<Prirevia.Office.Framework.Word.Pane>();
            foreach (Microsoft.Office.Interop.Word.Pane fi in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Word.Pane.Create(fi));
            }
            return m_Enumerable.GetEnumerator();
        }
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        /// <summary>
        /// Index goes to Word unchanged, with no range check in the wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Word.Pane this[int Index]
        {
            get
            {
                return Prirevia.Office.Word.Pane.Create(m_obj[Index]);
            }
        }
    }
}
