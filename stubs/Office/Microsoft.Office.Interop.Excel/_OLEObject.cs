// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface _OLEObject
    {
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Select(object Replace);
        object Verb(global::Microsoft.Office.Interop.Excel.XlOLEVerb p1);
    }
}
