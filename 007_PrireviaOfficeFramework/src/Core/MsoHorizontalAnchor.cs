namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// -2 is the mixed value, and there is no member for 0.
    /// </summary>
    public enum MsoHorizontalAnchor
    {
        msoHorizontalAnchorMixed = -2,
        msoAnchorNone = 1,
        msoAnchorCenter = 2
    }
}
