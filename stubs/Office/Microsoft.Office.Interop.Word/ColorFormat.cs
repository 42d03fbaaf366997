// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface ColorFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Black { get; set; }
        int Creator { get; }
        int Cyan { get; set; }
        int Magenta { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Core.MsoTriState OverPrint { get; set; }
        object Parent { get; }
        int RGB { get; set; }
        int SchemeColor { get; set; }
        float TintAndShade { get; set; }
        global::Microsoft.Office.Core.MsoColorType Type { get; }
        int Yellow { get; set; }
        void SetCMYK(int Cyan, int Magenta, int Yellow, int Black);
        float get_Ink(int Index);
        void set_Ink(int Index, float value);
    }
}
