/*
 * Declares the Office host application kinds and the Office versions.
 */
using System;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Each host is a distinct power of two, so sets combine by OR; for example, Excel | Word = 3.
    /// The aliases reuse those bits, so XLS and XLSX are both Excel.
    /// </summary>
    [Flags]
    public enum OfficeAppType
    {
        None = 0,
        Excel = 1,
        Word = 2,
        Outlook = 4,
        PowerPoint = 8,
        ProjectNet = 16,
        // Other names for the same hosts, as the parts use them.
        Unknown = None, WORD = Word, WPT = Word, Powerpoint = PowerPoint, Ppt = PowerPoint, XLS = Excel, XLSX = Excel,
    }

    /// <summary>
    /// Each value equals the number in its OFFICEnn name, with no 13, and every alias below
    /// resolves to one of those six values.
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
        // The same versions under the names the parts use.
        VERSION_XP = OFFICE10, Ver10 = OFFICE10, EXCEL10 = OFFICE10, Excel2002 = OFFICE10, Office2002 = OFFICE10,
        Ver11 = OFFICE11, EXCEL11 = OFFICE11, Excel2003 = OFFICE11, Office2003 = OFFICE11,
        Version12 = OFFICE12, VERSION_2007 = OFFICE12, Office2007 = OFFICE12, Office_2007 = OFFICE12, PowerPoint2007 = OFFICE12, eVersion2007 = OFFICE12,
        Office2010 = OFFICE14, eVersion2010 = OFFICE14,
        Office2013 = OFFICE15, Excel_2013 = OFFICE15, eVersion2013 = OFFICE15,
        eVersion2016 = OFFICE16,
    }
}
