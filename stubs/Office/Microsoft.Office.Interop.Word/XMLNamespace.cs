// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface XMLNamespace
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        object Parent { get; }
        string URI { get; }
        global::Microsoft.Office.Interop.Word.XSLTransforms XSLTransforms { get; }
        void AttachToDocument(ref object Document);
        void Delete();
        string get_Alias(bool AllUsers);
        global::Microsoft.Office.Interop.Word.XSLTransform get_DefaultTransform(bool AllUsers);
        string get_Location(bool AllUsers);
        void set_Alias(bool AllUsers, string prop);
        void set_DefaultTransform(bool AllUsers, global::Microsoft.Office.Interop.Word.XSLTransform p2);
        void set_Location(bool AllUsers, string prop);
    }
}
