/*
 * Wraps Word's spelling-suggestion COM objects. SpellingSuggestion holds a single suggestion and
 * SpellingSuggestions holds the list Word returns, and each member is forwarded to the interop
 * object in m_obj. Both classes cache wrappers in a static WrapperDictionary keyed by a WeakKey
 * built from the COM object. They register in the private constructor and unregister in the
 * finalizer, so Create can hand back a wrapper that already exists. The collection wraps its items
 * through SpellingSuggestion.Create both when enumerating and when indexed, so items reached
 * either way go through the same cache.
 */
namespace Prirevia.Office.Word
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    public class SpellingSuggestion : IWrapperObject, Prirevia.Office.Framework.Word.SpellingSuggestion
    {
        // Fields
        private Microsoft.Office.Interop.Word.SpellingSuggestion m_obj;
        private WeakWrapper<SpellingSuggestion> m_WeakWrapper;
        /// <summary>
        /// One dictionary for all SpellingSuggestion wrappers. Because it is static, lookups see
        /// wrappers created by any caller.
        /// </summary>
        private static WrapperDictionary<SpellingSuggestion> s_Instances = new WrapperDictionary<SpellingSuggestion>();

        // Methods
        private SpellingSuggestion(Microsoft.Office.Interop.Word.SpellingSuggestion obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SpellingSuggestion>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SpellingSuggestion()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        /// <summary>
        /// Returns null for null input. Otherwise it reuses the wrapper Find returns for this
        /// object's key, or constructs and registers a new one.
        /// </summary>
        public static SpellingSuggestion Create(Microsoft.Office.Interop.Word.SpellingSuggestion obj)
        {
            SpellingSuggestion suggestion = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                suggestion = s_Instances.Find(key);
                if (suggestion == null)
                {
                    suggestion = new SpellingSuggestion(obj, key);
                }
            }
            return suggestion;
        }

        /// <summary>
        /// A raw interop suggestion is wrapped, and an existing SpellingSuggestion wrapper comes
        /// back as it is. Any other value, including null, gives null.
        /// </summary>
        public static SpellingSuggestion Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.SpellingSuggestion))
            {
                return (obj as SpellingSuggestion);
            }
            return Create(obj as Microsoft.Office.Interop.Word.SpellingSuggestion);
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public string Name
        {
            get
            {
                return this.m_obj.Name;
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
    }

    public class SpellingSuggestions : IWrapperObject, Prirevia.Office.Framework.Word.SpellingSuggestions
    {
        // Fields
        private Microsoft.Office.Interop.Word.SpellingSuggestions m_obj;
        private WeakWrapper<SpellingSuggestions> m_WeakWrapper;
        /// <summary>
        /// Replaced by every GetEnumerator call. Enumerators already returned keep their own lists.
        /// </summary>
        private List<SpellingSuggestion> m_Enumerable;
        private static WrapperDictionary<SpellingSuggestions> s_Instances = new WrapperDictionary<SpellingSuggestions>();

        // Methods
        private SpellingSuggestions(Microsoft.Office.Interop.Word.SpellingSuggestions obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SpellingSuggestions>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SpellingSuggestions()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public static SpellingSuggestions Create(Microsoft.Office.Interop.Word.SpellingSuggestions obj)
        {
            SpellingSuggestions suggestions = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                suggestions = s_Instances.Find(key);
                if (suggestions == null)
                {
                    suggestions = new SpellingSuggestions(obj, key);
                }
            }
            return suggestions;
        }

        public static SpellingSuggestions Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.SpellingSuggestions))
            {
                return (obj as SpellingSuggestions);
            }
            return Create(obj as Microsoft.Office.Interop.Word.SpellingSuggestions);
        }

        public IEnumerator GetEnumerator()
        {
            // Wraps every suggestion into a new list before returning its enumerator. The whole
            // COM collection is therefore walked and wrapped even if the caller stops after the
            // first item.
            this.m_Enumerable = new List<SpellingSuggestion>();
            foreach (Microsoft.Office.Interop.Word.SpellingSuggestion suggestion in this.m_obj)
            {
                this.m_Enumerable.Add(SpellingSuggestion.Create(suggestion));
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

        public Prirevia.Office.Framework.Word.WdSpellingErrorType SpellingErrorType
        {
            get
            {
                // Converted by numeric value between the interop and framework enums. This stays
                // correct only while both enums give each member the same number.
                return (Prirevia.Office.Framework.Word.WdSpellingErrorType)this.m_obj.SpellingErrorType;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        public Prirevia.Office.Framework.Word.SpellingSuggestion this[int Index]
        {
            get
            {
                // Index goes straight to the COM indexer, so the numbering and range checks are
                // Word's. The item is wrapped through SpellingSuggestion.Create.
                return SpellingSuggestion.Create(this.m_obj[Index]);
            }
        }
    }
}
