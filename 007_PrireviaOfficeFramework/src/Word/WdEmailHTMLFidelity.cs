/*
 * Fidelity levels 1 to 3 rising from Low to High; zero has no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEmailHTMLFidelity
    {
        wdEmailHTMLFidelityLow = 1,
        wdEmailHTMLFidelityMedium = 2,
        wdEmailHTMLFidelityHigh = 3,
    }
}
