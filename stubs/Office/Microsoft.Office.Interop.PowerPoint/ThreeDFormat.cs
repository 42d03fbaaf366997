// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ThreeDFormat
    {
        object Application { get; }
        int Creator { get; }
        float Depth { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat ExtrusionColor { get; }
        dynamic ExtrusionColorType { get; set; }
        object Parent { get; }
        dynamic Perspective { get; set; }
        dynamic PresetExtrusionDirection { get; }
        dynamic PresetLightingDirection { get; set; }
        dynamic PresetLightingSoftness { get; set; }
        dynamic PresetMaterial { get; set; }
        dynamic PresetThreeDFormat { get; }
        float RotationX { get; set; }
        float RotationY { get; set; }
        dynamic Visible { get; set; }
        void IncrementRotationX(float Increment);
        void IncrementRotationY(float Increment);
        void ResetRotation();
        void SetExtrusionDirection(object PresetExtrusionDirection);
        void SetThreeDFormat(object PresetThreeDFormat);
    }
}
