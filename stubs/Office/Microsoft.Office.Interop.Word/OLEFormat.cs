// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface OLEFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string ClassType { get; set; }
        int Creator { get; }
        bool DisplayAsIcon { get; set; }
        int IconIndex { get; set; }
        string IconLabel { get; set; }
        string IconName { get; set; }
        string IconPath { get; }
        string Label { get; }
        object Object { get; }
        object Parent { get; }
        bool PreserveFormattingOnUpdate { get; set; }
        string ProgID { get; }
        void Activate();
        void ActivateAs(string ClassType);
        void ConvertTo(ref object ClassType, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel);
        void DoVerb(ref object VerbIndex);
        void Edit();
        void Open();
    }
}
