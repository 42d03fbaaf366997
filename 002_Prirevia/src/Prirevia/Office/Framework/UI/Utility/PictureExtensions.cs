using System.Drawing;

namespace Prirevia.Office.Framework.UI.Utility
{
    /// <summary>
    /// PictureConverter's conversion as an extension on Image, as the ribbon callbacks call it.
    /// </summary>
    public static class PictureExtensions
    {
        public static stdole.IPictureDisp ImageToPictureDisp(this Image image)
        {
            return PictureConverter.ImageToPictureDisp(image);
        }
    }
}
