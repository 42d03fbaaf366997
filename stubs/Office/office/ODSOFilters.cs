// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ODSOFilters
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        void Add(string Column, global::Microsoft.Office.Core.MsoFilterComparison p2, global::Microsoft.Office.Core.MsoFilterConjunction p3, string bstrCompareTo, bool DeferUpdate);
        void Delete(int Index, bool DeferUpdate);
        object Item(int Index);
    }
}
