using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoIconType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoIconType")]
    public enum MsoIconType
    {
        /// <summary>
        /// No icon.
        /// </summary>
        msoIconNone = 0,
        /// <summary>
        /// Alert icon.
        /// </summary>
        msoIconAlert = 2,
        /// <summary>
        /// Tip icon.
        /// </summary>
        msoIconTip = 3,
        /// <summary>
        /// msoIconAlertInfo
        /// </summary>
        msoIconAlertInfo = 4,
        /// <summary>
        /// msoIconAlertWarning
        /// </summary>
        msoIconAlertWarning = 5,
        /// <summary>
        /// msoIconAlertQuery
        /// </summary>
        msoIconAlertQuery = 6,
        /// <summary>
        /// msoIconAlertCritical
        /// </summary>
        msoIconAlertCritical = 7,
    }
}
