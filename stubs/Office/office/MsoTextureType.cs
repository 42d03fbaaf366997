// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public enum MsoTextureType
    {
        msoTexturePreset = 1,
        msoTextureUserDefined = 2,
        msoTextureTypeMixed = -2,
    }
}
