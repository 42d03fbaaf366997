namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// ppSchemeColorMixed is -2 and ppNotSchemeColor is 0. The named colours run from 1 to 8.
    /// </summary>
    public enum PpColorSchemeIndex
    {
        ppSchemeColorMixed = -2,
        ppNotSchemeColor = 0,
        ppBackground = 1,
        ppForeground = 2,
        ppShadow = 3,
        ppTitle = 4,
        ppFill = 5,
        ppAccent1 = 6,
        ppAccent2 = 7,
        ppAccent3 = 8
    }
}
