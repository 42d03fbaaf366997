// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface LanguageSettings
    {
        object Application { get; }
        int Creator { get; }
        object Parent { get; }
        int get_LanguageID(global::Microsoft.Office.Core.MsoAppLanguageID p1);
        bool get_LanguagePreferredForEditing(global::Microsoft.Office.Core.MsoLanguageID p1);
    }
}
