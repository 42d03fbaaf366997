/*
 * Declares how a fill is painted. Get-only properties report the fill type, gradient, pattern and
 * texture, while methods such as Solid, Patterned, OneColorGradient, TwoColorGradient,
 * PresetGradient, PresetTextured, UserPicture and UserTextured change them. ForeColor, BackColor,
 * Transparency and Visible can be set directly.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    public interface FillFormat
    {
        object Application { get; }
        ColorFormat BackColor { get; set; }
        void Background();
        int Creator { get; }
        bool Equals(object x);
        ColorFormat ForeColor { get; set; }
        int GetHashCode();
        /// <summary>
        /// The gradient properties have no setters, so a gradient can change only through a method
        /// call.
        /// </summary>
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        /// <summary>
        /// Style, variant and degree are passed together in one call.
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
