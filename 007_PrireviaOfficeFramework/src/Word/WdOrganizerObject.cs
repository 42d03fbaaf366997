namespace Prirevia.Office.Framework.Word
{
    public enum WdOrganizerObject
    {
        /// <summary>
        /// Zero is Styles, the default value. Values 0 to 3 have no gaps.
        /// </summary>
        wdOrganizerObjectStyles = 0,
        wdOrganizerObjectAutoText = 1,
        wdOrganizerObjectCommandBars = 2,
        wdOrganizerObjectProjectItems = 3
    }
}
