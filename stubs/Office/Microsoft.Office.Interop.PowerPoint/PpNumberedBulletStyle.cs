// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpNumberedBulletStyle
    {
        ppBulletStyleMixed = -2,
        ppBulletAlphaLCPeriod = 0,
        ppBulletAlphaUCPeriod = 1,
        ppBulletArabicParenRight = 2,
        ppBulletArabicPeriod = 3,
        ppBulletRomanLCParenBoth = 4,
        ppBulletRomanLCParenRight = 5,
        ppBulletRomanLCPeriod = 6,
        ppBulletRomanUCPeriod = 7,
        ppBulletAlphaLCParenBoth = 8,
        ppBulletAlphaLCParenRight = 9,
        ppBulletAlphaUCParenBoth = 10,
        ppBulletAlphaUCParenRight = 11,
        ppBulletArabicParenBoth = 12,
        ppBulletArabicPlain = 13,
        ppBulletRomanUCParenBoth = 14,
        ppBulletRomanUCParenRight = 15,
    }
}
