/*
 * Control kinds that can appear in a smart tag, numbered 1 to 14 without gaps, in this order:
 * smart tag, link, help, help URL, separator, button, label, image, checkbox, textbox, listbox,
 * combo, ActiveX and radio group.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSmartTagControlType
	{
		xlSmartTagControlSmartTag = 1,
		xlSmartTagControlLink = 2,
		xlSmartTagControlHelp = 3,
		xlSmartTagControlHelpURL = 4,
		xlSmartTagControlSeparator = 5,
		xlSmartTagControlButton = 6,
		xlSmartTagControlLabel = 7,
		xlSmartTagControlImage = 8,
		xlSmartTagControlCheckbox = 9,
		xlSmartTagControlTextbox = 10,
		xlSmartTagControlListbox = 11,
		xlSmartTagControlCombo = 12,
		xlSmartTagControlActiveX = 13,
		xlSmartTagControlRadioGroup = 14
	}
}
