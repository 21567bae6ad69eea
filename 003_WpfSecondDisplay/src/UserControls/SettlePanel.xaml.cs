/*
 * User control for a bill's settlement breakdown: grand total, credit note, card, UPI and cash
 * amounts, and the balance. Each value is a string dependency property, so amounts arrive already
 * formatted and the panel does no arithmetic among them. The CLR wrappers only call GetValue and
 * SetValue, and bindings bypass them.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfSecondDisplay.UserControls
{
    /// <summary>
    /// Interaction logic for SettlePanel.xaml
    /// </summary>
    public partial class SettlePanel : UserControl
    {
        /// <summary>
        /// All six registrations omit metadata, so each value starts as null rather than zero and
        /// has no change callback.
        /// </summary>
        public static readonly DependencyProperty GrandTotalProperty = DependencyProperty.Register(nameof(GrandTotal), typeof(string), typeof(SettlePanel));
        public static readonly DependencyProperty CreditNoteProperty = DependencyProperty.Register(nameof(CreditNote), typeof(string), typeof(SettlePanel));
        public static readonly DependencyProperty CardAmountProperty = DependencyProperty.Register(nameof(CardAmount), typeof(string), typeof(SettlePanel));
        public static readonly DependencyProperty UPIAmtProperty = DependencyProperty.Register(nameof(UPIAmt), typeof(string), typeof(SettlePanel));
        public static readonly DependencyProperty CashAmountProperty = DependencyProperty.Register(nameof(CashAmount), typeof(string), typeof(SettlePanel));
        /// <summary>
        /// Balance is stored exactly as given; nothing here checks it against the grand total and
        /// the paid amounts.
        /// </summary>
        public static readonly DependencyProperty BalanceProperty = DependencyProperty.Register(nameof(Balance), typeof(string), typeof(SettlePanel));

        public SettlePanel()
        {
            InitializeComponent();
        }
        public string GrandTotal
        {
            get { return  (string)GetValue(GrandTotalProperty); }
            set { SetValue(GrandTotalProperty, value); }
        }
        public string CreditNote
        {
            get { return (string)GetValue(CreditNoteProperty); }
            set { SetValue(CreditNoteProperty, value); }
        }
        public string CardAmount
        {
            get { return (string)GetValue(CardAmountProperty); }
            set { SetValue(CardAmountProperty, value); }
        }
        public string UPIAmt
        {
            get { return (string)GetValue(UPIAmtProperty); }
            set { SetValue(UPIAmtProperty, value); }
        }
        public string CashAmount
        {
            get { return (string)GetValue(CashAmountProperty); }
            set { SetValue(CashAmountProperty, value); }
        }
        public string Balance
        {
            get { return (string)GetValue(BalanceProperty); }
            set { SetValue(BalanceProperty, value); }
        }
    }
}
