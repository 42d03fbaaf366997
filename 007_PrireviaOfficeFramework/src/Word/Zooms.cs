/*
 * Declares a collection contract whose Item method returns a Zoom for a given Word view type.
 */
namespace Prirevia.Office.Framework.Word
{
    using global::System;

    public interface Zooms
    {
        bool Equals(object x);
        int Creator { get; }
        Prirevia.Office.Framework.Word.Application Application { get; }
        int GetHashCode();
        /// <summary>
        /// The Index argument picks the view type whose Zoom is returned.
        /// </summary>
        Zoom Item(WdViewType Index);
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
