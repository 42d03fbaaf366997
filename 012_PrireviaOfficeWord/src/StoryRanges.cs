/*
 * Wraps Word's StoryRanges collection so callers get framework Range objects for a document's
 * stories, either by enumeration or by story type. Like the other wrappers, it keeps a static
 * WrapperDictionary, so Create returns the registered wrapper when Find matches the COM object's
 * WeakKey. Registration happens in the private constructor and the entry is removed in the
 * finalizer.
 */
namespace Prirevia.Office.Word
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    public class StoryRanges : IWrapperObject, Prirevia.Office.Framework.Word.StoryRanges
    {
        // Fields
        private Microsoft.Office.Interop.Word.StoryRanges m_obj;
        private WeakWrapper<StoryRanges> m_WeakWrapper;
        private List<Range> m_Enumerable;
        private static WrapperDictionary<StoryRanges> s_Instances = new WrapperDictionary<StoryRanges>();

        // Methods
        private StoryRanges(Microsoft.Office.Interop.Word.StoryRanges obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<StoryRanges>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~StoryRanges()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public static StoryRanges Create(Microsoft.Office.Interop.Word.StoryRanges obj)
        {
            StoryRanges ranges = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // Null input gives null. A Find hit is reused, and only a miss constructs and
                // registers a new wrapper.
                ranges = s_Instances.Find(key);
                if (ranges == null)
                {
                    ranges = new StoryRanges(obj, key);
                }
            }
            return ranges;
        }

        public static StoryRanges Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.StoryRanges))
            {
                return (obj as StoryRanges);
            }
            return Create(obj as Microsoft.Office.Interop.Word.StoryRanges);
        }

        public IEnumerator GetEnumerator()
        {
            this.m_Enumerable = new List<Range>();
            // Each story range is wrapped through Range.Create into a new list first. The
            // enumeration walks this snapshot from the moment of the call, and the list replaces
            // any list from an earlier call.
            foreach (Microsoft.Office.Interop.Word.Range range in this.m_obj)
            {
                this.m_Enumerable.Add(Range.Create(range));
            }
            return this.m_Enumerable.GetEnumerator();
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return this.m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        public Prirevia.Office.Framework.Word.Range this[Prirevia.Office.Framework.Word.WdStoryType Index]
        {
            get
            {
                // The framework WdStoryType is cast to the interop enum by numeric value, so both
                // enums must number each story type alike. The chosen range is wrapped through
                // Range.Create.
                return Range.Create(this.m_obj[(Microsoft.Office.Interop.Word.WdStoryType)Index]);
            }
        }
    }
}
