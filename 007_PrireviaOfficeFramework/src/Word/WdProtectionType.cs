namespace Prirevia.Office.Framework.Word
{
    public enum WdProtectionType
    {
        /// <summary>
        /// -1 is no protection. Zero already allows only revisions.
        /// </summary>
        wdNoProtection = -1,
        wdAllowOnlyRevisions = 0,
        wdAllowOnlyComments = 1,
        wdAllowOnlyFormFields = 2,
        wdAllowOnlyReading = 3
    }
}
