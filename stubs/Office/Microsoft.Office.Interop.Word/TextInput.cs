// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TextInput
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        string Default { get; set; }
        string Format { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdTextFormFieldType Type { get; }
        bool Valid { get; }
        int Width { get; set; }
        void Clear();
        void EditType(global::Microsoft.Office.Interop.Word.WdTextFormFieldType p1, ref object Default, ref object Format, ref object Enabled);
    }
}
