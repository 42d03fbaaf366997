/*
 * Contract for three-dimensional formatting of a shape: depth, extrusion colour and direction,
 * lighting, material, perspective and rotation. Several presets are set only through methods, so
 * their getter-only properties report state while the methods change it.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface ThreeDFormat
    {
        Application Application { get; }
        int Creator { get; }
        float Depth { get; set; }
        bool Equals(object x);
        ColorFormat ExtrusionColor { get; }
        MsoExtrusionColorType ExtrusionColorType { get; set; }
        int GetHashCode();
        /// <summary>
        /// Adds Increment to the current rotation; assigning RotationX or RotationY sets an
        /// absolute value instead.
        /// </summary>
        void IncrementRotationX(float Increment);
        void IncrementRotationY(float Increment);
        object Parent { get; }
        MsoTriState Perspective { get; set; }
        /// <summary>
        /// Getter-only; change it with SetExtrusionDirection.
        /// </summary>
        MsoPresetExtrusionDirection PresetExtrusionDirection { get; }
        MsoPresetLightingDirection PresetLightingDirection { get; set; }
        MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
        MsoPresetMaterial PresetMaterial { get; set; }
        /// <summary>
        /// Getter-only; change it with SetThreeDFormat.
        /// </summary>
        MsoPresetThreeDFormat PresetThreeDFormat { get; }
        /// <summary>
        /// Resets both rotations, where the Increment methods and the setters change one axis at a
        /// time.
        /// </summary>
        void ResetRotation();
        float RotationX { get; set; }
        float RotationY { get; set; }
        void SetExtrusionDirection(MsoPresetExtrusionDirection PresetExtrusionDirection);
        void SetThreeDFormat(MsoPresetThreeDFormat PresetThreeDFormat);
        object UnderlyingCOMObject { get; }
        MsoTriState Visible { get; set; }
    }
}
