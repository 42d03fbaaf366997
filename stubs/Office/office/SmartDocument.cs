// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SmartDocument
    {
        object Application { get; }
        int Creator { get; }
        string SolutionID { get; set; }
        string SolutionURL { get; set; }
        void PickSolution(bool ConsiderAllSchemas);
        void RefreshPane();
    }
}
