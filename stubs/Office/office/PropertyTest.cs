// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface PropertyTest
    {
        object Application { get; }
        global::Microsoft.Office.Core.MsoCondition Condition { get; }
        global::Microsoft.Office.Core.MsoConnector Connector { get; }
        int Creator { get; }
        string Name { get; }
        object SecondValue { get; }
        object Value { get; }
    }
}
