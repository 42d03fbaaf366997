// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface HangulHanjaConversionDictionaries : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Dictionary ActiveCustomDictionary { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Dictionary BuiltinDictionary { get; }
        int Count { get; }
        int Creator { get; }
        int Maximum { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Dictionary Add(string FileName);
        void ClearAll();
        global::Microsoft.Office.Interop.Word.Dictionary Item(ref object Index);
    }
}
