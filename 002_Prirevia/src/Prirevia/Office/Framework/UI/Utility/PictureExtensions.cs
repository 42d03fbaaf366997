using System.Drawing;

namespace Prirevia.Office.Framework.UI.Utility
{
    /// <summary>
    /// PictureConverter's conversion as an extension on Image, giving the picture type the ribbon
    /// callbacks return.
    /// </summary>
    public static class PictureExtensions
    {
        public static stdole.IPictureDisp ImageToPictureDisp(this Image image)
        {
            return (stdole.IPictureDisp)PictureConverter.ImageToPictureDisp(image);
        }
    }
}
