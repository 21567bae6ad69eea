/*
 * User control for one product line: an image plus title, reference, MRP, quantity-and-price,
 * count and total texts, each a dependency property so it can be bound. The CLR properties only
 * wrap GetValue and SetValue; WPF bindings set the dependency properties directly, so logic added
 * to these setters would be skipped on bound updates.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WpfSecondDisplay.UserControls
{
    public partial class Item : UserControl
    {
        /// <summary>
        /// Registered without metadata, so every property starts as null and has no change
        /// callback; the control only shows what it is given.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(ImageSource), typeof(Item));
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(Item));
        public static readonly DependencyProperty RefProperty = DependencyProperty.Register(nameof(Ref), typeof(string), typeof(Item));
        public static readonly DependencyProperty MrpProperty = DependencyProperty.Register(nameof(Mrp), typeof(string), typeof(Item));
        public static readonly DependencyProperty QtyPriceProperty = DependencyProperty.Register(nameof(QtyPrice), typeof(string), typeof(Item));
        /// <summary>
        /// Count has no counterpart in ProductListModel, whose five strings match Title, Ref, Mrp,
        /// QtyPrice and Total.
        /// </summary>
        public static readonly DependencyProperty CountProperty = DependencyProperty.Register(nameof(Count), typeof(string), typeof(Item));
        public static readonly DependencyProperty TotalProperty = DependencyProperty.Register(nameof(Total), typeof(string), typeof(Item));
        
        public Item()
        {
            InitializeComponent();
        }
        
        public ImageSource Source 
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
        public string Title
        {
            get { return  (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public string Ref
        {
            get { return (string)GetValue(RefProperty); }
            set { SetValue(RefProperty, value); }
        }
        public string Mrp
        {
            get { return (string)GetValue(MrpProperty); }
            set { SetValue(MrpProperty, value); }
        }
        public string QtyPrice
        {
            get { return (string)GetValue(QtyPriceProperty); }
            set { SetValue(QtyPriceProperty, value); }
        }
        public string Count
        {
            get { return (string)GetValue(CountProperty); }
            set { SetValue(CountProperty, value); }
        }
        public string Total
        {
            get { return (string)GetValue(TotalProperty); }
            set { SetValue(TotalProperty, value); }
        }
    }
}
