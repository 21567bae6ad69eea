using System;
using System.Windows.Forms;

using JalroNia.General.Classes;

namespace JalroNia.General
{
    /// <summary>
    /// Opens a new voucher of one voucher type: the user picks the voucher's form type and prefix,
    /// and the entry form opens as an MDI child of the main form through TransactionInvoker. The
    /// menus only construct it, so the constructor does the work; with nothing to choose the entry
    /// form opens at once.
    /// </summary>
    public partial class frmVoucherSelector : ZenbeVia.Windows.Forms.Form
    {
        private readonly string voucherType;
        private readonly object owner;

        public frmVoucherSelector(string VoucherType, object Owner)
            : this(VoucherType, Owner, "", "")
        {
        }

        public frmVoucherSelector(string VoucherType, object Owner, string FormCode)
            : this(VoucherType, Owner, FormCode, "")
        {
        }

        /// <param name="VoucherType">voucher code, voucher name or entry form name of the menu</param>
        /// <param name="FormCode">form code or title the menu passes; kept as the form code</param>
        /// <param name="Mode">"New" or empty: the voucher always opens new</param>
        public frmVoucherSelector(string VoucherType, object Owner, string FormCode, string Mode)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            voucherType = InvokerVoucherType(VoucherType);
            owner = Owner;
            cbFormType.RefreshFormTypeAsVouchers(voucherType);
            LoadPrefixes();
            if (cbFormType.Items.Count <= 1 && cmbPrefix.Items.Count <= 1)
                OpenVoucher();
            else
                this.ShowDialog(owner as IWin32Window);
        }

        /// <summary>
        /// The menus name a voucher by its code, its accounts menu name or its entry form; the
        /// invoker knows it by its voucher name.
        /// </summary>
        private static string InvokerVoucherType(string VoucherType)
        {
            switch (VoucherType)
            {
                case "20022": return "PurchaseOrder";
                case "20024": return "PurchaseInvoices";
                case "20124":
                case "PURCHASE RETURN TAX INVOICE": return "PurchaseReturn";
                case "10012": return "SalesOrder";
                case "10024":
                case "SI": return "SalesInvoices";
                case "12109": return "SalesReturns";
                case "SE": return "SalesEstimate";
                case "frmPurchaseEstimateGlobal": return "PurchaseEstimate";
                case "frmSalesQuotation": return "SalesQuotation";
                case "GoodsReceiptNote": return "PurchaseReceipt";
                case "Accounts-CashReceipt": return "ReceiptCash";
                case "Accounts-BankPayment":
                case "BankPayment": return "PaymentBank";
                case "Accounts-BankReceipt":
                case "BankReceipt": return "ReceiptBank";
                case "Accounts-DebitNote": return "DebitNote";
                case "Accounts-CreditNote": return "CreditNote";
                case "Accounts-JournalEntry": return "Journal";
                default: return VoucherType;
            }
        }

        private void LoadPrefixes()
        {
            cmbPrefix.DataSource = null;
            frmVoucherPrefixSelector.LoadPrefixes(cmbPrefix, voucherType, cbFormType.SelectedIndex > -1 ? cbFormType.Text : "");
        }

        private void OpenVoucher()
        {
            TransactionInvoker invoker = new TransactionInvoker();
            invoker.VoucherType = voucherType;
            invoker.VoucherForm = cbFormType.SelectedIndex > -1 ? cbFormType.Text : "";
            invoker.VoucherPrefix = cmbPrefix.SelectedIndex > -1 ? "" + cmbPrefix.SelectedValue : "";
            invoker.VoucherNumber = 0;
            invoker.ShowTransactionForm();
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPrefixes();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
            OpenVoucher();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
