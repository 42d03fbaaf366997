namespace Prirevia.Office.Framework.Word
{
    public enum WdListType
    {
        /// <summary>
        /// Zero is no numbering, and values 0 to 6 have no gaps.
        /// </summary>
        wdListNoNumbering = 0,
        wdListListNumOnly = 1,
        wdListBullet = 2,
        wdListSimpleNumbering = 3,
        wdListOutlineNumbering = 4,
        wdListMixedNumbering = 5,
        wdListPictureBullet = 6
    }
}
