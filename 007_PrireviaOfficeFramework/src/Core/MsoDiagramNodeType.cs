/*
 * Diagram node kinds: 1 for a regular node and 2 for an assistant, and zero has no name.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoDiagramNodeType
	{
		msoDiagramNode = 1,
		msoDiagramAssistant = 2
	}
}
