// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Font
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic AutoRotateNumbers { get; set; }
        float BaselineOffset { get; set; }
        dynamic Bold { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat Color { get; }
        dynamic Embeddable { get; }
        dynamic Embedded { get; }
        dynamic Emboss { get; set; }
        dynamic Italic { get; set; }
        string Name { get; set; }
        string NameAscii { get; set; }
        string NameComplexScript { get; set; }
        string NameFarEast { get; set; }
        string NameOther { get; set; }
        object Parent { get; }
        dynamic Shadow { get; set; }
        float Size { get; set; }
        dynamic Subscript { get; set; }
        dynamic Superscript { get; set; }
        dynamic Underline { get; set; }
    }
}
