namespace Prirevia.Office.Framework.Core
{
    public enum MsoOLEMenuGroup
    {
        /// <summary>
        /// None is -1, while the groups count from 0 to 5.
        /// </summary>
        msoOLEMenuGroupNone = -1,
        msoOLEMenuGroupFile = 0,
        msoOLEMenuGroupEdit = 1,
        msoOLEMenuGroupContainer = 2,
        msoOLEMenuGroupObject = 3,
        msoOLEMenuGroupWindow = 4,
        msoOLEMenuGroupHelp = 5
    }
}
