/*
 * Manages a sales quotation voucher on a form: a header of party, dates, salesman, price category
 * and warehouse, above a product grid whose rows become detail lines. The parameterised
 * constructors fix the voucher type, prefix and form type, refresh lookups, and set up grid
 * summaries; the second also loads an existing voucher by number. Saving runs Save, which calls
 * SaveInvTranMaster and then SaveInvTransDetails with the new master ID. SaveAccounts chains
 * SaveAccMaster and SaveAccDetails in the same way to post an accounting entry. The isEdit flag
 * and InvTransMasterID decide whether the master is inserted or updated, and VOUCHERTYPE and
 * FORMTYPE are written onto every saved record.
 */
using ZenleTo;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {

        //User defined Variables
        string VOUCHERTYPE;
        /// <summary>
        /// VOUCHERPREFIX, VOUCHERTYPE and FORMTYPE are set only by the parameterised constructors.
        /// VOUCHERTYPE and FORMTYPE go onto every saved master and detail record, and VOUCHERTYPE
        /// selects the debit or credit branch in SaveAccMaster. The saves read the prefix from
        /// txtVrPrefix, not from this field.
        /// </summary>
        string VOUCHERPREFIX;
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;

        /// <summary>
        /// When false, SaveInvTranMaster sends master ID 0 so a new record is created. When true,
        /// it sends InvTransMasterID so the loaded record is updated, and Save reports a zero
        /// master ID as an update error. The flag is also passed to the account master.
        /// </summary>
        bool isEdit = false;
        
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        /// <summary>
        /// SaveInvTranMaster sends this ID only when isEdit is true, so it must hold the loaded
        /// voucher's master ID before an edit is saved.
        /// </summary>
        long InvTransMasterID = 0;
        long _ProductBatchID = 0;
        /// <summary>
        /// These are created empty at construction, so they are never null when first read.
        /// </summary>
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnNew;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;

        /// <summary>
        /// Builds the controls only. No voucher type, prefix or form type is set, and no summary
        /// columns are registered; those steps happen only in the parameterised constructors.
        /// </summary>
        public frmSalesQuotationOld()
        {
            InitializeComponent();
            isEdit = false;
        }

        public frmSalesQuotationOld(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // FormType must not be null, because Trim is called on it. A blank form type leaves
            // the bare title; for example, Title "Quote" with FormType "A" gives "Quote [A]".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " [" + FormType + "]";
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The refresh handler is called directly with null sender and arguments, so it must
            // not depend on either. It runs after the voucher fields are set.
            btnRefresh_Click(null, null);
            // The party combo is limited to cash, bank and customer ledgers and then reloaded, so
            // the ledger type must be set before the refresh.
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.refreshAccountLedgers();
            // The grid view code joins the two strings with no separator; for example, VoucherType
            // "X" and FormType "1" give "X1".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
        }

        /// <summary>
        /// Unlike the other constructor, this one always adds the bracket with no space, so Title
        /// "Quote" with an empty FormType gives "Quote[]". The voucher number is written into
        /// txtVrNumber, and LoadInvTransMaster runs last, after the lookups, summary columns and
        /// grid code are ready.
        /// </summary>
        public frmSalesQuotationOld(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + "[" + FormType + "]";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            LoadInvTransMaster();
        }

        /// <summary>
        /// RequiredColumnIndex is set to the first grid column. The named columns are registered
        /// for automatic totals and as user-entry columns. Sorting is switched off for every
        /// column, so rows stay in entry order; this matters because SaveInvTransDetails stops at
        /// the first row whose Qty is empty.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[0].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("NetAmount");

            dgvInventory.AddUserEntryColumns("Discount");
            dgvInventory.AddUserEntryColumns("Discount %");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: fiscal-year range, then
        /// the inventory closing date, then party selection. The method returns true only when
        /// every check passes.
        /// </summary>
        private bool Validate()
        {
            // The date check is called once per return code tested. A result of 0 shows the
            // fiscal-year message, and 2 fails without a message here.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("Transaction Date should be within the fiscal year", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // Any result other than 0 or 2 lets validation continue to the closing-date check.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
            {
                return false;
            }

            // A transaction dated on or before the inventory closing date is rejected. A date
            // equal to the closing date fails, and only later dates pass.
            if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("Inventory").Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("This Transaction Already Closed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;

            }

            // The party is required here because SaveInvTranMaster calls ToString on the party's
            // SelectedValue.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select Party Account", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This reverses only the Enabled flags. txtData and the batch panel hidden by
        /// DisableControls are not shown again here.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns the master ID when both the master and at least one detail row save, and -1
        /// otherwise. If the details fail, the master saved in the first step is left as it is, and
        /// -1 is still returned.
        /// </summary>
        private long Save()
        {
            long returnValue = -1;
            long InvMasterID = SaveInvTranMaster();
            // A zero master ID during an edit means the update failed, so a message is shown. For
            // a new record, a zero ID returns -1 without a message.
            if (isEdit && InvMasterID == 0)
            {
                General.ShowMessageBox("Error While Updating");
            }
            if (InvMasterID > 0)
            {
                if (SaveInvTransDetails(InvMasterID) > 0)
                {
                    returnValue = InvMasterID;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Fills a master record from the header controls and grid totals, then returns the result
        /// of SaveMaster. Any exception, for example from converting a SelectedValue or from a null
        /// party value, is caught and turned into 0, which Save treats as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long returnValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster masterObj = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    masterObj.InvTransactionMasterID = 0;
                }
                else
                {
                    masterObj.InvTransactionMasterID = InvTransMasterID;
                }

                masterObj.TransactionDate = dtpTransDate.Value;
                masterObj.ActiveStatus = true;
                masterObj.Address1 = txtAddress.Text;
                // The chained assignment blanks three address lines at once; only the first
                // address comes from the form.
                masterObj.Address2 = masterObj.Address3 = masterObj.Address4 = "";
                masterObj.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                masterObj.AdjustMentType = "";
                masterObj.Amount = 0;
                masterObj.BillDiscount = General.Val(txtBillDiscount.Text);
                masterObj.CashReceived = masterObj.CashReturned = 0;
                // Convert.ToInt32 of a null SelectedValue gives 0, so an empty price category or
                // employee is stored as 0 instead of throwing.
                masterObj.PriceCategoryID = System.Convert.ToInt32(cbPriceCategory.SelectedValue);
                masterObj.PartyName = txtPartyName.Text;
                // The delivery, due and quotation dates all take the transaction date. The order,
                // purchase-invoice and despatch dates take the reference date.
                masterObj.DeliveryDate = dtpTransDate.Value;
                masterObj.DeliveryManID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                masterObj.DeliveryNoteNumber = "";
                masterObj.DespatchDocumentNumber = "";
                // The driver, salesman and employee IDs are all copied from the single employee
                // combo.
                masterObj.DriverID = masterObj.DeliveryManID;

                masterObj.DueDays = 0;
                masterObj.EmployeeID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                masterObj.EmployeeIncentive = 0;
                masterObj.FromWarehouseID = 0;
                masterObj.GatePassNo = "";
                // The inventory ledger always comes from the default sales account setting, not
                // from the form.
                masterObj.InventoryLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                masterObj.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue.ToString());
                // This zero is overwritten below.
                masterObj.OrderNumber = 0;
                // The order number is the reference text parsed as a number; a non-numeric
                // reference, or one too long for Int32, leaves it at 0.
                int orderNo;
                masterObj.OrderNumber = int.TryParse(txtRefNo.Text.Trim(), out orderNo) ? orderNo : 0;
                masterObj.PurchaseInvoiceNumber = "";
                masterObj.QuotationNumber = 0;
                masterObj.ReferalAgentID = 0;
                masterObj.Remarks = txtRemarks.Text;
                masterObj.RoundAmount = 0;
                masterObj.SalesManID = masterObj.EmployeeID;
                masterObj.EmployeeIncentive = 0;
                masterObj.FromWarehouseID = 0;
                masterObj.DueDate = dtpTransDate.Value;
                masterObj.OrderDate = dtpRefDate.Value;
                masterObj.PurchaseInvoiceDate = dtpRefDate.Value;
                masterObj.QuotationDate = dtpTransDate.Value;
                masterObj.DespatchDate = dtpRefDate.Value;
                // This overwrites the empty despatch document number set earlier with the
                // reference text.
                masterObj.DespatchDocumentNumber = txtRefNo.Text;
                masterObj.VoucherNumber = txtVrNumber.Text;
                masterObj.VoucherPrefix = txtVrPrefix.Text;
                masterObj.VoucherForm = FORMTYPE;
                masterObj.VoucherType = VOUCHERTYPE;
                masterObj.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount are summed from the grid, but VAT and grand total are parsed
                // from the labels. Those labels must therefore be up to date before saving.
                masterObj.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                masterObj.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                masterObj.VatAmount = General.Val(lblTotTax.Text);
                masterObj.GrandTotal = General.Val(lblGrandTotal.Text);


                masterObj.FinancialYearID = System.Convert.ToInt32(General.FINANCIALYEARID);
                returnValue = masterObj.SaveMaster();
            }
            catch (Exception ex)
            {
                returnValue = 0;
            }
            return returnValue;
        }

        /// <summary>
        /// Reuses one details object for every row and reassigns each field per row, so no row's
        /// value leaks into the next. The loop ends at the first row with an empty Qty, so a grid
        /// with no rows, or a blank first row, returns 0 and makes Save return -1. Otherwise it
        /// returns the last SaveDetails result.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long returnValue = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails detailsObj = new IxdeNex.Transaction.InventoryTransactionsDetails();
            detailsObj.InvTransactionMasterID = MasterID;
            detailsObj.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The comparison uses the formatted text, so a row whose quantity cell shows
                // nothing ends the loop. Any rows below it are not saved.
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                    break;

                // There is no try block here. A null or non-numeric ID cell makes the conversion
                // throw, and the exception passes out through Save.
                detailsObj.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                detailsObj.ProductID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                detailsObj.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                detailsObj.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                detailsObj.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RatePlusTax"].FormattedValue.ToString());

                // A blank or zero rate-with-tax falls back to the unit price. For example,
                // RatePlusTax blank and UnitPrice 12.5 give a RateWithTax of 12.5.
                if (detailsObj.RateWithTax == 0)
                    detailsObj.RateWithTax = detailsObj.UnitPrice;


                detailsObj.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                detailsObj.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());

                detailsObj.UnitID = System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                detailsObj.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                detailsObj.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                detailsObj.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                detailsObj.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                detailsObj.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                detailsObj.ProductDescription = "";
                detailsObj.InvStatus = "";
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // The warehouse ID is the selected value; with no selection the ID becomes 1,
                    // matching the non-warehouse branch.
                    detailsObj.WareHouseID = System.Convert.ToInt64(cbWarehouse.SelectedValue ?? 1);
                }
                else
                    detailsObj.WareHouseID = 1;
                returnValue = detailsObj.SaveDetails();
                // The method stops at the first failed row, or once the connection-close count is
                // above zero, and returns 0. Rows saved before that point are not rolled back
                // here.
                if (returnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }



            return returnValue;


        }

        /// <summary>
        /// Posts the accounting side of a saved inventory master. It returns true only when the
        /// account master gets a positive ID and SaveAccDetails then returns a positive value; any
        /// exception gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Always creates a new account master, using ID 0, even while isEdit is passed through.
        /// Currency, rate and department are fixed at 1, and a new UUID is generated on every call.
        /// Exceptions become 0.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long returnValue = 0;
            CydaVo.Transactions.AccTransactionMaster accMasterObj = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                accMasterObj.AccTransactionMasterID = 0;
                accMasterObj.InvTransactionID = InvTransMasterID;
                accMasterObj.BankDate = System.DateTime.Today;
                accMasterObj.CheckBouncedDate = System.DateTime.Today;
                accMasterObj.CommonNarration = "";
                accMasterObj.CostCentreID = 0;
                accMasterObj.CreditNoteTransID = 0;
                accMasterObj.CurrencyID = 1;
                accMasterObj.CurrencyRate = 1;
                accMasterObj.DebitNoteTransID = 0;
                accMasterObj.DepartmentID = 1;
                accMasterObj.DueDate = dtpTransDate.Value;
                accMasterObj.EmpIncentive = 0;
                accMasterObj.EmployeeID = System.Convert.ToInt32(cbEmployee.SelectedValue);
                accMasterObj.FormType = FORMTYPE;
                accMasterObj.isEdit = isEdit;
                accMasterObj.IsPosted = true;
                accMasterObj.OnlineTrans = "";
                accMasterObj.Particulars = cbParty.Text;
                accMasterObj.ReferenceDate = dtpRefDate.Value;
                accMasterObj.ReferenceNumber = txtRefNo.Text.Trim();
                accMasterObj.Remarks = "";
                // Sales invoice, POS and sales return post the grand total as a debit; the three
                // purchase types post it as a credit. Any other voucher type matches neither case,
                // so DrCr and both totals are left unset.
                switch (VOUCHERTYPE)
                {
                    case "SALESINVOICE":
                    case "POS":
                    case "SALESRETURN":
                        accMasterObj.DrCr = "DEBIT";
                        accMasterObj.TotalDebit = General.Val(lblGrandTotal.Text);
                        accMasterObj.TotalCredit = 0;
                        break;
                    case "PURCHASEINVOICE":
                    case "PURCHASEORDER":
                    case "PURCHASERETURN":
                        accMasterObj.DrCr = "CREDIT";
                        accMasterObj.TotalCredit = General.Val(lblGrandTotal.Text);
                        accMasterObj.TotalDebit = 0;
                        break;
                }
                accMasterObj.TotDiscount = 0;
                accMasterObj.TransactionDate = dtpTransDate.Value;
                // The voucher number text is parsed with General.Val and then converted to long.
                // For example, "42" gives 42.
                accMasterObj.VoucherNumber = System.Convert.ToInt64(General.Val(txtVrNumber.Text));
                accMasterObj.VoucherPrefix = txtVrPrefix.Text;
                accMasterObj.VoucherType = VOUCHERTYPE;
                accMasterObj.UUID = Guid.NewGuid().ToString();
                returnValue = accMasterObj.Save();
            }
            catch (Exception ex)
            {
                returnValue = 0;
            }
            return returnValue;
        }
    }
}
