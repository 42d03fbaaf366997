/*
 * Wraps the PowerPoint interop collection of text styles behind the framework interface. Create
 * shares one wrapper per COM object through the weak-keyed s_Instances registry, with the
 * constructor registering and the finalizer unregistering. Enumeration first copies all COM
 * elements into a list of TextStyle wrappers and then iterates that list. The indexer selects a
 * style by a framework PpTextStyleType, cast by numeric value to the interop enum.
 */
namespace Prirevia.Office.PowerPoint
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class TextStyles : IWrapperObject, Framework.PowerPoint.TextStyles
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.TextStyles m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static TextStyles Create(Microsoft.Office.Interop.PowerPoint.TextStyles obj)
        {
            TextStyles wrapper = null;
            // A null COM collection yields a null wrapper.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new TextStyles(obj, key);
            }

            return wrapper;
        }

        public static TextStyles Create(object obj)
        {
            // An existing TextStyles wrapper passes through the as cast unchanged; other
            // non-interop values give null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.TextStyles))
                return obj as TextStyles;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.TextStyles);
        }


        private WeakWrapper<TextStyles> m_WeakWrapper;
        private TextStyles(Microsoft.Office.Interop.PowerPoint.TextStyles obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<TextStyles>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~TextStyles()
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
            // Rebuilt on each call, replacing the previous list; earlier enumerators keep their
            // own list.
            m_Enumerable = new System.Collections.Generic.List<TextStyle>();
            foreach (Microsoft.Office.Interop.PowerPoint.TextStyle e in m_obj)
            {
                // Each style is wrapped while copying, so the enumerator iterates a snapshot
                // rather than the live COM collection.
                m_Enumerable.Add(Prirevia.Office.PowerPoint.TextStyle.Create(e));
            }
            return m_Enumerable.GetEnumerator();
        }


        public object Parent
        {
            get { return m_obj.Parent; }
        }


        public Prirevia.Office.Framework.PowerPoint.TextStyle this[Prirevia.Office.Framework.PowerPoint.PpTextStyleType Type]
        {
            // The framework PpTextStyleType keeps its numeric value through the cast, so its
            // members must line up with the interop enum.
            get { return Prirevia.Office.PowerPoint.TextStyle.Create(m_obj[(Microsoft.Office.Interop.PowerPoint.PpTextStyleType)Type]); }
        }

    }

}
