// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Presentations : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Presentation Add(global::Microsoft.Office.Core.MsoTriState p1);
        bool CanCheckOut(string FileName);
        void CheckOut(string FileName);
        global::Microsoft.Office.Interop.PowerPoint.Presentation Open(string FileName, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoTriState p3, global::Microsoft.Office.Core.MsoTriState p4);
        global::Microsoft.Office.Interop.PowerPoint.Presentation OpenOld(string FileName, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoTriState p3, global::Microsoft.Office.Core.MsoTriState p4);
        global::Microsoft.Office.Interop.PowerPoint.Presentation this[object Index] { get; }
    }
}
