/*
 * Path kinds numbered 0 to 15 consecutively, then wdBorderArtPath at 19, leaving 16 to 18 unnamed.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDefaultFilePath
    {
        wdDocumentsPath = 0,
        wdPicturesPath = 1,
        wdUserTemplatesPath = 2,
        wdWorkgroupTemplatesPath = 3,
        wdUserOptionsPath = 4,
        wdAutoRecoverPath = 5,
        wdToolsPath = 6,
        wdTutorialPath = 7,
        wdStartupPath = 8,
        wdProgramPath = 9,
        wdGraphicsFiltersPath = 10,
        wdTextConvertersPath = 11,
        wdProofingToolsPath = 12,
        wdTempFilePath = 13,
        wdCurrentFolderPath = 14,
        wdStyleGalleryPath = 15,
        /// <summary>
        /// Because of the gap, the highest value (19) exceeds the member count (17).
        /// </summary>
        wdBorderArtPath = 19,
    }
}
