// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Script
    {
        object Application { get; }
        int Creator { get; }
        string Extended { get; set; }
        string Id { get; set; }
        global::Microsoft.Office.Core.MsoScriptLanguage Language { get; set; }
        global::Microsoft.Office.Core.MsoScriptLocation Location { get; }
        object Parent { get; }
        string ScriptText { get; set; }
        object Shape { get; }
        void Delete();
    }
}
