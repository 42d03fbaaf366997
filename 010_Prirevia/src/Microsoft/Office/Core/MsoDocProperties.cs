using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoDocProperties
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDocProperties")]
    public enum MsoDocProperties
    {
        /// <summary>
        /// msoPropertyTypeNumber
        /// </summary>
        msoPropertyTypeNumber = 1,
        /// <summary>
        /// msoPropertyTypeBoolean
        /// </summary>
        msoPropertyTypeBoolean = 2,
        /// <summary>
        /// msoPropertyTypeDate
        /// </summary>
        msoPropertyTypeDate = 3,
        /// <summary>
        /// msoPropertyTypeString
        /// </summary>
        msoPropertyTypeString = 4,
        /// <summary>
        /// msoPropertyTypeFloat
        /// </summary>
        msoPropertyTypeFloat = 5,
    }
}
