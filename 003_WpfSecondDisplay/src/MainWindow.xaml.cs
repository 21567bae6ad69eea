using System.Windows;
using System.Windows.Controls;

namespace WpfSecondDisplay
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Empty host window with no logic of its own.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
