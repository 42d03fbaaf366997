// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface XSLTransform
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        object Parent { get; }
        void Delete();
        string get_Alias(bool AllUsers);
        string get_Location(bool AllUsers);
        void set_Alias(bool AllUsers, string prop);
        void set_Location(bool AllUsers, string prop);
    }
}
