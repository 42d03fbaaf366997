// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ThreeDFormat
    {
        object Application { get; }
        int Creator { get; }
        float Depth { get; set; }
        global::Microsoft.Office.Interop.Excel.ColorFormat ExtrusionColor { get; }
        dynamic ExtrusionColorType { get; set; }
        dynamic Perspective { get; set; }
        dynamic PresetExtrusionDirection { get; }
        dynamic PresetLightingSoftness { get; set; }
        dynamic PresetMaterial { get; set; }
        dynamic PresetThreeDFormat { get; }
        float RotationX { get; set; }
        float RotationY { get; set; }
        dynamic Visible { get; set; }
        void IncrementRotationX(float p1);
        void IncrementRotationY(float p1);
        void SetExtrusionDirection(object PresetExtrusionDirection);
        void SetThreeDFormat(object PresetThreeDFormat);
    }
}
