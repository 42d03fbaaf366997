// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface System
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string ComputerType { get; }
        global::Microsoft.Office.Interop.Word.WdCountry Country { get; }
        global::Microsoft.Office.Interop.Word.WdCountry CountryRegion { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdCursorType Cursor { get; set; }
        int FreeDiskSpace { get; }
        int HorizontalResolution { get; }
        string LanguageDesignation { get; }
        string MacintoshName { get; }
        bool MathCoprocessorInstalled { get; }
        string OperatingSystem { get; }
        object Parent { get; }
        string ProcessorType { get; }
        bool QuickDrawInstalled { get; }
        string Version { get; }
        int VerticalResolution { get; }
        void Connect(string Path, ref object Drive, ref object Password);
        string get_PrivateProfileString(string FileName, string Section, string Key);
        string get_ProfileString(string Section, string Key);
        void MSInfo();
        void set_PrivateProfileString(string FileName, string Section, string Key, string prop);
        void set_ProfileString(string Section, string Key, string prop);
    }
}
