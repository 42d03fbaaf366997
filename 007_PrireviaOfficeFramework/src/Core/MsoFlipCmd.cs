/*
 * Flip direction: 0 horizontal, which is the default, or 1 vertical.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFlipCmd
	{
		msoFlipHorizontal = 0,
		msoFlipVertical = 1
	}
}
