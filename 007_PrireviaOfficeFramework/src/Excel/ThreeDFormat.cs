/*
 * Declares a shape's three-dimensional formatting: depth, extrusion colour, lighting softness,
 * material, perspective, X and Y rotation and visibility. As in TextEffectFormat, Application is
 * object and Creator is int.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface ThreeDFormat
    {
        object Application
        {
            get;
        }

        int Creator
        {
            get;
        }

        float Depth { get; set; }

        bool Equals(object x);

        ColorFormat ExtrusionColor { get; }

        Cog.MsoExtrusionColorType ExtrusionColorType { get; set; }

        int GetHashCode();

        /// <summary>
        /// IncrementRotationX and IncrementRotationY take a float Increment, while RotationX and
        /// RotationY can also be set directly.
        /// </summary>
        void IncrementRotationX(float Increment);

        void IncrementRotationY(float Increment);

        Cog.MsoTriState Perspective { get; set; }

        /// <summary>
        /// PresetExtrusionDirection has no setter. SetExtrusionDirection, which takes the same
        /// enum, is the member that receives a new value.
        /// </summary>
        Cog.MsoPresetExtrusionDirection PresetExtrusionDirection { get; }

        Cog.MsoPresetLightingSoftness PresetLightingSoftness { get; set; }

        Cog.MsoPresetMaterial PresetMaterial { get; set; }

        /// <summary>
        /// PresetThreeDFormat is read-only as well, and is paired with SetThreeDFormat in the same
        /// way.
        /// </summary>
        Cog.MsoPresetThreeDFormat PresetThreeDFormat { get; }

        float RotationX { get; set; }

        float RotationY { get; set; }

        void SetExtrusionDirection(Cog.MsoPresetExtrusionDirection PresetExtrusionDirection);

        void SetThreeDFormat(Cog.MsoPresetThreeDFormat PresetThreeDFormat);

        object UnderlyingCOMObject
        {
            get;
        }

        Cog.MsoTriState Visible { get; set; }
    }
}
