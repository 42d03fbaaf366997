// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ShadowFormat
    {
        object Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Excel.ColorFormat ForeColor { get; set; }
        global::Microsoft.Office.Core.MsoTriState Obscured { get; set; }
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        float Transparency { get; set; }
        global::Microsoft.Office.Core.MsoShadowType Type { get; set; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        void IncrementOffsetX(float Increment);
        void IncrementOffsetY(float Increment);
    }
}
