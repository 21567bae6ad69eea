/*
 * Runs the entry form for a service invoice. The constructors record the voucher type, prefix and
 * form type, choose which ledgers the party combo lists, refresh the combos, set up grid summary
 * columns and apply user rights. The constructor that takes a voucher number also loads that
 * existing voucher. Validate checks the date, total, credit status, party, employee and each grid
 * row before Save runs. Save writes the master first, then the details under the returned master
 * id, then the accounts, and each step runs only if the one before it succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VOUCHERTYPE and FORMTYPE are joined to form the grid's GridViewCode. For example, type
        /// "SI" and form type "B" give "SIB".
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        public string DecimalPoints = General.GetNumericFormat();
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate = false;
        string Msg = "";
        long PartyAccTransDetailID = 0;
        string Address2 = "";
        string Address3 = "";
        /// <summary>
        /// Save reads isEdit: when it is true and the master save returns 0, the user is told the
        /// bill was already adjusted against another bill.
        /// </summary>
        bool isEdit = false;

        bool IsRowEdit = false;

        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        /// <summary>
        /// While CreditStopped is true, Validate refuses to save the bill.
        /// </summary>
        bool CreditStopped = false;
        long _ProductBatchID = 0; //### _ is added to remove conflict with DataGridViewTextBox column

        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Only the constructor that loads an existing voucher sets isInvokingTrans to true.
        /// </summary>
        bool isInvokingTrans = false;

        bool ShowPrintConfirmation = true;

        long LastWarehouseID = 0;

        double SchemeDiscount = 0;

        bool IsSaveClicked = false;

        bool blnDetailsNotCleared = false;

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenleTo.ProductCombo cbProduct;
        private ZenleTo.UnitCombo cbUnit;

        #endregion

        /// <summary>
        /// Builds only the designer controls. No voucher type, ledger filter, summary columns or
        /// rights are applied.
        /// </summary>
        public frmServiceInvoiceGlobal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title gets " (FormType)" only when FormType is not blank after trimming. For
        /// example, "Service Invoice" with "B" gives "Service Invoice (B)", but with "  " it stays
        /// "Service Invoice".
        /// </summary>
        public frmServiceInvoiceGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " (" + FormType + ")";
            }

            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The ledger type is set before the refresh calls below, so those calls run with the
            // filter already chosen.
            SetAccLedgerType();

            btnRefresh_Click(null, null);        //to refresh AccLedger Combo
            cbParty.refreshAccountLedgers();
            dgvInventory.GridViewCode = VoucherType + FormType;

            InitializeSummaryColumns();

            SetUserRights();

            // This runs after SetUserRights, so the global setting disables save, edit and delete
            // even for users who hold those rights.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the other constructor, this one always appends the form type in parentheses, even
        /// when it is blank.
        /// </summary>
        public frmServiceInvoiceGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();

            Text = Title + " (" + FormType + ")";

            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();

            btnRefresh_Click(null, null);        //to refresh AccLedger Combo
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();

            // The voucher number is placed in txtVrNumber before LoadInvTransMaster runs.
            txtVrNumber.Text = VoucherNo.ToString();

            dgvInventory.GridViewCode = VoucherType + FormType;

            LoadInvTransMaster();

            SetUserRights();

            // After the voucher loads, 1000 blank rows are added to the grid.
            dgvInventory.Rows.Add(1000);

            isInvokingTrans = true;
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        #region Methods 

        private void InitializeSummaryColumns()
        {
            // Marks ProductID as the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductID"].Index;

            dgvInventory.ShowAutoSummary = true;
            // These columns get automatic totals in the grid summary.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("UnitPrice");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("CGST");
            dgvInventory.AddSummaryColumns("SGST");
            dgvInventory.AddSummaryColumns("IGST");

            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Brand");
            dgvInventory.AddUserEntryColumns("Unit");

            // Sorting is switched off for every column so rows keep their entry order. Validate
            // walks rows by index from 0 up to FirstFreeRow.
            foreach (DataGridViewColumn grdCol in dgvInventory.Columns)
                grdCol.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Preselects the logged-in employee when one is set. If assigning the value throws,
            // the selection is left as it was.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception Ex)
                { }
            }
        }

        /// <summary>
        /// Reads the first line of a file whose path is relative to the working directory and
        /// converts it to a bool. A missing file or text that is not a bool leaves the checkbox
        /// unchanged. An empty file gives a null line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string cconfigPath = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(@"Inventory Transactions\ShowRateBeforeTax.txt");
                cconfigPath = sr.ReadLine();
                sr.Close();

                chkShowRateBeforeTax.Checked = Convert.ToBoolean(cconfigPath);
            }
            catch (Exception Ex)
            { }
        }

        private void SetAccLedgerType()
        {
            // When accounts payable are not shown in sales, the party combo lists cash, bank and
            // customer ledgers only. Otherwise suppliers are added too.
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Sets the user rights for this form 
        /// </summary>
        private void SetUserRights()
        {
            // In a closed financial year, save, edit and delete are disabled whatever the user's
            // rights. Print and the product summary button are not changed in that branch.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSE")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (ZenbeVia.UserRights.HasShowRight("System Options") == false)
                    this.btnProductSummary.Visible = false;

                if (ZenbeVia.UserRights.HasAddRight(FormCode) == false)
                    this.btnSave.Enabled = false;
                if (ZenbeVia.UserRights.HasEditRight(FormCode) == false)
                    this.btnEdit.Enabled = false;
                if (ZenbeVia.UserRights.HasDeleteRight(FormCode) == false)
                    this.btnDelete.Enabled = false;
                if (ZenbeVia.UserRights.HasPrintRight(FormCode) == false)
                    this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Validation
        /// </summary>
        /// <returns>true on SUCCESS, false on FAILURE</returns>
        private bool Validate()
        {
            // Only rows before the grid's first free row are checked below.
            int rCount = dgvInventory.FirstFreeRow;

            // A result of 0 shows a message about the financial year. A result of 2 fails without
            // a message here. Any other result passes.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select a valid period inside the financial year", "Invalid period", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            // A negative grand total is rejected, and the user is pointed to a credit note
            // instead.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                ZenbeVia.General.ShowMessageBox("Set this bill as a Credit Note instaed of a Sales", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (CreditStopped == true)
            {
                ZenbeVia.General.ShowMessageBox("Sorry this customer has stopped giving us credit facilities", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            IxdeNex.Transaction.InvAccTransactions tran1 = new IxdeNex.Transaction.InvAccTransactions();
            // Only the date parts are compared, so a transaction dated on the closing date itself
            // is also rejected.
            if (tran1.GetClosedDate("clsLimits").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date is lesser than or equal to account closing date.", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please select a valid Party", "Worning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A missing employee fails validation without a message; focus moves to the employee
            // combo.
            if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }

            for (int i = 0; i < rCount; ++i)
            {
                // Quantity is parsed from the cell's formatted text, so an empty cell counts as 0
                // and stops validation at that row. For example, an empty quantity in the first
                // row reports "Row: 1".
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please enter quantity in Row: " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            for (int i = 0; i < rCount; ++i)
            {
                // Each row with a zero discount percentage asks for confirmation, and the default
                // button is No. Answering No moves the current cell to that row's Discount column
                // and cancels the save.
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Are you sure, do you want to save this bill without giving any discount in Row " + (i + 1).ToString() + " ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Discount", i];
                        return false;
                    }
                }
            }

            // Summaries and totals are recalculated only after every check has passed.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Disables Controls in Master panel and detail panele while saving
        /// </summary>
        private void DisableControls()
        {
            // DisableControls hides txtData and the batch panel. EnableControls does not show them
            // again.
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Saves master, details and account transactions to database
        /// </summary>
        /// <returns>VoucherNo on SUCCESS, 0 on FAILURE</returns>
        private long Save()
        {
            // ReturnValue stays -1 unless all three stages succeed, in which case it becomes the
            // master id. For example, with master 57 and details saved but the accounts failing,
            // Save returns -1.
            long ReturnValue = -1;
            long i_MasterValue = 0;
            long i_DetailValue = 0;

            i_MasterValue = SaveInvTranMaster(); //saving master and getting voucher no

            if (isEdit == true && i_MasterValue == 0)
            {
                ZenbeVia.General.ShowMessageBox("Bill already adjusted with another bill.\r\n\r\nPlease do refresh and then edit the bill", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (i_MasterValue > 0)
            {
                // Details are saved only under a positive master id.
                i_DetailValue = SaveInvTransDetails(i_MasterValue);

                if (i_DetailValue > 0)
                {
                    if (SaveAccounts(i_MasterValue))
                    {
                        ReturnValue = i_MasterValue;
                    }
                }
            }

            // A zero master or detail result, or any counted connection close, forces 0. This also
            // replaces the master id after a full save, so a caller gets 0 instead of -1 for these
            // cases.
            if (i_DetailValue == 0 || i_MasterValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) ReturnValue = 0;

            return ReturnValue;
        }

        #endregion
    }
}
