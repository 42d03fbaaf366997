namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Auto is zero; Yes and No follow as one and two.
    /// </summary>
    public enum WdScrollbarType
    {
        wdScrollbarTypeAuto = 0,
        wdScrollbarTypeYes = 1,
        wdScrollbarTypeNo = 2
    }
}
