/*
 * Contract for text-effect (shaped text) formatting: font, text, alignment, preset shape and
 * effect, tracking and several tri-state flags.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TextEffectFormat
    {
        MsoTextEffectAlignment Alignment { get; set; }
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        /// <summary>
        /// The tri-state properties use MsoTriState rather than bool, so they can hold more than
        /// true and false.
        /// </summary>
        MsoTriState FontBold { get; set; }
        MsoTriState FontItalic { get; set; }
        string FontName { get; set; }
        float FontSize { get; set; }
        int GetHashCode();
        MsoTriState KernedPairs { get; set; }
        MsoTriState NormalizedHeight { get; set; }
        object Parent { get; }
        MsoPresetTextEffectShape PresetShape { get; set; }
        MsoPresetTextEffect PresetTextEffect { get; set; }
        MsoTriState RotatedChars { get; set; }
        string Text { get; set; }
        /// <summary>
        /// Flips vertical text on or off; the interface has no property for reading the current
        /// direction.
        /// </summary>
        void ToggleVerticalText();
        float Tracking { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
