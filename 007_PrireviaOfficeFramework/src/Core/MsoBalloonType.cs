/*
 * Three balloon layouts, buttons, bullets or numbers, valued 0 to 2.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoBalloonType
	{
		msoBalloonTypeButtons = 0,
		msoBalloonTypeBullets = 1,
		msoBalloonTypeNumbers = 2
	}
}
