namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only 2 and -4147 are valid; a default value of 0 matches neither.
    /// </summary>
    public enum XlCopyPictureFormat
    {
        xlBitmap = 2,
        xlPicture = -4147
    }
}
