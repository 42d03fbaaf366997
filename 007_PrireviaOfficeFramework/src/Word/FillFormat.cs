/*
 * Describes a fill whose kind is chosen by calling a method, such as Solid, Patterned,
 * OneColorGradient, TwoColorGradient, PresetGradient, PresetTextured, UserPicture, UserTextured or
 * Background, and then read back through read-only properties such as Type, Pattern and the
 * Gradient members. Only Transparency and Visible can be set directly, and Visible is an
 * MsoTriState rather than a bool.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface FillFormat
    {
        Application Application { get; }
        /// <summary>
        /// BackColor and ForeColor have no setter; colors change through the returned ColorFormat
        /// objects.
        /// </summary>
        ColorFormat BackColor { get; }
        void Background();
        int Creator { get; }
        bool Equals(object x);
        ColorFormat ForeColor { get; }
        int GetHashCode();
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        /// <summary>
        /// GradientStyle, GradientVariant and GradientDegree are read-only, so they are chosen only
        /// by passing them here; TwoColorGradient and PresetGradient take a style and variant but
        /// no Degree.
        /// </summary>
        void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
        object Parent { get; }
        MsoPatternType Pattern { get; }
        void Patterned(MsoPatternType Pattern);
        void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
        MsoPresetGradientType PresetGradientType { get; }
        MsoPresetTexture PresetTexture { get; }
        void PresetTextured(MsoPresetTexture PresetTexture);
        void Solid();
        string TextureName { get; }
        MsoTextureType TextureType { get; }
        float Transparency { get; set; }
        void TwoColorGradient(MsoGradientStyle Style, int Variant);
        MsoFillType Type { get; }
        object UnderlyingCOMObject { get; }
        void UserPicture(string PictureFile);
        void UserTextured(string TextureFile);
        MsoTriState Visible { get; set; }
    }
}
