// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface MailingLabel
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.CustomLabels CustomLabels { get; }
        string DefaultLabelName { get; set; }
        global::Microsoft.Office.Interop.Word.WdPaperTray DefaultLaserTray { get; set; }
        bool DefaultPrintBarCode { get; set; }
        object Parent { get; }
        bool Vertical { get; set; }
        /// <summary>
        /// Every ref argument is required here; Word's interop marks them all optional.
        /// </summary>
        global::Microsoft.Office.Interop.Word.Document CreateNewDocument(ref object Name, ref object Address, ref object AutoText, ref object ExtractAddress, ref object LaserTray, ref object PrintEPostageLabel, ref object Vertical);
        global::Microsoft.Office.Interop.Word.Document CreateNewDocument2000(ref object Name, ref object Address, ref object AutoText, ref object ExtractAddress, ref object LaserTray);
        void LabelOptions();
        void PrintOut(ref object Name, ref object Address, ref object ExtractAddress, ref object LaserTray, ref object SingleLabel, ref object Row, ref object Column, ref object PrintEPostageLabel, ref object Vertical);
        void PrintOut2000(ref object Name, ref object Address, ref object ExtractAddress, ref object LaserTray, ref object SingleLabel, ref object Row, ref object Column);
    }
}
