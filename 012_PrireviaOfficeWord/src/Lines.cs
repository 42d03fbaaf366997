/*
 * Wraps Word's interop Lines collection behind C.Lines. Callers get individual items through the
 * int indexer and all items through GetEnumerator. Both route each COM Line through Line.Create,
 * so callers only see Line wrappers. The wrapper itself is registered in s_Instances by Create and
 * unregistered by the finalizer, like the Line items.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System;
    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class Lines : IWrapperObject, C.Lines
    {
        private Microsoft.Office.Interop.Word.Lines m_obj;
        private WeakWrapper<Lines> m_WeakWrapper;
        private static WrapperDictionary<Lines> s_Instances = new WrapperDictionary<Lines>();

        public static Lines Create(Microsoft.Office.Interop.Word.Lines obj)
        {
            Lines wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new Lines(obj, key);
            }

            return wrapper;
        }

        public static Lines Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Lines))
                return obj as Lines;

            return Create(obj as Microsoft.Office.Interop.Word.Lines);
        }

        private Lines(Microsoft.Office.Interop.Word.Lines obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Lines>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Lines()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Application Application
        {
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public int Count
        {
			get { return m_obj.Count; }
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

        /// <summary>
        /// Keeps the list from the most recent GetEnumerator call and is replaced on each call.
        /// </summary>
        List<Line> m_Enumerable;
		public global::System.Collections.IEnumerator GetEnumerator()
        {
            // The new list is a snapshot, so lines that COM adds or drops later do not show up in
            // an enumerator already handed out.
            m_Enumerable = new List<Line>();
			// Each element is cast to the interop Line. A different element type throws
			// InvalidCastException before any enumerator is returned.
			foreach (Microsoft.Office.Interop.Word.Line i in m_obj)
            {
				m_Enumerable.Add(Line.Create(i));
			}
            return m_Enumerable.GetEnumerator();
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

		public C.Line this[int Index]
        {
			// The index goes to COM unchanged, so COM decides whether it starts at 0 or 1 and what
			// an out-of-range value does.
			get { return Line.Create(m_obj[Index]); }
		}

	}
}
