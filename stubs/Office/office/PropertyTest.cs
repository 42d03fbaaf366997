// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface PropertyTest
    {
        object Application { get; }
        dynamic Condition { get; }
        dynamic Connector { get; }
        int Creator { get; }
        string Name { get; }
        object SecondValue { get; }
        object Value { get; }
    }
}
