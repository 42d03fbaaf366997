// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface DocumentProperty
    {
        object Application { get; }
        int Creator { get; }
        string LinkSource { get; set; }
        bool LinkToContent { get; set; }
        string Name { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoDocProperties Type { get; set; }
        object Value { get; set; }
        void Delete();
    }
}
