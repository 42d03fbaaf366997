// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ThreeDFormat
    {
        object Application { get; }
        int Creator { get; }
        float Depth { get; set; }
        global::Microsoft.Office.Core.ColorFormat ExtrusionColor { get; }
        global::Microsoft.Office.Core.MsoExtrusionColorType ExtrusionColorType { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoTriState Perspective { get; set; }
        global::Microsoft.Office.Core.MsoPresetExtrusionDirection PresetExtrusionDirection { get; }
        global::Microsoft.Office.Core.MsoPresetLightingDirection PresetLightingDirection { get; set; }
        global::Microsoft.Office.Core.MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
        global::Microsoft.Office.Core.MsoPresetMaterial PresetMaterial { get; set; }
        global::Microsoft.Office.Core.MsoPresetThreeDFormat PresetThreeDFormat { get; }
        float RotationX { get; set; }
        float RotationY { get; set; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        void IncrementRotationX(float Increment);
        void IncrementRotationY(float Increment);
        void ResetRotation();
        void SetExtrusionDirection(global::Microsoft.Office.Core.MsoPresetExtrusionDirection p1);
        void SetThreeDFormat(global::Microsoft.Office.Core.MsoPresetThreeDFormat p1);
    }
}
