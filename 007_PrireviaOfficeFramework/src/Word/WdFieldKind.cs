namespace Prirevia.Office.Framework.Word
{
    public enum WdFieldKind
    {
        /// <summary>
        /// Zero is None, so default(WdFieldKind) means no kind.
        /// </summary>
        wdFieldKindNone = 0,
        wdFieldKindHot = 1,
        wdFieldKindWarm = 2,
        wdFieldKindCold = 3
    }
}
