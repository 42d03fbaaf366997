// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface OLEFormat
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpFollowColors FollowColors { get; set; }
        object Object { get; }
        global::Microsoft.Office.Interop.PowerPoint.ObjectVerbs ObjectVerbs { get; }
        object Parent { get; }
        string ProgID { get; }
        void Activate();
        void DoVerb(int Index);
    }
}
