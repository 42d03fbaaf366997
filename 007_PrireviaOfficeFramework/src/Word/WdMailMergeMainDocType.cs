namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Directory and Catalog share 3.
    /// </summary>
    public enum WdMailMergeMainDocType
    {
        wdNotAMergeDocument = -1,
        wdFormLetters = 0,
        wdMailingLabels = 1,
        wdEnvelopes = 2,
        /// <summary>
        /// ToString on 3 may return either name, so compare by value, not by name.
        /// </summary>
        wdCatalog = 3,
        wdDirectory = 3,
        wdEMail = 4,
        wdFax = 5
    }
}
