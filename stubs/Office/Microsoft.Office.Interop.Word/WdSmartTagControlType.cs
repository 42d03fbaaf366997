// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public enum WdSmartTagControlType
    {
        wdControlSmartTag = 1,
        wdControlLink = 2,
        wdControlHelp = 3,
        wdControlHelpURL = 4,
        wdControlSeparator = 5,
        wdControlButton = 6,
        wdControlLabel = 7,
        wdControlImage = 8,
        wdControlCheckbox = 9,
        wdControlTextbox = 10,
        wdControlListbox = 11,
        wdControlCombo = 12,
        wdControlActiveX = 13,
        wdControlDocumentFragment = 14,
        wdControlDocumentFragmentURL = 15,
        wdControlRadioGroup = 16,
    }
}
