using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ZenbeVia.Extensions
{
    public static class PictureBoxExtensions
    {
        public static byte[] GetByteArray(this Image img)
        {
            if ((img == null)) return null;
               
            using (var ms = new MemoryStream())
            {
                 // The RawFormat of the source is kept. An image created in memory has no
                 // encoder for that format and is saved as PNG.
                 img.Save(ms, img.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : img.RawFormat);
                  return ms.ToArray();
            }
        }

        public static string GetBase64String(this Image img)
        {
            if ((img == null)) return null;

            using (var ms = new MemoryStream())
            {
                img.Save(ms, img.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : img.RawFormat);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static Image GetImage(this byte[] pic)
        {
            if ((pic == null)) return null;
          

            var ms = new MemoryStream(pic);
            {
                // GDI+ may need the stream for the whole life of the image. This stream is
                // left open for the image to use.
                return Image.FromStream(ms);
            }
        }


        public static Image GetImage(this string image)
        {
            if (String.IsNullOrEmpty(image)) {
                return null; 
            }

            // Input that is not valid base64 throws a FormatException.
            Byte[] bytes = Convert.FromBase64String(image);
            MemoryStream pic = new MemoryStream(bytes, 0, bytes.Length);
            // The stream is already filled by its constructor. This write runs to the end of the
            // buffer, and the stream is left open for the image to use.
            pic.Write(bytes, 0, bytes.Length);

            return Image.FromStream(pic, true);
        }
    }
}
