using System;

namespace Prirevia.DALBENOR.CommonUI
{
    /// <summary>
    /// Message box Type specifies multiple encompassing
    /// message responses.
    /// </summary>
    public enum MessageBoxType
    {

        /// <summary>
        /// Abort - Retry - Ignore
        /// </summary>
        Abort_Retry_Ignore = 1,

        /// <summary>
        /// OK
        /// </summary>
        OK = 2,

        /// <summary>
        /// OK - Cancel
        /// </summary>
        OK_Cancel = 3,

        /// <summary>
        /// Retry - Cancel
        /// </summary>
        Retry_Cancel = 4,

        /// <summary>
        /// Yes - No
        /// </summary>
        Yes_No = 5,

        /// <summary>
        /// Yes - No - Cancel
        /// </summary>
        Yes_No_Cancel = 6
    }

    /// <summary>
    /// The MessageResponse 
    /// </summary>
    public enum MessageResponse
    {

        /// <summary>
        /// ABORT action.
        /// </summary>
        ABORT = 1,



        /// <summary>
        /// CANCEL action.
        /// </summary>
        CANCEL = 2,


        /// <summary>
        /// IGNORE action.
        /// </summary>
        IGNORE = 3,

        /// <summary>
        /// NO action.
        /// </summary>
        NO = 4,

        /// <summary>
        /// OK action.
        /// </summary>
        OK = 5,

        /// <summary>
        /// RETRY action.
        /// </summary>
        RETRY = 6,

        /// <summary>
        /// Yes action.
        /// </summary>
        YES = 7,

        /// <summary>
        /// NONE action.
        /// </summary>
        NONE = 8,


    }
}
