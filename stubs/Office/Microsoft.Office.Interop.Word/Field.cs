// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Field
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Range Code { get; set; }
        int Creator { get; }
        string Data { get; set; }
        int Index { get; }
        global::Microsoft.Office.Interop.Word.InlineShape InlineShape { get; }
        global::Microsoft.Office.Interop.Word.WdFieldKind Kind { get; }
        global::Microsoft.Office.Interop.Word.LinkFormat LinkFormat { get; }
        bool Locked { get; set; }
        global::Microsoft.Office.Interop.Word.Field Next { get; }
        global::Microsoft.Office.Interop.Word.OLEFormat OLEFormat { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Field Previous { get; }
        global::Microsoft.Office.Interop.Word.Range Result { get; set; }
        bool ShowCodes { get; set; }
        global::Microsoft.Office.Interop.Word.WdFieldType Type { get; }
        void Copy();
        void Cut();
        void Delete();
        void DoClick();
        void Select();
        void Unlink();
        bool Update();
        void UpdateSource();
    }
}
