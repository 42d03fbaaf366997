/*
 * Six diagram layouts valued 1 to 6, plus -2 for a mixed selection.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoDiagramType
	{
		msoDiagramOrgChart = 1,
		msoDiagramCycle = 2,
		msoDiagramRadial = 3,
		msoDiagramPyramid = 4,
		msoDiagramVenn = 5,
		msoDiagramTarget = 6,
		msoDiagramMixed = -2 // 0xFFFFFFFE
	}
}
