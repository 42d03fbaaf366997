/*
 * Declares read-write spelling settings. Most are bool switches, alongside enum modes for Arabic
 * and Hebrew, an int DictLang and a string UserDict. Like Speech, it has no Application or Creator
 * member, only the object-typed UnderlyingCOMObject.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SpellingOptions
    {
        XlArabicModes ArabicModes { get; set; }

        int DictLang { get; set; }

        bool Equals(object x);

        bool GermanPostReform { get; set; }

        int GetHashCode();

        XlHebrewModes HebrewModes { get; set; }

        bool IgnoreCaps { get; set; }

        bool IgnoreFileNames { get; set; }

        bool IgnoreMixedDigits { get; set; }

        bool KoreanCombineAux { get; set; }

        bool KoreanProcessCompound { get; set; }

        bool KoreanUseAutoChangeList { get; set; }

        bool SuggestMainOnly { get; set; }

        object UnderlyingCOMObject { get; }

        string UserDict { get; set; }
    }
}
