/*
 * Wraps the PowerPoint interop collection of text style levels behind the framework interface.
 * Instances are shared through s_Instances the same way as the other wrappers: Create looks up a
 * weak key, the constructor registers on a miss, and the finalizer unregisters. Enumeration copies
 * every COM element into a list of wrapped levels before iterating, and the indexer wraps the
 * single level COM returns.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class TextStyleLevels : IWrapperObject, Framework.PowerPoint.TextStyleLevels
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.TextStyleLevels m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static TextStyleLevels Create(Microsoft.Office.Interop.PowerPoint.TextStyleLevels obj)
        {
            TextStyleLevels wrapper = null;
            // A null COM collection yields a null wrapper.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new TextStyleLevels(obj, key);
            }

            return wrapper;
        }

        public static TextStyleLevels Create(object obj)
        {
            // Non-interop input goes through the as cast, so an existing wrapper comes back
            // unchanged and anything else gives null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.TextStyleLevels))
                return obj as TextStyleLevels;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.TextStyleLevels);
        }


        private WeakWrapper<TextStyleLevels> m_WeakWrapper;
        private TextStyleLevels(Microsoft.Office.Interop.PowerPoint.TextStyleLevels obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<TextStyleLevels>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~TextStyleLevels()
        {
            // Removes this wrapper's registry entry on finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new list replaces m_Enumerable on every call; an enumerator handed out earlier
            // keeps iterating its own older list.
            m_Enumerable = new System.Collections.Generic.List<TextStyleLevel>();
            // Every COM element is wrapped up front, so the returned enumerator is a snapshot and
            // misses changes made to the collection afterwards.
            foreach (Microsoft.Office.Interop.PowerPoint.TextStyleLevel e in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.TextStyleLevel.Create(e));
            }
            return m_Enumerable.GetEnumerator();
        }


        public object Parent
        {
            get { return m_obj.Parent; }
        }


        public Prirevia.Office.Framework.PowerPoint.TextStyleLevel this[int Level]
        {
            // The Level index goes to COM unchanged, so its valid range is whatever the COM
            // collection accepts; the element is wrapped through TextStyleLevel.Create.
            get { return Prirevia.Office.PowerPoint.TextStyleLevel.Create(m_obj[Level]); }
        }

    }

}
