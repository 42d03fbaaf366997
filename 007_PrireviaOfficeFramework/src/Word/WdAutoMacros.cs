/*
 * Six automatic macro kinds numbered consecutively from 0, wdAutoExec first.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdAutoMacros
    {
        wdAutoExec = 0,
        wdAutoNew = 1,
        wdAutoOpen = 2,
        wdAutoClose = 3,
        wdAutoExit = 4,
        wdAutoSync = 5,
    }
}
