// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface CommandEffect
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        string Command { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.MsoAnimCommandType Type { get; set; }
    }
}
