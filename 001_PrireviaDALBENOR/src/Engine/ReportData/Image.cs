using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;

using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// An image report element. The bitmap itself is not serialized; renderers fetch it again.
    /// </summary>
    [Serializable]
    public abstract class Image : BaseReportElement, ISerializable
    {
        [NonSerialized]
        protected Bitmap m_bitmap;

        public Bitmap ImageData
        {
            get { return m_bitmap; }
            set { m_bitmap = value; }
        }

        public override string TypeName
        {
            get { return Resource.getMessage("MSG_REPORT_ELEMENT_IMAGE"); }
        }

        public abstract int HSize { get; }
        public abstract int VSize { get; }
        public abstract string URL { get; }
        public abstract ReportImageType ImageType { get; }

        protected Image() : base()
        {
        }

        protected Image(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Builds the bitmap straight from the image string when it carries the picture itself as
        /// base64 ("data:image/...;base64,..." or the bare base64 text). Returns null for any other
        /// address, which callers then fetch from the server.
        /// </summary>
        public static Bitmap GenerateImage(string url)
        {
            if (String.IsNullOrEmpty(url))
                return null;
            string data = url;
            int pos = url.IndexOf(";base64,", StringComparison.OrdinalIgnoreCase);
            if (url.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && pos > 0)
                data = url.Substring(pos + ";base64,".Length);
            try
            {
                byte[] bytes = Convert.FromBase64String(data);
                return new Bitmap(new MemoryStream(bytes));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Recolours a fetched image with the colour given after "&amp;ccs_color=" (a colour name
        /// or #RRGGBB): every visible pixel that is not white takes the colour, keeping its alpha.
        /// </summary>
        public static Bitmap UpdateImage(Bitmap image, string color)
        {
            if (image == null || String.IsNullOrEmpty(color))
                return image;
            string value = Uri.UnescapeDataString(color);
            if (value.Length == 6 && !value.StartsWith("#") && int.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out int rgb))
                value = "#" + value;
            Color newColor = ColorTranslator.FromHtml(value);
            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    Color c = image.GetPixel(x, y);
                    if (c.A > 0 && !(c.R == 255 && c.G == 255 && c.B == 255))
                        c = Color.FromArgb(c.A, newColor.R, newColor.G, newColor.B);
                    result.SetPixel(x, y, c);
                }
            }
            return result;
        }
    }
}
