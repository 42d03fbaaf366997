namespace Prirevia.Office.Framework.Word
{
    public enum WdMailMergeDestination
    {
        /// <summary>
        /// Zero is new document, which is also the default value of this enum.
        /// </summary>
        wdSendToNewDocument = 0,
        wdSendToPrinter = 1,
        wdSendToEmail = 2,
        wdSendToFax = 3
    }
}
