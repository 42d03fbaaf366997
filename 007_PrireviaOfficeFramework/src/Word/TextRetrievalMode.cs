/*
 * Settings that decide which text is returned: field codes, hidden text and view type.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TextRetrievalMode
    {
        Application Application { get; }
        int Creator { get; }
        /// <summary>
        /// Returns a copy of the mode, so it can be changed without touching the original.
        /// </summary>
        TextRetrievalMode Duplicate { get; }
        bool Equals(object x);
        int GetHashCode();
        bool IncludeFieldCodes { get; set; }
        bool IncludeHiddenText { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        WdViewType ViewType { get; set; }
    }
}
