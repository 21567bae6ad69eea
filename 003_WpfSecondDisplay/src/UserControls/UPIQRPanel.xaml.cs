using System.Windows;
using System.Windows.Controls;

namespace WpfSecondDisplay.UserControls
{
    public partial class UPIQRPanel : UserControl
    {
        public static readonly DependencyProperty QRDataProperty = DependencyProperty.Register(nameof(QRData), typeof(string), typeof(UPIQRPanel));
        public static readonly DependencyProperty Desc1Property = DependencyProperty.Register(nameof(Desc1), typeof(string), typeof(UPIQRPanel));

        public UPIQRPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The text that the QR code carries.
        /// </summary>
        public string QRData
        {
            get { return (string)GetValue(QRDataProperty); }
            set { SetValue(QRDataProperty, value); }
        }
        /// <summary>
        /// Text shown under the QR image.
        /// </summary>
        public string Desc1
        {
            get { return (string)GetValue(Desc1Property); }
            set { SetValue(Desc1Property, value); }
        }
    }
}
