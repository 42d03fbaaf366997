// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        object get_Caller(object Index);
        object get_ClipboardFormats(object Index);
        object get_FileConverters(object Index1, object Index2);
        object get_International(object Index);
        object get_PreviousSelections(object Index);
        global::Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2);
        object get_RegisteredFunctions(object Index1, object Index2);
    }
}
