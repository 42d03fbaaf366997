// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public enum MsoPresetMaterial
    {
        msoPresetMaterialMixed = -2,
        msoMaterialMatte = 1,
        msoMaterialPlastic = 2,
        msoMaterialMetal = 3,
        msoMaterialWireFrame = 4,
        msoMaterialMatte2 = 5,
        msoMaterialPlastic2 = 6,
        msoMaterialMetal2 = 7,
        msoMaterialWarmMatte = 8,
        msoMaterialTranslucentPowder = 9,
        msoMaterialPowder = 10,
        msoMaterialDarkEdge = 11,
        msoMaterialSoftEdge = 12,
        msoMaterialClear = 13,
        msoMaterialFlat = 14,
        msoMaterialSoftMetal = 15,
    }
}
