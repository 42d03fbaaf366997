/*
 * Connector shapes straight, elbow and curve as 1 to 3, plus -2 for mixed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoConnectorType
	{
		msoConnectorStraight = 1,
		msoConnectorElbow = 2,
		msoConnectorCurve = 3,
		msoConnectorTypeMixed = -2 // 0xFFFFFFFE
	}
}
