/*
 * Declares a chart fill contract in which every style property is read-only. Fills are chosen by
 * calling Solid, Patterned, OneColorGradient, TwoColorGradient, PresetGradient, UserPicture or
 * UserTextured, and Visible is the only settable property.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface ChartFillFormat
    {
        Application Application { get; }
        /// <summary>
        /// BackColor and ForeColor return ChartColorFormat, whose RGB is read-only; SchemeColor is
        /// its settable member.
        /// </summary>
        ChartColorFormat BackColor { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        ChartColorFormat ForeColor { get; }
        int GetHashCode();
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        /// <summary>
        /// OneColorGradient takes Style, Variant and a float Degree, while TwoColorGradient takes
        /// only Style and Variant.
        /// </summary>
        void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
        MsoPatternType Pattern { get; }
        void Patterned(MsoPatternType Pattern);
        void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
        MsoPresetGradientType PresetGradientType { get; }
        void Solid();
        string TextureName { get; }
        MsoTextureType TextureType { get; }
        void TwoColorGradient(MsoGradientStyle Style, int Variant);
        MsoFillType Type { get; }
        object UnderlyingCOMObject { get; }
        void UserPicture(object PictureFile, object PictureFormat, object PictureStackUnit, object PicturePlacement);
        void UserTextured(string TextureFile);
        MsoTriState Visible { get; set; }
    }
}
