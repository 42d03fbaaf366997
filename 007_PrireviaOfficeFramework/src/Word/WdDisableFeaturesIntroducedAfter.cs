/*
 * Three values 0 to 2; wd70 is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDisableFeaturesIntroducedAfter
    {
        wd70 = 0,
        wd70FE = 1,
        wd80 = 2,
    }
}
