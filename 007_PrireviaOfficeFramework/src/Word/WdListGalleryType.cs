namespace Prirevia.Office.Framework.Word
{
    public enum WdListGalleryType
    {
        /// <summary>
        /// Starts at 1, so zero, the default value, names no gallery.
        /// </summary>
        wdBulletGallery = 1,
        wdNumberGallery = 2,
        wdOutlineNumberGallery = 3
    }
}
