// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface CheckBox
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool AutoSize { get; set; }
        int Creator { get; }
        bool Default { get; set; }
        object Parent { get; }
        float Size { get; set; }
        bool Valid { get; }
        bool Value { get; set; }
    }
}
