namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for TextEffectFormat interface
    /// </summary>
    public interface TextEffectFormat
    {
        object UnderlyingCOMObject { get; }

        MsoTextEffectAlignment Alignment { get; set; }

        object Application { get; }

        int Creator { get; }

        MsoTriState FontBold { get; set; }

        MsoTriState FontItalic { get; set; }

        string FontName { get; set; }

        float FontSize { get; set; }

        MsoTriState KernedPairs { get; set; }

        MsoTriState NormalizedHeight { get; set; }

        object Parent { get; }

        MsoPresetTextEffectShape PresetShape { get; set; }

        /// <summary>
        /// MsoPresetTextEffect counts from 0, so msoTextEffect1 is 0.
        /// </summary>
        MsoPresetTextEffect PresetTextEffect { get; set; }

        MsoTriState RotatedChars { get; set; }

        string Text { get; set; }

        /// <summary>
        /// This is a method, and no property here reads the current vertical state.
        /// </summary>
        void ToggleVerticalText();

        float Tracking { get; set; }
    }
}
