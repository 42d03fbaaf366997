/*
 * Four enclosure shapes 0 to 3; the default zero is wdEnclosureCircle.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEnclosureType
    {
        wdEnclosureCircle = 0,
        wdEnclosureSquare = 1,
        wdEnclosureTriangle = 2,
        wdEnclosureDiamond = 3,
    }
}
