// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public enum MsoConnectorType
    {
        msoConnectorStraight = 1,
        msoConnectorElbow = 2,
        msoConnectorCurve = 3,
        msoConnectorTypeMixed = -2,
    }
}
