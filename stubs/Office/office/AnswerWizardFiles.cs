// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface AnswerWizardFiles
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        void Add(string FileName);
        void Delete(string FileName);
        string this[int Index] { get; }
    }
}
