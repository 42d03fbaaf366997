/*
 * Declares the formatting of a text effect: alignment, font name, size, bold and italic, kerning,
 * preset effect and shape, rotated characters, tracking and the text itself. All of these are
 * read-write. ToggleVerticalText is its one action besides Equals and GetHashCode. Unlike most
 * interfaces here, Application is object and Creator is int, rather than Application and
 * XlCreator. Bold and italic are tri-states from the Cog alias.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface TextEffectFormat
    {
        Cog.MsoTextEffectAlignment Alignment { get; set; }


        object Application
        {
            get;
        }

        int Creator
        {
            get;
        }

        bool Equals(object x);

        Cog.MsoTriState FontBold { get; set; }

        Cog.MsoTriState FontItalic { get; set; }

        string FontName { get; set; }

        /// <summary>
        /// FontSize and Tracking are float, the numeric type this interface uses throughout.
        /// </summary>
        float FontSize { get; set; }

        int GetHashCode();

        Cog.MsoTriState KernedPairs { get; set; }

        Cog.MsoTriState NormalizedHeight { get; set; }

        Cog.MsoPresetTextEffectShape PresetShape { get; set; }

        Cog.MsoPresetTextEffect PresetTextEffect { get; set; }

        Cog.MsoTriState RotatedChars { get; set; }

        string Text { get; set; }

        void ToggleVerticalText();

        float Tracking { get; set; }

        object UnderlyingCOMObject
        {
            get;
        }
    }
}
