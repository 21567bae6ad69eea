/*
 * Runs a sales estimate voucher screen. The constructors set the voucher type, prefix and form
 * type, fill the lookup combos and set up the line grid's totals. The second constructor also
 * opens an existing voucher by number. Validate checks the header and the grid lines before
 * saving. Save then writes the inventory master, the line details and the account entries, in that
 * order. Each step runs only if the one before it succeeded, and isEdit with InvTransMasterID
 * decides whether the master is written as a new record or an update.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;



namespace JalroNia.Inventory.Transactions
{

    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// isEdit picks the master ID that SaveInvTranMaster sends: 0 for a new voucher,
        /// InvTransMasterID when editing. It also makes Save report a zero master result as a
        /// blocked edit.
        /// </summary>
        bool isEdit = false, IsRowEdit = false;
        int pnlvisiblecnt = 0;

        /// <summary>
        /// InvTransMasterID is used as the master record ID only while isEdit is true; otherwise 0
        /// is sent.
        /// </summary>
        long AccTransMasterID = 0, InvTransMasterID = 0, _ProductBatchID = 0;

        DataTable dtProductMaster = new DataTable();
        /// <summary>
        /// VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE are set once in the constructors. VOUCHERTYPE
        /// and FORMTYPE are written to every saved master as VoucherType and VoucherForm.
        /// </summary>
        string VOUCHERTYPE, VOUCHERPREFIX, FORMTYPE, StockUpdate;
        bool IsAccUpdate;
        DataSet dsPartyMaster = new DataSet();

        #region form events

        /// <summary>
        /// Builds only the designer controls; the voucher fields stay null and the grid summary
        /// columns are not registered.
        /// </summary>
        public frmSalesEstimates1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up a new voucher. With Title "Estimate" and FormType "A" the caption becomes
        /// "Estimate (A)", and with a blank FormType it is just "Estimate". The steps run in order:
        /// voucher fields, the refresh handler, the party ledger setup, the combo refresh, the grid
        /// code and then the summary columns.
        /// </summary>
        public frmSalesEstimates1(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            // Trim makes a FormType of only spaces count as blank. A null FormType would throw
            // here.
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



            // The handler is called directly with null sender and null event args.
            btnRefresh_Click(null, null);

            // The ledger type is assigned before refreshAccountLedgers, so the refresh uses this
            // type. RefreshCombo below refreshes the party ledgers once more, along with the
            // employee and vehicle combos.
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            cbParty.refreshAccountLedgers();
            RefreshCombo();
            // The grid code is the voucher type followed by the form type; for example, "X" and
            // "Y" give "XY".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();

        }

        /// <summary>
        /// Opens an existing voucher. The caption always gets the parenthesised form type, so a
        /// blank FormType gives "Title ()". RefreshCombo is not called here, so the driver,
        /// deliveryman and vehicle combos are not refreshed by this constructor.
        /// </summary>
        public frmSalesEstimates1(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;

            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            btnRefresh_Click(null, null);

            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            cbParty.refreshAccountLedgers();

            InitializeSummaryColumns();

            // The voucher number is put into txtVrNumber before LoadInvTransMaster runs, which is
            // the last step, after the grid code and summary columns are set.
            txtVrNumber.Text = VoucherNo.ToString();

            dgvInventory.GridViewCode = VoucherType + FormType;

            LoadInvTransMaster();
        }

        /// <summary>
        /// Marks the product ID column as the required column. It registers quantity, total, net
        /// value, VAT, discount and gross as totalled columns, and quantity, unit price, gross,
        /// discount and discount percent as user entry columns.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[ColumnProductIDIndex].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(ColumnQtyIndex);
            dgvInventory.AddSummaryColumns(ColumnTotalIndex);
            dgvInventory.AddSummaryColumns(ColumnNetValueIndex);
            dgvInventory.AddSummaryColumns(ColumnVatAmountIndex);
            dgvInventory.AddSummaryColumns(ColumnDiscountIndex);
            dgvInventory.AddSummaryColumns(ColumnGrossIndex);
            dgvInventory.AddUserEntryColumns(ColumnQtyIndex);
            dgvInventory.AddUserEntryColumns(ColumnUnitPriceIndex);
            dgvInventory.AddUserEntryColumns(ColumnGrossIndex);
            dgvInventory.AddUserEntryColumns(ColumnDiscountIndex);
            dgvInventory.AddUserEntryColumns(ColumnDiscPercIndex);
            // Sorting is turned off for every column, so clicking a header cannot reorder the
            // lines that Validate reports by line number.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }

        #endregion

        #region General Functions
        /// <summary>
        /// Has the same signature as the inherited Form Validate, so calls inside this class reach
        /// this version. Checks run in a fixed order, and the first failure returns false, usually
        /// after a message box.
        /// </summary>
        private bool Validate()
        {
            int FirstEmptyRow = dgvInventory.FirstFreeRow;


            // The date check may be called twice. A result of 0 shows a message, a result of 2
            // rejects without a message here, and any other result goes on to the closed-book
            // check.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Pls Set Transaction Date!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("FilterDate").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Selected Date Greater Than Date Book Closed !!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Pls Select Party LEdger!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Only the exact setting string "1" turns the stock check on. The test is strict:
            // quantity 5 against stock 5 passes, while 6 against 5 fails at that line.
            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "1")
            {
                for (int I = 0; I < FirstEmptyRow; I++)
                {

                    // Val converts the displayed cell text, so the quantity is compared as shown
                    // in the grid.
                    double Qty = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells[ColumnQtyIndex].FormattedValue);
                    double StockQty = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells[ColumnStockIndex].FormattedValue);

                    if (Qty > StockQty)
                    {
                        ZenbeVia.General.ShowMessageBox("Qty Exceeds Stock Qty at line " + (I + 1).ToString() + " .Pls Verify... ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                }

            }

            // Only the exact string "1" turns on the rate check. A sales rate equal to the
            // purchase rate passes; only a lower one is rejected.
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "1")
            {
                for (int I = 0; I < FirstEmptyRow; I++)
                {

                    double salesrate = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells[ColumnUnitPriceIndex].FormattedValue);
                    double purchaserate = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells[ColumnPurchasePriceIndex].FormattedValue);

                    if (salesrate < purchaserate)
                    {
                        ZenbeVia.General.ShowMessageBox("Sales Rate is lesser than Purchase Rate at line " + (I + 1).ToString() + " ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                }

            }


            return true;

        }


        /// <summary>
        /// Reloads the party ledger, driver, deliveryman and vehicle lists from their sources.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        #endregion

        #region process functions

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;

        }

        /// <summary>
        /// Also hides txtData and the product batch panel. EnableControls does not show them again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Runs the save chain and returns the new master ID, or -1 if any step fails. Details are
        /// saved only after the master returns an ID above 0, and accounts only after the details
        /// return a value above 0. The billwise step runs only for ledgers marked billwise, and its
        /// result does not change the return value.
        /// </summary>
        private long Save()
        {
            long TransactionMasterID = -1;

            //Saving InventoryTransMaster 

            long ReturnVal = SaveInvTranMaster();
            // SaveInvTranMaster also returns 0 when it catches an exception. So while editing, any
            // failure in the master save shows this same message.
            if (isEdit && ReturnVal == 0)
            {
                ZenbeVia.General.ShowMessageBox("Doesnt not allow to edit transaction since amount recieved!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return TransactionMasterID;
            }
            // A zero or negative master result on a new voucher falls through silently to -1.
            if (ReturnVal > 0)
            {
                //Saving InventoryTransDetails
                if (SaveInvTransDetails(ReturnVal) > 0)
                {

                    // Saving AccountTransaction  
                    if (SaveAccounts(ReturnVal))
                    {
                        // The ledger is looked up by the selected party value as a string. This
                        // relies on Validate having ensured a party is chosen.
                        if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }

                        TransactionMasterID = ReturnVal;
                    }
                }
            }
            else
            {

            }
            return TransactionMasterID;
        }

        /// <summary>
        /// Copies the header controls and grid totals into an inventory master object and returns
        /// what SaveMaster returns. Any exception while filling or saving gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long ReturnVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster I = new IxdeNex.Transaction.InventoryTransactionMaster();

            try
            {

                // 0 asks for a new master record; the stored ID updates the voucher being edited.
                if (isEdit == false)
                {
                    I.InvTransactionMasterID = 0;
                }
                else
                {
                    I.InvTransactionMasterID = InvTransMasterID;
                }


                I.TransactionDate = dtpTransDate.Value;
                I.ActiveStatus = true;
                I.Address1 = txtAddress.Text;
                // The chained assignment clears Address2, Address3 and Address4 together; only
                // Address1 comes from the form.
                I.Address2 = I.Address3 = I.Address4 = "";
                I.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                I.AdjustMentType = "Add(+)";

                I.Amount = 0;
                I.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                I.CashReceived = I.CashReturned = 0;
                I.PartyName = txtPartyName.Text;
                I.DespatchDocumentNumber = "";
                // Convert.ToInt64 of a null SelectedValue gives 0, so no salesperson selected
                // saves as employee 0. SalesManID below copies this value.
                I.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                I.EmployeeIncentive = 0;
                I.FromWarehouseID = 0;
                I.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // ToString on a null SelectedValue throws, and the catch then makes the method
                // return 0.
                I.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                I.ReferalAgentID = 0;
                I.Remarks = txtRemarks.Text;
                I.RoundAmount = 0;
                I.SalesManID = I.EmployeeID;
                I.EmployeeIncentive = 0;
                I.FromWarehouseID = 0;


                // DueDate is assigned again from dtpDueDate further down, and that later value is
                // the one saved. DespatchDocumentNumber, EmployeeIncentive and FromWarehouseID are
                // likewise assigned twice, and the last value is the one saved.
                I.DueDate = dtpTransDate.Value;




                I.VoucherNumber = txtVrNumber.Text;
                I.VoucherPrefix = txtVrPrefix.Text;
                I.VoucherForm = FORMTYPE;
                I.VoucherType = VOUCHERTYPE;
                I.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                I.DespatchDate = dtpDespatch.Value;
                I.DespatchDocumentNumber = txtDespatchNo.Text;
                // Prefixing "0" turns a null or empty value into "0", giving 0, while "12" becomes
                // "012", giving 12. Text with a sign or non-digit characters makes Convert throw,
                // and the catch returns 0.
                I.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                // The same "0" prefix lets an empty order number or quotation number save as 0.
                I.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                I.OrderDate = dtpOrder.Value.Date;
                I.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                I.QuotationDate = dtpQuotation.Value.Date;
                I.PurchaseInvoiceNumber = txtPINo.Text;
                I.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                I.DeliveryNoteNumber = txtDeliveryNo.Text;
                I.DeliveryDate = dtpDelivery.Value.Date;
                I.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                I.GatePassNo = txtGatePassNo.Text;
                // Val parses the due days text. The date actually saved as DueDate is the one from
                // dtpDueDate, not a date computed from this value.
                I.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                I.DueDate = dtpDueDate.Value.Date;
                I.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                I.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                // Gross and discount totals are summed from the grid columns. VAT and grand total
                // are parsed from the summary label texts, so those labels must hold current
                // numbers when Save runs.
                I.TotalGross = dgvInventory.CalculateColumnSum(ColumnTotalIndex);
                I.TotalDiscount = dgvInventory.CalculateColumnSum(ColumnDiscountIndex);
                I.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                I.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // The financial year ID is converted to int. A value outside the int range or not
                // numeric throws, and the catch makes the method return 0.
                I.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                
                // The SaveMaster result is returned unchanged; Save treats a value above 0 as the
                // master ID for the details and accounts.
                ReturnVal = I.SaveMaster();

            }
            catch (Exception)
            {
                ReturnVal = 0;

            }

            return ReturnVal;

        }

        #endregion


        bool isInvokingTrans = false;
        long PartyAccTransDetailID = 0, PartyCashRcvdTransDetailID = 0, OldLedgerID = 0;
        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Holds the designer components for the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// The line grid whose cells Validate reads and whose column sums SaveInvTranMaster stores
        /// as the gross and discount totals.
        /// </summary>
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
        /// <summary>
        /// Its text is parsed with Val and saved as the master GrandTotal.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        /// <summary>
        /// Its text is saved as the VoucherNumber. The reopening constructor fills it before
        /// loading.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnLoad;
        private ToolStripButton btnClose;
        private ToolStripButton btnDelete;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Its text is parsed with Val and saved as the master VatAmount.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private ToolStripButton btnSettings;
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
        private ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn PurchasePrice;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label lblDueDate;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;

    }
}
