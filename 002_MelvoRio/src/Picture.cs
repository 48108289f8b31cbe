using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace MelvoRio
{
    /// <summary>
    /// Picture helpers of the scale and store windows.
    /// </summary>
    public static partial class Picture
    {
        /// <summary>
        /// Draws the image at height x width and encodes it as format ("JPEG" or "PNG") with the
        /// given quality (0-100), so that a picture stored in the database stays small.
        /// </summary>
        public static Image GetPicThumbnail(Image image, int height, int width, int quality, string format)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            ImageFormat imageFormat = format.ToUpper() == "PNG" ? ImageFormat.Png : ImageFormat.Jpeg;
            ImageCodecInfo codec = null;
            foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
            {
                if (c.FormatID == imageFormat.Guid) codec = c;
            }
            MemoryStream ms = new MemoryStream();
            EncoderParameters ep = new EncoderParameters(1);
            ep.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
            if (codec != null) bmp.Save(ms, codec, ep);
            else bmp.Save(ms, imageFormat);
            bmp.Dispose();
            ms.Position = 0;
            return Image.FromStream(ms);
        }
    }
}
