/*
 * Declares one level of a list template. Its number format, style, alignment and positions are
 * read-write, and ApplyPictureBullet returns an InlineShape, the same type that PictureBullet
 * reads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListLevel
    {
        WdListLevelAlignment Alignment { get; set; }
        Application Application { get; }
        InlineShape ApplyPictureBullet(string FileName);
        int Creator { get; }
        bool Equals(object x);
        Font Font { get; set; }
        int GetHashCode();
        int Index { get; }
        string LinkedStyle { get; set; }
        string NumberFormat { get; set; }
        /// <summary>
        /// NumberPosition, TabPosition and TextPosition are floats, while StartAt is an int.
        /// </summary>
        float NumberPosition { get; set; }
        WdListNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        InlineShape PictureBullet { get; }
        /// <summary>
        /// ResetOnHigher is an int while ResetOnHigherOld is a bool; both can be set.
        /// </summary>
        int ResetOnHigher { get; set; }
        bool ResetOnHigherOld { get; set; }
        int StartAt { get; set; }
        float TabPosition { get; set; }
        float TextPosition { get; set; }
        WdTrailingCharacter TrailingCharacter { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
