// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface HeadingStyle
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        short Level { get; set; }
        object Parent { get; }
        object Style { get; set; }
        void Delete();
    }
}
