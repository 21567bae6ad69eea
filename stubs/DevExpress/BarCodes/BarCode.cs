// Stands in for DevExpress.BarCodes: a bar code that draws its text (QR code) as a bitmap. The QR matrix comes
// from the QRCoder package.
using System;
using System.Drawing;
using System.Text;
using QRCoder;

namespace DevExpress.BarCodes
{
    public enum Symbology { QRCode }

    public enum QRCodeCompactionMode { Byte }

    public enum QRCodeErrorLevel { M, H }

    public class QRCodeOptions
    {
        public QRCodeCompactionMode CompactionMode { get; set; }
        public QRCodeErrorLevel ErrorLevel { get; set; }
        public bool ShowCodeText { get; set; }
    }

    public class BarCodeOptions
    {
        public BarCodeOptions()
        {
            QRCode = new QRCodeOptions();
        }

        public QRCodeOptions QRCode { get; private set; }
    }

    public class BarCode
    {
        public BarCode()
        {
            Options = new BarCodeOptions();
            BackColor = Color.White;
            ForeColor = Color.Black;
            DpiX = DpiY = 96f;
            Module = 1f;
        }

        public Symbology Symbology { get; set; }
        public string CodeText { get; set; }
        public byte[] CodeBinaryData { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public float RotationAngle { get; set; }
        public BarCodeOptions Options { get; private set; }
        public float DpiX { get; set; }
        public float DpiY { get; set; }

        /// <summary>Width of one module (QR cell) in hundredths of an inch: Module * DpiX / 100 pixels.</summary>
        public float Module { get; set; }

        /// <summary>The QR code of CodeBinaryData (or CodeText), one module per Module * Dpi / 100 pixels, with a quiet
        /// zone, turned by RotationAngle.</summary>
        public Bitmap BarCodeImage
        {
            get
            {
                QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), Options.QRCode.ErrorLevel.ToString());
                // Byte compaction: the bytes are handed over as Latin-1 characters so each one stays one byte.
                string payload = CodeBinaryData != null ? Encoding.GetEncoding("ISO-8859-1").GetString(CodeBinaryData) : CodeText ?? "";
                using (QRCodeGenerator generator = new QRCodeGenerator())
                using (QRCodeData data = generator.CreateQrCode(payload, level, false, false, QRCodeGenerator.EciMode.Default))
                {
                    int pixels = Math.Max(1, (int)Math.Round(Module * DpiX / 100f));
                    int n = data.ModuleMatrix.Count;
                    Bitmap bmp = new Bitmap(n * pixels, n * pixels);
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (Brush fore = new SolidBrush(ForeColor))
                    {
                        g.Clear(BackColor);
                        for (int y = 0; y < n; y++)
                            for (int x = 0; x < n; x++)
                                if (data.ModuleMatrix[y][x]) g.FillRectangle(fore, x * pixels, y * pixels, pixels, pixels);
                    }
                    if (RotationAngle % 360 == 90) bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    else if (RotationAngle % 360 == 180) bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    else if (RotationAngle % 360 == 270) bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    return bmp;
                }
            }
        }
    }
}
