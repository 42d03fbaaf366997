/*
 * Two automatic versioning settings; Versions.AutoVersion reads and writes this type.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdAutoVersions
    {
        wdAutoVersionOff = 0,
        wdAutoVersionOnClose = 1,
    }
}
