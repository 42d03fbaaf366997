// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Font
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState AutoRotateNumbers { get; set; }
        float BaselineOffset { get; set; }
        global::Microsoft.Office.Core.MsoTriState Bold { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat Color { get; }
        global::Microsoft.Office.Core.MsoTriState Embeddable { get; }
        global::Microsoft.Office.Core.MsoTriState Embedded { get; }
        global::Microsoft.Office.Core.MsoTriState Emboss { get; set; }
        global::Microsoft.Office.Core.MsoTriState Italic { get; set; }
        string Name { get; set; }
        string NameAscii { get; set; }
        string NameComplexScript { get; set; }
        string NameFarEast { get; set; }
        string NameOther { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoTriState Shadow { get; set; }
        float Size { get; set; }
        global::Microsoft.Office.Core.MsoTriState Subscript { get; set; }
        global::Microsoft.Office.Core.MsoTriState Superscript { get; set; }
        global::Microsoft.Office.Core.MsoTriState Underline { get; set; }
    }
}
