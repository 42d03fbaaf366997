// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlMSApplication
    {
        xlMicrosoftWord = 1,
        xlMicrosoftPowerPoint = 2,
        xlMicrosoftMail = 3,
        xlMicrosoftAccess = 4,
        xlMicrosoftFoxPro = 5,
        xlMicrosoftProject = 6,
        xlMicrosoftSchedulePlus = 7,
    }
}
