/*
 * Subscription format; text and picture codes equal xlText and xlMarkerStylePicture.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSubscribeToFormat
	{
		xlSubscribeToText = -4158,
		xlSubscribeToPicture = -4147
	}
}
