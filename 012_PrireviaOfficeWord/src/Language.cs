/*
 * Wraps a Word interop Language object so callers reach it through the framework's C.Language
 * interface rather than the COM type. Instances come only from the Create factories: Create looks
 * up the key in the static s_Instances table, reuses a wrapper it finds, and otherwise constructs
 * one that registers itself. The finalizer removes that registration. Dictionary-valued properties
 * hand their COM results to Dictionary.Create, enum properties convert by cast, and the rest read
 * or write m_obj directly.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class Language : IWrapperObject, C.Language
    {
        /// <summary>
        /// Every member reads or writes through this COM object; it is set once in the constructor
        /// and never reassigned.
        /// </summary>
        private Microsoft.Office.Interop.Word.Language m_obj;
        private WeakWrapper<Language> m_WeakWrapper;
        /// <summary>
        /// Static, so every Create call for any Language sees the same table of registered
        /// wrappers.
        /// </summary>
        private static WrapperDictionary<Language> s_Instances = new WrapperDictionary<Language>();

        public static Language Create(Microsoft.Office.Interop.Word.Language obj)
        {
            Language wrapper = null;

            // A null COM object yields a null wrapper without building a key or touching the
            // table.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);

                // Only a miss builds a wrapper; the constructor adds it to s_Instances, so the
                // next Create with the same key returns this same instance.
                if (wrapper == null)
                    wrapper = new Language(obj, key);
            }

            return wrapper;
        }

        /// <summary>
        /// A raw interop Language goes to the typed overload. An object that is already a Language
        /// wrapper comes back unchanged through the as cast. Null, or any other type, gives null.
        /// </summary>
        public static Language Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Language))
                return obj as Language;

            return Create(obj as Microsoft.Office.Interop.Word.Language);
        }

        private Language(Microsoft.Office.Interop.Word.Language obj, WeakKey key)
        {
            m_obj = obj;
            // The WeakWrapper ties the key to this wrapper. It is kept in a field so the finalizer
            // can remove exactly the entry added here.
            m_WeakWrapper = new WeakWrapper<Language>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Language()
        {
            // Runs when the garbage collector finalizes the wrapper. After it, a Create for the
            // same key finds no entry and builds a new wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Dictionary ActiveGrammarDictionary
        {
			get { return Dictionary.Create(m_obj.ActiveGrammarDictionary); }
		}

		public C.Dictionary ActiveHyphenationDictionary
        {
			get { return Dictionary.Create(m_obj.ActiveHyphenationDictionary); }
		}

		public C.Dictionary ActiveSpellingDictionary
        {
			get { return Dictionary.Create(m_obj.ActiveSpellingDictionary); }
		}

		public C.Dictionary ActiveThesaurusDictionary
        {
			get { return Dictionary.Create(m_obj.ActiveThesaurusDictionary); }
		}

		public C.Application Application
        {
			// Fully qualified because, inside this class, the simple name Application binds to
			// this property and not to the wrapper type.
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public string DefaultWritingStyle
        {
			get { return m_obj.DefaultWritingStyle; }
			set { m_obj.DefaultWritingStyle = value; }
		}

		public Prirevia.Office.Framework.Word.WdLanguageID ID
        {
			// The cast keeps the numeric value of the interop ID. Nothing checks that the value
			// names a member of the framework enum.
			get { return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.ID; }
		}

		public string Name
        {
			get { return m_obj.Name; }
		}

		public string NameLocal
        {
			get { return m_obj.NameLocal; }
		}

		public object Parent
        {
			// Returned as the raw COM object, not wrapped, so callers must work with the interop
			// type themselves.
			get { return m_obj.Parent; }
		}

		public Prirevia.Office.Framework.Word.WdDictionaryType SpellingDictionaryType
        {
			get { return (Prirevia.Office.Framework.Word.WdDictionaryType)m_obj.SpellingDictionaryType; }
			set { m_obj.SpellingDictionaryType = (Microsoft.Office.Interop.Word.WdDictionaryType)value; }
		}

		public object WritingStyleList
        {
			get { return m_obj.WritingStyleList; }
		}


	}
}
