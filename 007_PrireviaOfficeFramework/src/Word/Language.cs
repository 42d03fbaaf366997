namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Language interface
    /// </summary>
    public interface Language
    {
        object UnderlyingCOMObject { get; }

        Dictionary ActiveGrammarDictionary { get; }

        Dictionary ActiveHyphenationDictionary { get; }

        Dictionary ActiveSpellingDictionary { get; }

        Dictionary ActiveThesaurusDictionary { get; }

        Application Application { get; }

        int Creator { get; }

        string DefaultWritingStyle { get; set; }

        /// <summary>
        /// Typed WdLanguageID, the same enum Find uses for its LanguageID properties.
        /// </summary>
        WdLanguageID ID { get; }

        string Name { get; }

        string NameLocal { get; }

        object Parent { get; }

        WdDictionaryType SpellingDictionaryType { get; set; }

        /// <summary>
        /// This is untyped, so callers cast it before use.
        /// </summary>
        object WritingStyleList { get; }
    }
}
