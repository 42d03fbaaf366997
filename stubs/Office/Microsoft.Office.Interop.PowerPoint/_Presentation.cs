// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface _Presentation
    {
        void AddBaseline(string FileName);
        void CheckIn(bool SaveChanges, object Comments, object MakePublic);
        void Export(string Path, string FilterName, int ScaleWidth, int ScaleHeight);
        void FollowHyperlink(string Address, string SubAddress, bool NewWindow, bool AddHistory, string ExtraInfo, global::Microsoft.Office.Core.MsoExtraInfoMethod p6, string HeaderInfo);
        void PrintOut(int From, int To, string PrintToFile, int Copies, global::Microsoft.Office.Core.MsoTriState p5);
        void ReplyWithChanges(bool ShowMessage);
        void SaveAs(string FileName, global::Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType p2, global::Microsoft.Office.Core.MsoTriState p3);
        void SaveCopyAs(string FileName, global::Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType p2, global::Microsoft.Office.Core.MsoTriState p3);
        void SendFaxOverInternet(string Recipients, string Subject, bool ShowMessage);
        void SendForReview(string Recipients, string Subject, bool ShowMessage, object IncludeAttachment);
    }
}
