using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoCalloutType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCalloutType")]
    public enum MsoCalloutType
    {
        /// <summary>
        /// msoCalloutMixed
        /// </summary>
        msoCalloutMixed = -2,
        /// <summary>
        /// msoCalloutOne
        /// </summary>
        msoCalloutOne = 1,
        /// <summary>
        /// msoCalloutTwo
        /// </summary>
        msoCalloutTwo = 2,
        /// <summary>
        /// msoCalloutThree
        /// </summary>
        msoCalloutThree = 3,
        /// <summary>
        /// msoCalloutFour
        /// </summary>
        msoCalloutFour = 4,
    }
}
