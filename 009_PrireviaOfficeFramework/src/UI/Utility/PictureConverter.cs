/*
 * Converts between System.Drawing images or icons and OLE IPictureDisp objects by reaching the
 * protected static helpers of AxHost; the private constructor keeps the class from being
 * instantiated.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Prirevia.Office.Framework.UI.Utility
{
    public class PictureConverter : AxHost
    {
        // Fake constructor - we don't need to create instances of this class      
        private PictureConverter() : base(string.Empty) { }

        // Methods       
        public static stdole.IPictureDisp ImageToPictureDisp(Image image)
        {
            return (stdole.IPictureDisp)AxHost.GetIPictureDispFromPicture(image);
        }
        public static stdole.IPictureDisp IconToPictureDisp(Icon icon)
        {
            // Icons are first turned into bitmaps, then converted by ImageToPictureDisp.
            return ImageToPictureDisp(icon.ToBitmap());
        }
        public static Image PictureDispToImage(stdole.IPictureDisp picture)
        {
            return AxHost.GetPictureFromIPicture(picture);
        }
    }
}
