/*
 * Built-in property identifiers numbered 1 through 30 with no gaps. Because no member is 0, a
 * default-initialised WdBuiltInProperty holds a value with no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdBuiltInProperty
    {
        /// <summary>
        /// Numbering starts at 1, so a zero-based loop index must have 1 added before casting, e.g.
        /// index 0 becomes wdPropertyTitle.
        /// </summary>
        wdPropertyTitle = 1,
        wdPropertySubject = 2,
        wdPropertyAuthor = 3,
        wdPropertyKeywords = 4,
        wdPropertyComments = 5,
        wdPropertyTemplate = 6,
        wdPropertyLastAuthor = 7,
        wdPropertyRevision = 8,
        wdPropertyAppName = 9,
        wdPropertyTimeLastPrinted = 10,
        wdPropertyTimeCreated = 11,
        wdPropertyTimeLastSaved = 12,
        wdPropertyVBATotalEdit = 13,
        wdPropertyPages = 14,
        wdPropertyWords = 15,
        wdPropertyCharacters = 16,
        wdPropertySecurity = 17,
        wdPropertyCategory = 18,
        wdPropertyFormat = 19,
        wdPropertyManager = 20,
        wdPropertyCompany = 21,
        wdPropertyBytes = 22,
        wdPropertyLines = 23,
        wdPropertyParas = 24,
        wdPropertySlides = 25,
        wdPropertyNotes = 26,
        wdPropertyHiddenSlides = 27,
        wdPropertyMMClips = 28,
        wdPropertyHyperlinkBase = 29,
        /// <summary>
        /// At 30, this is the highest value and equals the member count.
        /// </summary>
        wdPropertyCharsWSpaces = 30,
    }
}
