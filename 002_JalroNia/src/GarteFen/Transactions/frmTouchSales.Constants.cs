// Names frmTouchSales reads. Values: a string constant holds its own name,
// except where the code gives one: the card type column is the privilege card model's "CardType"; the seat
// and number splitters and the settings folder are what the twin frmTouchSalesGlobal uses for the same steps;
// a code used as a number is an enum, values in order.
namespace GarteFen.Transactions
{
    public partial class frmTouchSales
    {
        static class Voucher_Type_Sales
        {
            public const string Simplified_Tax_Invoice = "Simplified_Tax_Invoice";
            public const string Tax_Invoice = "Tax_Invoice";
        }

        static class FormType
        {
            public const string SALES = "SALES";
        }

        static class DBFields
        {
            public const string TYPECODE = "CardType";
        }

        static class GeneralPath
        {
            public const string TableSeatNoSplitter = "N/A";
            public const string NumericSplitter = ".";
        }

        enum Forms
        {
            Transaction_KitchenOrderToken_POS
        }

        static class InfoConnect
        {
            public const string POSPROJECT = "POSPROJECT";
        }

        /// <summary>Folder of the setting files (ZeroPriceWarning.txt, PrintSettlement.txt): the program's folder.</summary>
        static class Information
        {
            public static string DatabasePath
            {
                get { return System.Windows.Forms.Application.StartupPath + "\\"; }
            }
        }

        /// <summary>Set false by frmWaiterList as a waiter is picked (the screen keeps its waiter in cbwaiter).</summary>
        public bool IsNewTable;
    }
}
