// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Tags
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        void Add(string Name, string Value);
        void AddBinary(string Name, string FilePath);
        int BinaryValue(string Name);
        void Delete(string Name);
        global::System.Collections.IEnumerator GetEnumerator();
        string Name(int Index);
        string Value(int Index);
        string this[string Name] { get; }
    }
}
