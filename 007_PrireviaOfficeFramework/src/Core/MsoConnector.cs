/*
 * Logical connector where And is set to 1, so Or implicitly takes 2.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoConnector
	{
		msoConnectorAnd = 1,
		msoConnectorOr
	}
}
