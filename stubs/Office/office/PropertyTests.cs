// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface PropertyTests : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        void Add(string Name, object Condition, object Value, object SecondValue, object Connector);
        void Remove(int Index);
        global::Microsoft.Office.Core.PropertyTest this[int Index] { get; }
    }
}
