using System;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Flags values are powers of two, so they can be combined; for example, Excel | Word = 3.
    /// </summary>
    [Flags]
    public enum OfficeAppType
    {
        None = 0,
        Excel = 1,
        Word = 2,
        Outlook = 4,
        PowerPoint = 8,
    }

    /// <summary>
    /// The numbers are the major versions themselves. There is no value 13.
    /// </summary>
    public enum OfficeAppVersion
    {
        None = 0,
        OFFICE10 = 10,
        OFFICE11 = 11,
        OFFICE12 = 12,
        OFFICE14 = 14,
        OFFICE15 = 15,
        OFFICE16 = 16,
    }
}
