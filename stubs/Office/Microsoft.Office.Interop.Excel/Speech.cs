// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Speech
    {
        global::Microsoft.Office.Interop.Excel.XlSpeakDirection Direction { get; set; }
        bool SpeakCellOnEnter { get; set; }
        void Speak(string Text, object SpeakAsync, object SpeakXML, object Purge);
    }
}
