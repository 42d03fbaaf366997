/*
 * Filter joining: 0 for And, which is the default, or 1 for Or.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFilterConjunction
	{
		msoFilterConjunctionAnd = 0,
		msoFilterConjunctionOr = 1
	}
}
