/*
 * Thesaurus lookup result for one Word. Found and MeaningCount describe the result, and the
 * meaning, antonym and related lists come back as untyped objects for the caller to cast.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface SynonymInfo
    {
        object AntonymList { get; }
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        bool Found { get; }
        /// <summary>
        /// A method rather than an indexed property because C# has no named indexed properties;
        /// Meaning is passed by ref.
        /// </summary>
        object get_SynonymList(ref object Meaning);
        int GetHashCode();
        int MeaningCount { get; }
        object MeaningList { get; }
        object Parent { get; }
        object PartOfSpeechList { get; }
        object RelatedExpressionList { get; }
        object RelatedWordList { get; }
        object UnderlyingCOMObject { get; }
        string Word { get; }
    }
}
