// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface BulletFormat
    {
        global::Microsoft.Office.Interop.PowerPoint.Application @Application { get; }
        int @Character { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Font @Font { get; }
        int @Number { get; }
        object @Parent { get; }
        float @RelativeSize { get; set; }
        int @StartValue { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpNumberedBulletStyle @Style { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpBulletType @Type { get; set; }
        global::Microsoft.Office.Core.MsoTriState @UseTextColor { get; set; }
        global::Microsoft.Office.Core.MsoTriState @UseTextFont { get; set; }
        global::Microsoft.Office.Core.MsoTriState @Visible { get; set; }
        void @Picture(string Picture);
    }
}
