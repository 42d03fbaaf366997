/*
 * Describes character formatting: switch-like settings typed as int, colors typed as enums, sizes
 * and spacing as floats, and separate name slots such as NameAscii, NameBi, NameFarEast and
 * NameOther. Grow, Shrink, Reset and SetAsTemplateDefault are parameterless actions.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface Font
    {
        /// <summary>
        /// AllCaps, Bold, Italic, Hidden and the other switches are int rather than bool, so code
        /// that reads them must not assume only two values.
        /// </summary>
        int AllCaps { get; set; }
        WdAnimation Animation { get; set; }
        Application Application { get; }
        int Bold { get; set; }
        int BoldBi { get; set; }
        Borders Borders { get; set; }
        WdColor Color { get; set; }
        WdColorIndex ColorIndex { get; set; }
        WdColorIndex ColorIndexBi { get; set; }
        int Creator { get; }
        WdColor DiacriticColor { get; set; }
        bool DisableCharacterSpaceGrid { get; set; }
        int DoubleStrikeThrough { get; set; }
        /// <summary>
        /// Duplicate returns another Font; Borders can be replaced through its setter here, while
        /// Shading has no setter and is edited through the returned object.
        /// </summary>
        Font Duplicate { get; }
        int Emboss { get; set; }
        WdEmphasisMark EmphasisMark { get; set; }
        int Engrave { get; set; }
        bool Equals(object x);
        int GetHashCode();
        void Grow();
        int Hidden { get; set; }
        int Italic { get; set; }
        int ItalicBi { get; set; }
        float Kerning { get; set; }
        string Name { get; set; }
        string NameAscii { get; set; }
        string NameBi { get; set; }
        string NameFarEast { get; set; }
        string NameOther { get; set; }
        int Outline { get; set; }
        object Parent { get; }
        int Position { get; set; }
        void Reset();
        int Scaling { get; set; }
        void SetAsTemplateDefault();
        Shading Shading { get; }
        int Shadow { get; set; }
        void Shrink();
        /// <summary>
        /// Size, SizeBi, Kerning and Spacing are floats, while Position and Scaling are ints.
        /// </summary>
        float Size { get; set; }
        float SizeBi { get; set; }
        int SmallCaps { get; set; }
        float Spacing { get; set; }
        int StrikeThrough { get; set; }
        int Subscript { get; set; }
        int Superscript { get; set; }
        WdUnderline Underline { get; set; }
        WdColor UnderlineColor { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
