/*
 * User control that renders QRData as a QR code image beside a description text. Setting QRData,
 * directly or through a binding, fires the metadata callback that runs DrawQr; WPF calls it only
 * when the value actually changes, so setting the same text again redraws nothing.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using QRCoder;

namespace WpfSecondDisplay.UserControls
{
    public partial class UPIQRPanel : UserControl
    {
        public static readonly DependencyProperty QRDataProperty = DependencyProperty.Register(nameof(QRData), typeof(string), typeof(UPIQRPanel), new PropertyMetadata(null, (d, e) => ((UPIQRPanel)d).DrawQr((string)e.NewValue)));
        public static readonly DependencyProperty Desc1Property = DependencyProperty.Register(nameof(Desc1), typeof(string), typeof(UPIQRPanel));

        public UPIQRPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Draws the QR code of the given text into QrImage (none for an empty text).
        /// </summary>
        void DrawQr(string data)
        {
            // Null or empty text clears the picture instead of encoding an empty code.
            if (string.IsNullOrEmpty(data)) { QrImage.Source = null; return; }
            var image = new BitmapImage();
            image.BeginInit();
            // OnLoad decodes the PNG fully during EndInit, so the memory stream is not read again
            // afterwards.
            image.CacheOption = BitmapCacheOption.OnLoad;
            // Error correction level M lets about 15% of the code be damaged and still read; 10 is
            // the pixel size of each module.
            image.StreamSource = new MemoryStream(new PngByteQRCode(new QRCodeGenerator().CreateQrCode(data, QRCodeGenerator.ECCLevel.M)).GetGraphic(10));
            image.EndInit();
            QrImage.Source = image;
        }
        /// <summary>
        /// The text that the QR code carries; setting it draws the code.
        /// </summary>
        public string QRData
        {
            get { return (string)GetValue(QRDataProperty); }
            set { SetValue(QRDataProperty, value); }
        }
        public string Desc1
        {
            get { return (string)GetValue(Desc1Property); }
            set { SetValue(Desc1Property, value); }
        }
    }
}
