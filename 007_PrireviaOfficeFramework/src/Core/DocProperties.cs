namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Enum wrapper for MsoDocProperties values.
    /// </summary>
    public enum DocProperties
    {
        /// <summary>
        /// Values match the document property types of the automation library, so they must not be
        /// renumbered.
        /// </summary>
        offPropertyTypeNumber = 1,
        offPropertyTypeBoolean = 2,
        offPropertyTypeDate = 3,
        offPropertyTypeString = 4,
        offPropertyTypeFloat = 5,
    }
}
