// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ODSOFilter
    {
        object Application { get; }
        string Column { get; set; }
        string CompareTo { get; set; }
        global::Microsoft.Office.Core.MsoFilterComparison Comparison { get; set; }
        global::Microsoft.Office.Core.MsoFilterConjunction Conjunction { get; set; }
        int Creator { get; }
        int Index { get; }
        object Parent { get; }
    }
}
