/*
 * Three bar kinds: 0 normal, which is the default, then menu bar and popup.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoBarType
	{
		msoBarTypeNormal = 0,
		msoBarTypeMenuBar = 1,
		msoBarTypePopup = 2
	}
}
