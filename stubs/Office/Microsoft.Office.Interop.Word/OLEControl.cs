// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface OLEControl : global::Microsoft.Office.Interop.Word.OCXEvents_Event
    {
        string AltHTML { get; set; }
        object Automation { get; }
        float Height { get; set; }
        float Left { get; set; }
        string Name { get; set; }
        float Top { get; set; }
        float Width { get; set; }
        void Activate();
        void Copy();
        void Cut();
        void Delete();
        void Select();
    }
}
