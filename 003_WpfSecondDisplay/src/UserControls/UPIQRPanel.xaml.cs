using System.Windows;
using System.Windows.Controls;

namespace WpfSecondDisplay.UserControls
{
    public partial class UPIQRPanel : UserControl
    {
        /// <summary>
        /// QRData is registered without a CLR wrapper, so it is set only through SetValue or
        /// bindings.
        /// </summary>
        public static readonly DependencyProperty QRDataProperty = DependencyProperty.Register(nameof(QRData), typeof(string), typeof(UPIQRPanel));
        public static readonly DependencyProperty Desc1Property = DependencyProperty.Register(nameof(Desc1), typeof(string), typeof(UPIQRPanel));

        public UPIQRPanel()
        {
            InitializeComponent();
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
