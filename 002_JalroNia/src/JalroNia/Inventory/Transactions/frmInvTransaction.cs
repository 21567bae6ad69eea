/*
 * Records an inventory voucher: a header (date, party, employee, voucher prefix and number) plus
 * item lines typed into one entry row and copied into a read-only grid, with line, column and bill
 * totals worked out on screen. btnSave_Click opens a DB transaction and calls Save, which writes
 * the inventory master, then one detail record per filled grid row, then, for some voucher type
 * codes, one accounting master and one accounting detail. The transaction is committed only when
 * Save returns a positive master ID. Voucher-number navigation loads a saved voucher by prefix and
 * number, fills the grid and locks the controls until Edit is pressed. The methods share isEdit,
 * IsRowEdit, InvTransMasterID, _ProductBatchID and two cached tables of products and parties,
 * which are filtered in memory for lookups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Form shared by several voucher kinds. The voucher type code, form type and form code passed
    /// to the constructor decide which accounting entries are posted, which price columns are read
    /// and which user rights apply.
    /// </summary>
    public class frmInvTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Form code checked against UserRights for edit, delete and print, and attached to every
        /// user-action log entry.
        /// </summary>
        private string FORMCODE;
        /// <summary>
        /// Voucher type code. It selects the accounting posting in SaveAccounts, SaveAccMaster and
        /// SaveAccDetails and the rate columns in LoadProductDetailsByAutoBarcode, and is part of
        /// the voucher lookup key.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        /// <summary>
        /// Form type stored on the master, used with the voucher type to find the next number and
        /// to load a saved voucher, and added to the window title.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        /// <summary>
        /// True after btnEdit_Click. SaveInvTranMaster then reuses InvTransMasterID instead of 0,
        /// and the flag is passed to the accounting master. ClearControls resets it.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// True while the entry row holds a line copied from the grid, so btnAdd_Click overwrites
        /// the current row instead of using the first free one.
        /// </summary>
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        /// <summary>
        /// Master ID of the voucher loaded by LoadInvTransMaster. Detail loading, delete, print and
        /// edit-mode saving all read it. ClearControls sets it back to 0.
        /// </summary>
        private long InvTransMasterID = 0;
        /// <summary>
        /// Batch ID of the product chosen last, set by the barcode/code lookup or by clicking a
        /// grid row. btnAdd_Click writes it into the row's ProductBatchID tag and then sets it to
        /// -1.
        /// </summary>
        private long _ProductBatchID = 0;
        /// <summary>
        /// Product search table loaded once in the constructor. Barcode and code lookups filter its
        /// DefaultView, so the filter set by the last lookup stays on the view until the next
        /// lookup.
        /// </summary>
        private DataTable dtProductMaster = new DataTable();
        /// <summary>
        /// Active parties loaded once in the constructor. Its first table is filtered by LedgerID
        /// to fill the party name and address.
        /// </summary>
        private DataSet dsPartyMaster = new DataSet();

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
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
        private ZenbeVia.Windows.Forms.NumericTextBox txtVATPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDisc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGross;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnitPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label lblVAT;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.TextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label lblTotQty;
        private ZenbeVia.Windows.Forms.Label lblTotGross;
        private ZenbeVia.Windows.Forms.Label lblTotDisc;
        private ZenbeVia.Windows.Forms.Label lblTotVat;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label lblDiscPerc;
        private ZenbeVia.Windows.Forms.Label lblTotNetValue;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SlNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ZenleTo.WarehouseCombo cbWarehouse;

        /// <summary>
        /// Only builds the controls. Voucher codes stay null and the product and party caches stay
        /// empty tables, so lookups and saves depend on the constructors that take voucher codes.
        /// </summary>
        public frmInvTransaction()
        {
            InitializeComponent();
            this.isEdit = false;
            this.IsRowEdit = false;
        }

        /// <summary>
        /// Main constructor. It sets the title, stores the voucher codes, copies the prefix into
        /// txtVrPrefix, fills the product and party caches, and limits the party combo before Load
        /// runs Initialize.
        /// </summary>
        public frmInvTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            this.isEdit = false;
            this.IsRowEdit = false;

            this.AccTransMasterID = 0;
            this.InvTransMasterID = 0;
            this._ProductBatchID = 0;

            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();

            // A blank form type leaves the title as Title alone. Otherwise Title "Sales" with
            // FormType "B" gives "Sales B " with a trailing space.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " " + FormType + " ";
            }

            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The caches are filled only here. A product or party added after the form opens is
            // not found by barcode, code or party lookups until a new form is created.
            IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();
            this.dtProductMaster = products.GetProductDetailsForItemSearch();
            CydaVo.Masters.Parties Party = new CydaVo.Masters.Parties();
            this.dsPartyMaster = Party.LoadActiveParties();

            // The ledger type is set before refreshAccountLedgers, so the refreshed list uses this
            // type rather than the All set in the designer.
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            cbParty.refreshAccountLedgers();
        }


        /// <summary>
        /// Does the same setup as the five-argument constructor, except that the title always
        /// includes FormType and parties load before products. DrCr and InvTransID are taken but
        /// not read in this body.
        /// </summary>
        public frmInvTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, long InvTransID)
        {
            InitializeComponent();
            this.isEdit = false;
            this.IsRowEdit = false;

            this.AccTransMasterID = 0;
            this.InvTransMasterID = 0;
            this._ProductBatchID = 0;

            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();

            this.Text = Title + " " + FormType + " ";

            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            CydaVo.Masters.Parties Party = new CydaVo.Masters.Parties();
            this.dsPartyMaster = Party.LoadActiveParties();
            IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();
            this.dtProductMaster = products.GetProductDetailsForItemSearch();

            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            cbParty.refreshAccountLedgers();
        }


        /// <summary>
        /// Checks the header before saving and stops at the first failure with a message box. A
        /// date that General.ValiddateTransactionDate scores 0 fails first, then a missing party.
        /// Grid lines are not checked here.
        /// </summary>
        private bool Validate()
        {
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction Date Out of books range", "Validation Error");
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select Party", "Validation Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlocks the header panel and the grid together. Called by ClearControls and
        /// btnEdit_Click.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }

        /// <summary>
        /// Locks the header and grid after a saved voucher is loaded, so nothing changes until Edit
        /// is pressed.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
        }

        /// <summary>
        /// Runs the three save stages in order and moves on only when the previous one succeeds. It
        /// returns the inventory master ID, or -1 if any stage fails. It does not roll back by
        /// itself; btnSave_Click rolls back the transaction it opened when the result is not
        /// positive. Example: master 57, details returning 12 and accounts returning true give 57.
        /// </summary>
        private long Save()
        {
            // -1 marks failure. The caller only tests for > 0, so -1 and 0 are treated the same.
            long RetVal = -1;
            long MasterID = SaveInvTranMaster();
            if (MasterID > 0)
            {
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    if (SaveAccounts(MasterID))
                    {
                        RetVal = MasterID;
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Builds the inventory master from the header controls and returns the ID from SaveMaster,
        /// or 0 if anything throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long RetVal = 0;
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();

            try
            {
                // A new voucher passes ID 0. In edit mode the loaded InvTransMasterID is passed so
                // the existing master is targeted.
                if (!isEdit)
                {
                    InvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvMaster.InvTransactionMasterID = InvTransMasterID;
                }

                InvMaster.TransactionDate = dtpTransDate.Value;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = txtAddress.Text;
                InvMaster.Address2 = InvMaster.Address3 = InvMaster.Address4 = "";
                InvMaster.AdjustmentAmount = 0;
                InvMaster.AdjustMentType = "Add";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvMaster.CashReceived = InvMaster.CashReturned = 0;
                InvMaster.PartyName = txtPartyName.Text;
                InvMaster.DeliveryDate = dtpTransDate.Value;
                // Convert.ToInt64 on a null SelectedValue gives 0, so having no employee selected
                // does not throw here.
                InvMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvMaster.DeliveryNoteNumber = "";
                InvMaster.DespatchDocumentNumber = "";
                // Driver, salesman and delivery man all take the one employee chosen in
                // cbEmployee.
                InvMaster.DriverID = InvMaster.DeliveryManID;
                InvMaster.DueDays = 0;
                InvMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvMaster.EmployeeIncentive = 0;
                InvMaster.FromWarehouseID = 0;
                InvMaster.GatePassNo = "";
                InvMaster.InventoryLedgerID = 0;
                // Calls ToString on SelectedValue, which throws without a selection. Validate has
                // already rejected SelectedIndex -1 before Save runs.
                InvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvMaster.OrderNumber = 0;
                InvMaster.PurchaseInvoiceNumber = "";
                InvMaster.QuotationNumber = 0;
                InvMaster.ReferalAgentID = 0;
                InvMaster.Remarks = "";
                InvMaster.RoundAmount = 0;
                InvMaster.SalesManID = InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                InvMaster.FromWarehouseID = 0;
                // Due, order, invoice, quotation and despatch dates all copy the transaction date,
                // because the form has no separate fields for them.
                InvMaster.DueDate = dtpTransDate.Value;
                InvMaster.OrderDate = dtpTransDate.Value;
                InvMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                InvMaster.QuotationDate = dtpTransDate.Value;
                InvMaster.DespatchDate = dtpTransDate.Value;
                InvMaster.VoucherNumber = txtVrNumber.Text;

                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherForm = FORMTYPE;
                InvMaster.VoucherType = VOUCHERTYPE;
                // The grand total is parsed back from the label text, so the stored value is the
                // figure shown, after the bill discount.
                InvMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                RetVal = InvMaster.SaveMaster();
            }
            catch (Exception Ex)
            {
                RetVal = 0;
            }
            return RetVal;
        }

        /// <summary>
        /// Saves one detail record per grid row, reusing a single details object and overwriting
        /// its fields on each pass. It returns the result of the last SaveDetails call, so an empty
        /// grid returns 0 and Save treats that as failure. Any exception also gives 0, and the
        /// caller rolls back the whole voucher.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long RetVal = 0;
            InventoryTransactionsDetails InvSlave = new InventoryTransactionsDetails();
            InvSlave.InvTransactionMasterID = MasterID;
            InvSlave.VoucherType = VOUCHERTYPE;

            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    // Stops at the first row whose Product cell is blank. Rows below a blank row
                    // are never read.
                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                        break;
                    // Product, batch and unit IDs come from cell Tags, set as strings by
                    // btnAdd_Click or loadInvTransactionDetails. A filled row without a Tag throws
                    // and ends the save with 0.
                    InvSlave.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Tag.ToString());
                    InvSlave.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["Product"].Tag.ToString());
                    InvSlave.Quantity = Convert.ToDouble(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    InvSlave.UnitPrice = Convert.ToDouble(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                    InvSlave.UnitID = 1;
                    InvSlave.DiscountPer1 = Convert.ToDouble(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                    InvSlave.DiscountAmt1 = Convert.ToDouble(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                    InvSlave.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Tag.ToString());
                    InvSlave.VatPercentage = Convert.ToDouble(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                    InvSlave.TotalVatAmount = Convert.ToDouble(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                    InvSlave.GrossValue = Convert.ToDouble(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                    InvSlave.NetValue = Convert.ToDouble(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                    InvSlave.NetAmount = Convert.ToDouble(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                    InvSlave.ProductDescription = "";
                    InvSlave.InvStatus = "";
                    // Each row is saved right away, and only the last row's return value is kept.
                    RetVal = InvSlave.SaveDetails();
                }
            }
            catch (Exception Ex)
            {
                RetVal = 0;
            }

            return RetVal;
        }

        /// <summary>
        /// Posts accounting entries only for the voucher codes listed. Any other code returns true,
        /// so inventory-only vouchers finish without touching accounts.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            switch (this.VOUCHERTYPE)
            {
                case "PI":
                case "PR":
                case "PE":
                case "SI":
                case "SR":
                case "SE":
                case "OS":
                    break;
                default:
                    return true;
            }
            try
            {
                // The accounting master must return a positive ID before the detail is written.
                // Both must succeed for true, and an exception gives false.
                long ReturnValue = SaveAccMaster(InvTransMasterID);
                if (ReturnValue > 0)
                {
                    if (SaveAccDetails(ReturnValue) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new accounting master linked to the inventory master by InvTransactionID. Its
        /// ID is set to 0 on every call, and it returns the saved ID or 0 on an exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long RetVal = 0;
            AccTransactionMaster AccMor = new AccTransactionMaster();
            try
            {
                AccMor.AccTransactionMasterID = 0;
                AccMor.InvTransactionID = InvTransMasterID;

                AccMor.BankDate = DateTime.Today;
                AccMor.CheckBouncedDate = DateTime.Today;
                AccMor.CommonNarration = "";
                AccMor.CostCentreID = 0;
                AccMor.CreditNoteTransID = 0;
                AccMor.CurrencyID = 1;
                AccMor.CurrencyRate = 1;
                AccMor.DebitNoteTransID = 0;
                AccMor.DepartmentID = 1;
                AccMor.DueDate = dtpTransDate.Value;
                AccMor.EmpIncentive = 0;
                AccMor.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccMor.FormType = FORMTYPE;
                AccMor.isEdit = isEdit;
                AccMor.IsPosted = true;
                AccMor.OnlineTrans = "";
                AccMor.Particulars = cbParty.Text;
                AccMor.ReferenceDate = dtpRefDate.Value;
                AccMor.ReferenceNumber = txtRefNo.Text.Trim();
                AccMor.Remarks = "";

                // Debit or credit side by voucher code. Example: a grand total of 1150.00 under SI
                // gives DrCr "DR", TotalDebit 1150 and TotalCredit 0. Under PI it gives "CR" with
                // TotalCredit 1150. Codes in neither group leave DrCr and the totals unset.
                switch (this.VOUCHERTYPE)
                {
                    case "SI":
                    case "SE":
                    case "PR":
                        AccMor.DrCr = "DR";
                        AccMor.TotalDebit = General.Val(lblGrandTotal.Text);
                        AccMor.TotalCredit = 0;
                        break;
                    case "PI":
                    case "PE":
                    case "SR":
                        AccMor.DrCr = "CR";
                        AccMor.TotalCredit = General.Val(lblGrandTotal.Text);
                        AccMor.TotalDebit = 0;
                        break;
                }

                AccMor.TotDiscount = 0;
                AccMor.TransactionDate = dtpTransDate.Value;
                // The voucher number text goes through General.Val and is then converted to long,
                // so the accounting master keeps it numeric while the inventory master keeps it as
                // text.
                AccMor.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMor.VoucherPrefix = txtVrPrefix.Text;
                AccMor.VoucherType = VOUCHERTYPE;

                // A fresh GUID is made on every save, including saves in edit mode.
                AccMor.UUID = Guid.NewGuid().ToString();

                RetVal = AccMor.Save();
            }
            catch (Exception Ex)
            {
                RetVal = 0;
            }

            return RetVal;
        }

        /// <summary>
        /// Writes a single accounting detail carrying the whole grand total. The voucher code
        /// decides which ledger is LedgerID and which is RelatedLedgerID. It returns the ID from
        /// Save.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long RetVal = 0;

            long SalesLedgerID = 0;
            long PartyLedgerID = 0;
            long SaveID = 0;
            AccTransactionDetails AccDet = new AccTransactionDetails();
            AccDet.AccTransactionMasterID = MasterID;
            AccDet.AdjAmount = 0;
            // One line holds the full voucher amount. There is no split per product or for VAT.
            AccDet.Amount = General.Val(lblGrandTotal.Text);
            AccDet.BankDate = Convert.ToDateTime("01-01-2000");
            AccDet.CheckBouncedDate = Convert.ToDateTime("01-01-2000");
            AccDet.CheckStatus = "Cleared";
            AccDet.ChequeNumber = "";
            AccDet.CurrencyID = 1;
            AccDet.Discount = 0;
            AccDet.ExchangeRate = 1;
            AccDet.Incentives = 0;
            AccDet.isDisplay = true;
            // isDr is true for every voucher code. The side is carried by which ledger is placed
            // in LedgerID.
            AccDet.isDr = true;
            AccDet.Narration = "";
            AccDet.ProjectSiteID = 0;

            switch (this.VOUCHERTYPE)
            {
                // Purchase-side codes put the configured default account in LedgerID and the party
                // in RelatedLedgerID. Sales-side codes and PR swap the roles. Codes not listed
                // leave both ledger IDs at their defaults.
                case "PI":
                case "PE":
                    AccDet.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                    AccDet.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    break;
                case "SR":
                    AccDet.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                    AccDet.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    break;
                case "SI":
                case "SE":
                    AccDet.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    AccDet.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                    break;
                case "PR":
                    AccDet.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    AccDet.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
                    break;
            }
            // The particulars ledger always mirrors the related ledger chosen above.
            AccDet.ParticularsLedgerID = AccDet.RelatedLedgerID;

            SaveID = AccDet.Save();

            return SaveID;
        }

        private long SaveBillwiseDetails()
        {
            long RetVal = 0;

            return RetVal;
        }

        private bool Delete()
        {
            return true;
        }

        private void CalculateSum()
        {
        }

        private void LoadDetails()
        {

        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Creates a PrintTrans for the given master ID and voucher codes, then logs the print. The
        /// log text joins prefix and number with no space, e.g. prefix ABC and number 42 give
        /// ABC42.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            new Accounts.Transactions.PrintTrans(InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, true, false, "INVOICE", false, 1, false, "", false, false, false, 0, false, false,"");
            General.SaveUserActions("Print : " + VOUCHERTYPE + " " + FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "Print", this.FORMCODE, "");
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called from the Load handler. It sets both dates to the software date, pre-creates grid
        /// rows, focuses the first writable cell, fills the employee list and shows the next
        /// voucher number.
        /// </summary>
        private void Initialize()
        {
            dtpTransDate.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            // Adds 500 blank rows. The grid is used as a fixed pool: btnAdd_Click writes into
            // FirstFreeRow, DeleteRow appends a blank row for each removal, and saving stops at
            // the first blank row.
            dgvInventory.Rows.Add(500);
            // Setting CurrentCell on row 0 needs the rows added on the line above.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            InitializeFormControls();
            cbEmployee.RefreshEmployees();
            GetNextVrNo();
        }


        /// <summary>
        /// Asks General.getLastVoucherNumber for the next number for this form type, voucher type
        /// and current prefix, and shows it. VrNo starts at 1 and is passed by ref, so if the call
        /// leaves it unchanged the form shows 1. The SQL text it returns is not used.
        /// </summary>
        private void GetNextVrNo()
        {
            string SqlString = "";
            long VrNo = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref SqlString, ref VrNo);
            txtVrNumber.Text = VrNo.ToString();
        }

        private void InitializeFormControls()
        {

        }

        /// <summary>
        /// Puts the form back into a new-voucher state with the next free number. It is used after
        /// save, delete and Clear, and when LoadInvTransMaster finds no voucher.
        /// </summary>
        private void ClearControls()
        {

            InvTransMasterID = 0;
            txtCode.Text = "";
            cbProduct.SelectedIndex = -1;
            txtRefNo.Text = "";
            txtPartyName.Text = "";
            txtAddress.Text = "";
            // Setting the party raises cbParty_SelectedIndexChanged when the selection actually
            // changes. That refills name and address from the cache after they were cleared above.
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtQty.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblGrandTotal.Text = "0.00";
            lblTotDisc.Text = lblTotGross.Text = lblTotNetValue.Text = lblTotQty.Text = lblTotVat.Text = "";
            lblGrandTotal.Text = "0.00";
            // Gets the next number before the grid is cleared. This also replaces any number typed
            // or stepped to, so navigating past the last saved voucher lands on the next free
            // number.
            GetNextVrNo();
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            // Save stays off until btnAdd_Click adds a line. Edit, delete and print stay off until
            // a saved voucher is loaded.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            txtCode.Focus();
            isEdit = false;
            IsRowEdit = false;
        }

        /// <summary>
        /// Copies the entry row into the grid, either into the row picked for editing or the first
        /// free row, then refreshes totals, resets the entry row and stores the grid temporarily.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty entry row (gross 0) with a non-zero grand total turns Add into a save
            // prompt. Yes calls saveButton1_Click when Save is enabled and returns. No goes on to
            // the checks below.
            if (General.Val(txtGross.Text) == 0 && General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowSaveMessage() == DialogResult.Yes)
                {
                    if (btnSave.Enabled) saveButton1_Click(null, null);
                    return;
                }
            }

            // A product and a unit must be chosen, because their IDs are written into cell Tags
            // that saving reads back.
            if (cbProduct.SelectedValue == null || cbUnit.SelectedValue == null)
            {
                General.ShowMessageBox("Please select Product and Unit", "Validation Error");
                return;
            }

            int RowNo;
            // After a grid row is clicked, IsRowEdit makes this overwrite the current row.
            // Otherwise the line goes into the grid's first free row.
            if (IsRowEdit)
            {
                RowNo = dgvInventory.CurrentRow.Index;
            }
            else
            {
                RowNo = dgvInventory.FirstFreeRow;
            }

            try
            {
                // Serial numbers are 1-based: row index 0 shows 1.
                dgvInventory.Rows[RowNo].Cells["SlNoCol"].Value = (RowNo + 1).ToString();
                dgvInventory.Rows[RowNo].Cells["Code"].Value = txtCode.Text;
                dgvInventory.Rows[RowNo].Cells["BarCode"].Value = txtBarcode.Text;
                dgvInventory.Rows[RowNo].Cells["Product"].Value = cbProduct.Text.ToString();
                // The product ID goes in the Tag, not the visible value. SaveInvTransDetails and
                // the row-click handler read it from there.
                dgvInventory.Rows[RowNo].Cells["Product"].Tag = cbProduct.SelectedValue.ToString();
                // Stores the batch ID found by the last lookup. After a previous Add this is -1
                // unless a new lookup has set it.
                dgvInventory.Rows[RowNo].Cells["ProductBatchID"].Tag = _ProductBatchID.ToString();
                double CalCulatedGrossValue = 0;
                dgvInventory.Rows[RowNo].Cells["Qty"].Value = txtQty.Text;
                dgvInventory.Rows[RowNo].Cells["Unit"].Value = cbUnit.Text;
                dgvInventory.Rows[RowNo].Cells["Unit"].Tag = cbUnit.SelectedValue.ToString();
                dgvInventory.Rows[RowNo].Cells["UnitPrice"].Value = General.Val(txtUnitPrice.Text).ToString(General.GetNumericFormat());
                dgvInventory.Rows[RowNo].Cells["Gross"].Value = txtGross.Text;
                dgvInventory.Rows[RowNo].Cells["DiscPerc"].Value = lblDiscPerc.Text;
                dgvInventory.Rows[RowNo].Cells["Discount"].Value = txtDisc.Text;
                dgvInventory.Rows[RowNo].Cells["VatAmount"].Value = lblVAT.Text;
                dgvInventory.Rows[RowNo].Cells["VatPerc"].Value = General.Val(txtVATPerc.Text).ToString(General.GetNumericFormat());
                // Net value is worked out again from gross and the discount percentage label.
                // Example: gross 200 and 10 percent give 200 - 20 = 180, stored with plain
                // ToString rather than the numeric format.
                CalCulatedGrossValue = (General.Val(txtGross.Text) - ((General.Val(txtGross.Text) * General.Val(lblDiscPerc.Text)) / 100));
                dgvInventory.Rows[RowNo].Cells["NetValue"].Value = CalCulatedGrossValue.ToString();
                dgvInventory.Rows[RowNo].Cells["Total"].Value = lblTotal.Text;
                dgvInventory.Rows[RowNo].Cells["RemoveCol"].Value = "Remove";
                // Moves the current cell to the row below the one just written, ready for the next
                // line.
                dgvInventory.CurrentCell = dgvInventory.Rows[RowNo + 1].Cells[0];
                pnlProductBatches.Visible = false;
                CalculateColTotal();
                ClearEntryControls();
                txtCode.Focus();
                btnSave.Enabled = true;
                // Clears edit-row mode and sets the button caption back to Add, so the next line
                // is appended.
                IsRowEdit = false;
                btnAdd.Text = "Add";
                _ProductBatchID = -1;
                // Stores the grid under this voucher type and form type after every line.
                // btnLoad_Click restores it.
                General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Sums the grid columns into the footer labels and the net amount box, then calls
        /// CalculateTotal so the grand total takes in the bill discount. Every method that changes
        /// grid rows calls this afterwards.
        /// </summary>
        private void CalculateColTotal()
        {
            lblTotQty.Text = dgvInventory.CalculateColumnSum("Qty").ToString(General.GetNumericFormat());
            lblTotGross.Text = dgvInventory.CalculateColumnSum("Gross").ToString(General.GetNumericFormat());
            lblTotVat.Text = dgvInventory.CalculateColumnSum("VatAmount").ToString(General.GetNumericFormat());
            lblTotNetValue.Text = dgvInventory.CalculateColumnSum("NetValue").ToString(General.GetNumericFormat());
            lblTotDisc.Text = dgvInventory.CalculateColumnSum("Discount").ToString(General.GetNumericFormat());
            this.txtNetAmount.Text = dgvInventory.CalculateColumnSum("Total").ToString(General.GetNumericFormat());
            CalculateTotal();
        }

        /// <summary>
        /// Works out one line from the entry boxes. Gross = qty × price, the discount percentage
        /// comes from the discount amount, and VAT applies to the net after discount. Example: qty
        /// 2, price 50, discount 10, VAT 5 give gross 100, 10.00 percent, net 90, VAT 4.50 and
        /// total 94.50. Errors are swallowed, so unparsable input leaves the last results on
        /// screen.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                double dQty = General.Val(txtQty.Text), dUnitPrice = General.Val(txtUnitPrice.Text), dVPerc, DiscPerc, dDisc, dVat;
                double Gross = dQty * dUnitPrice;
                dDisc = General.Val(txtDisc.Text);
                // Guards against dividing by zero. A gross of zero or below shows a 0.00 percent
                // discount.
                if (Gross > 0)
                    DiscPerc = (dDisc * 100) / Gross;
                else
                    DiscPerc = 0;

                lblDiscPerc.Text = DiscPerc.ToString("0.00");
               
                double net = Gross - dDisc;
                dVPerc = General.Val(txtVATPerc.Text);
                dVat = (net * dVPerc) / 100;
                lblVAT.Text = dVat.ToString("0.00");
                double total = net + dVat;
                // txtGross is read-only and has no TextChanged handler, so writing it here does
                // not run this method again.
                txtGross.Text = Gross.ToString(General.GetNumericFormat());
                lblTotal.Text = total.ToString(General.GetNumericFormat());
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Grand total = net amount − bill discount. The local named Gross holds the bill discount.
        /// Example: net 1000 and discount 50 show 950.
        /// </summary>
        private void CalculateTotal()
        {
            double Net = 0, Gross = 0, GrandTotal = 0;
            Net = General.Val(txtNetAmount.Text);
            Gross = General.Val(txtBillDiscount.Text);
            GrandTotal = Net - Gross;
            try
            {
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
            }
            catch (Exception Ex)
            {

            }

        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Removes a grid row and appends one blank row so the pool size stays the same. It then
        /// renumbers serials from the removed index and refreshes totals. Exceptions are swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbering stops at the first row whose Product tag gives 0 through
                // General.Val. Example: deleting index 2 of five filled rows renumbers the old
                // fourth and fifth lines to 3 and 4.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["Product"].Tag) == 0)
                        break;

                    dgvInventory.Rows[i].Cells["SlNoCol"].Value = (i + 1).ToString();
                }

                // The cursor returns to the same index, which now holds the line that followed the
                // deleted one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                ClearEntryControls();
                CalculateColTotal();
            }
            catch (Exception Ex)
            {
            }

        }

        /// <summary>
        /// Empties the entry row and leaves edit-row mode, so the next Add appends. Setting the
        /// numeric boxes runs CalculateRowAmount, which also refreshes the discount percentage and
        /// VAT labels.
        /// </summary>
        private void ClearEntryControls()
        {
            txtQty.Text = txtCode.Text = txtBarcode.Text = "";
            cbProduct.SelectedIndex = -1;
            txtUnitPrice.Text = txtGross.Text = txtDisc.Text = txtVATPerc.Text = lblTotal.Text = "0.00";
            IsRowEdit = false;
        }

        /// <summary>
        /// Clicking a blank row clears the entry row. Clicking the Remove link on a row with a code
        /// deletes it. Any other click copies the row back into the entry controls and turns Add
        /// into Update.
        /// </summary>
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.IsCurrentRowEmpty)
            {
                ClearEntryControls();
            }
            else
            {
                // ColumnIndex -1 is the row header and is excluded. The column is matched by its
                // header text "Remove", not by its name.
                if (e.ColumnIndex >= 0 && dgvInventory.Columns[e.ColumnIndex].HeaderText == "Remove")
                {
                    // Only rows with a code can be removed through the link. Otherwise the click
                    // falls through and loads the row for editing.
                    if (dgvInventory.CurrentRow.Cells["Code"].FormattedValue.ToString() != "")
                    {
                        DeleteRow(e.RowIndex);
                        return;
                    }
                }
                try
                {
                    txtCode.Text = dgvInventory.CurrentRow.Cells["Code"].Value.ToString();
                    txtBarcode.Text = dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString();
                    // Product, batch and unit are selected from the Tags written when the line was
                    // added or loaded.
                    cbProduct.SelectedValue = dgvInventory.CurrentRow.Cells["Product"].Tag;
                    _ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Tag);
                    txtQty.Text = dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString();
                    txtUnitPrice.Text = dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString();
                    cbUnit.SelectedValue = dgvInventory.CurrentRow.Cells["Unit"].Tag.ToString();
                    txtGross.Text = dgvInventory.CurrentRow.Cells["Gross"].FormattedValue.ToString();
                    txtDisc.Text = dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString();
                    // Setting these boxes runs CalculateRowAmount and changes the total label. It
                    // is set from the stored cell on the next line, so the saved total is what
                    // ends up shown.
                    txtVATPerc.Text = dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString();
                    lblTotal.Text = dgvInventory.CurrentRow.Cells["Total"].FormattedValue.ToString();
                    // From here, btnAdd_Click overwrites this row instead of appending.
                    IsRowEdit = true;
                    pnlProductBatches.Visible = false;
                    txtCode.Focus();
                    btnAdd.Text = "Update";
                }
                catch (Exception Ex)
                {

                }
            }
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the prefix box gets the next number for the new prefix, because numbering is
        /// kept per prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Finds a saved voucher by prefix, number, voucher type and form type and logs the
        /// attempt. On a hit it fills the header, sets the buttons from user rights, locks the
        /// controls and loads the lines. With no match it resets to a new voucher. It returns true
        /// only when a voucher with a positive ID was loaded.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            // The grid is cleared before the query, so lines from the previous voucher never mix
            // with the loaded ones.
            dgvInventory.ClearGridView();
            System.Data.DataSet Ds = new System.Data.DataSet();
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
            InvMaster.VoucherNumber = txtVrNumber.Text;
            InvMaster.VoucherPrefix = txtVrPrefix.Text;
            InvMaster.VoucherType = VOUCHERTYPE;
            InvMaster.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load Vourcher : " + VOUCHERTYPE + " " + FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "Load", this.FORMTYPE, "");
            Ds = InvMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {

                if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(Ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbEmployee.SelectedValue = Ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    // Selecting the party raises its change handler, which fills name and address
                    // from the cache. The next lines then overwrite them with the stored values,
                    // so the database text is what stays.
                    cbParty.SelectedValue = Ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["date"].ToString());
                    txtPartyName.Text = Ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = Ds.Tables[0].Rows[0]["Address"].ToString();
                    txtBillDiscount.Text = Ds.Tables[0].Rows[0]["BillDiscount"].ToString();

                    if (InvTransMasterID > 0)
                    {
                        // A loaded voucher cannot be saved again directly. Edit must be pressed
                        // first, and edit, delete and print each need their own right for this
                        // form code.
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(this.FORMCODE))
                            btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(this.FORMCODE))
                            btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(this.FORMCODE))
                            btnPrint.Enabled = true;
                        DisableControls();
                        loadInvTransactionDetails();
                        return true;
                    }
                }
                else
                {
                    // No voucher under this number: ClearControls also replaces the number with
                    // the next free one, then the totals are reset from the empty grid.
                    ClearControls();
                    CalculateColTotal();
                }

                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the grid with the lines of InvTransMasterID, which LoadInvTransMaster must set
        /// first. It writes the same Tags that btnAdd_Click writes so a later save can read them,
        /// then refreshes totals. Exceptions are swallowed.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string s = General.GetNumericFormat();
            try
            {
                System.Data.DataSet Ds = new System.Data.DataSet();
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
                InvMaster.InvTransactionMasterID = InvTransMasterID;
                Ds = InvMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // Adds one grid row per detail record before filling them by index from 0.
                dgvInventory.Rows.Add(Ds.Tables[0].Rows.Count);
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].Cells["SlNoCol"].Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Code"].Value = Ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Tag = Ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["BarCode"].Value = Ds.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = Ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["Product"].Tag = Ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Tag = Ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = Ds.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = Ds.Tables[0].Rows[i]["UnitName"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Tag = Ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = Ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["Gross"].Value = Ds.Tables[0].Rows[i]["GrossValue"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = Ds.Tables[0].Rows[i]["Discount1Per"].ToString();
                    dgvInventory.Rows[i].Cells["Discount"].Value = Ds.Tables[0].Rows[i]["Discount1Amt"].ToString();
                    dgvInventory.Rows[i].Cells["VatAmount"].Value = Ds.Tables[0].Rows[i]["TotalVatAmount"].ToString();
                    dgvInventory.Rows[i].Cells["VatPerc"].Value = Ds.Tables[0].Rows[i]["VatPerc"].ToString();
                    dgvInventory.Rows[i].Cells["NetValue"].Value = Ds.Tables[0].Rows[i]["NetValue"].ToString();
                    dgvInventory.Rows[i].Cells["Total"].Value = Ds.Tables[0].Rows[i]["NetAmount"].ToString();
                    dgvInventory.Rows[i].Cells["RemoveCol"].Value = "Remove";
                }
                CalculateColTotal();
            }
            catch (Exception Ex)
            {
            }

        }

        /// <summary>
        /// Deletes the master with the current InvTransMasterID. An exception returns false, so
        /// btnDelete_Click rolls back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
                InvMaster.InvTransactionMasterID = InvTransMasterID;
                if (InvMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvInventory_CellClick(sender, e);
        }


        /// <summary>
        /// Key A inserts a blank row above the current one. Key D asks for confirmation and then
        /// deletes the current row. Saving stops at the first blank Product cell, so an inserted
        /// blank row must be filled for the rows below it to be saved.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Voucher-number navigation. Down steps back and loads when the number is above 1, Up
        /// steps forward and loads, and Return loads the typed number. Example: at 5, Down loads 4;
        /// at 1, Down does nothing.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadInvTransMaster();
                            }
                            catch (Exception Ex)
                            {
                            }

                        }
                        break;
                    }
                case Keys.Up:
                    {
                        // Up has no upper bound. Past the last saved voucher, the load finds
                        // nothing and the form resets to the next free number.
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception Ex)
                        { }

                        break;
                    }
                case Keys.Return:
                    {
                        LoadInvTransMaster();
                        break;
                    }
            }
        }

        /// <summary>
        /// The up/down button reuses the key handler with a made-up Up key event, so both paths
        /// load the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Same as the up click, with a Down key event.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Qty, unit price, discount and VAT percent each recalculate the line on every text
        /// change.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs here, after the constructor has filled the caches and voucher codes.
        /// Then the form load is logged.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Form Loaded", "Load", this.FORMCODE, "");
        }

        /// <summary>
        /// A bill discount change only affects the grand total, so the column sums are not worked
        /// out again.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a batch row picks it. Pressing Enter in the batch grid does the same.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Lists the batches of the selected product. When rows come back it shows and focuses the
        /// batch panel and returns true. No rows or an exception return false, so the caller falls
        /// back to manual entry.
        /// </summary>
        private bool LoadProductBatchGrid()
        {
            try
            {
                System.Data.DataSet Ds = new System.Data.DataSet();

                Ds = new IxdeNex.Masters.Products().GetProductBatches(Convert.ToInt64(cbProduct.SelectedValue), Convert.ToInt64(InventorySettings.defaultUnitID.ToString() + cbWarehouse.SelectedValue?.ToString()));
                if (Ds.Tables.Count > 0)
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = Ds.Tables[0];
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        return true;
                    }
                }
            }
            catch (Exception Ex)
            { }
            return false;
        }

        /// <summary>
        /// Picks the current batch: sets quantity to 1, copies the batch's Code cell into the
        /// barcode box and resolves it through the barcode lookup. The lookup sets the product,
        /// unit, batch ID and price.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long PID = 0;
            try
            {
                txtQty.Text = "1";
                this.txtBarcode.Text = dgvProductBatches.CurrentRow.Cells["Code"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
            }
            catch (Exception Ex)
            { }
        }

        private void dgvProductBatches_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                 ProductBatchDetailsToGrid();
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the barcode box runs the barcode lookup. SuppressKeyPress keeps the Enter key
        /// from going on to the text box.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadProductDetailsByAutoBarcode(false);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Finds a product in the cached product table by barcode or product code. One match fills
        /// the entry row. Several matches only select the product. No match clears the searched box
        /// and sends focus to the other search control.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            System.Data.DataView Dv = new System.Data.DataView();
            Dv = dtProductMaster.DefaultView;
            if (UseProductCode==false)
            {
                // The barcode text goes through General.Val and is compared as a number without
                // quotes, so "00123" and "123" match the same row.
                Dv.RowFilter = "Barcode=" + General.Val(txtBarcode.Text).ToString();
            }
            else
            {
                // Single quotes are doubled so a code such as O'NEIL stays a valid RowFilter
                // string literal.
                Dv.RowFilter = "ProductCode='" + txtCode.Text.Replace("'", "''") + "'";
            }

            // ToTable copies only the rows that pass the filter, so the count below is the number
            // of matches.
            System.Data.DataTable Dt = Dv.ToTable();
            if (Dt.Rows.Count == 1)
            {
                txtCode.Text = Dt.Rows[0]["ProductCode"].ToString();
                cbProduct.SelectedValue = Dt.Rows[0]["ProductID"].ToString();
                cbUnit.SelectedValue = Dt.Rows[0]["UnitID"].ToString();
                txtBarcode.Text = Dt.Rows[0]["Barcode"].ToString();
                // The batch ID of the match is kept for btnAdd_Click to store in the row's Tag.
                this._ProductBatchID = Convert.ToInt64(Dt.Rows[0]["ProductBatchID"].ToString());
                // Purchase-side codes read the purchase rate and VAT columns, and sales-side codes
                // read the retail ones. Any other code leaves the price and VAT boxes as they
                // were.
                switch (this.VOUCHERTYPE)
                {
                    case "PI":
                    case "PE":
                    case "PR":
                    case "PO":
                    case "PQ":
                        this.txtUnitPrice.Text = Dt.Rows[0]["PurchaseRate"].ToString();
                        this.txtVATPerc.Text = Dt.Rows[0]["PurchaseVATPerc"].ToString();
                        break;
                    case "SI":
                    case "SE":
                    case "SR":
                    case "SO":
                    case "SQ":
                        this.txtUnitPrice.Text = Dt.Rows[0]["RetailRate"].ToString();
                        this.txtVATPerc.Text = Dt.Rows[0]["RetailVATPerc"].ToString();
                        break;
                }
                pnlProductBatches.Visible = false;
                txtQty.Focus();
            }
            else if (Dt.Rows.Count > 1)
            {
                cbProduct.SelectedValue = Dt.Rows[0]["ProductID"].ToString();
            }
            else if (Dt.Rows.Count == 0)
            {
                if (!UseProductCode)
                {
                    txtBarcode.Text = "";
                    cbProduct.Focus();
                }
                else
                {
                    txtCode.Text = "";
                    txtBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in the code box runs the lookup by product code instead of barcode.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadProductDetailsByAutoBarcode(true);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter on a selected product first tries the batch list. If there are no batches it
        /// zeroes price, discount and VAT, clears the barcode and moves to quantity, so the line is
        /// priced by hand. _ProductBatchID keeps whatever value it had.
        /// </summary>
        private void cbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cbProduct.SelectedIndex != -1)
                {
                    if (LoadProductBatchGrid() == false)
                    {
                        this.txtUnitPrice.Text ="0.00";
                        this.txtDisc.Text = "0.00";
                        this.txtVATPerc.Text = "0.00";
                        this.txtBarcode.Text = "";
                        txtQty.Focus();

                    }
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Fills party name and address from the cached party table for the selected ledger, using
        /// the first matching row. With no selection, no match or an empty cache the exception is
        /// swallowed and the fields stay as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView Dv = new DataView();
                DataTable Dt = new DataTable();
                Dv = dsPartyMaster.Tables[0].DefaultView;
                // The ledger ID goes into the filter unquoted, so it is compared as a number.
                Dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString() + "";
                Dt = Dv.ToTable();
                txtPartyName.Text = Dt.Rows[0]["PartyName1"].ToString();
                txtAddress.Text = Dt.Rows[0]["Address1"].ToString();
            }
            catch (Exception Ex)
            {

            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The batch panel hides as soon as its grid loses focus, so a pick must be made while the
        /// grid is focused.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        /// <summary>
        /// Asks before disposing the form. The close is logged whether or not the user confirmed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                base.Dispose();
            General.SaveUserActions("Form Closed : " + VOUCHERTYPE + " " + FORMTYPE, "Close", this.FORMCODE, "");
        }

        /// <summary>
        /// Restores the grid stored by btnAdd_Click's temporary save for the same voucher type and
        /// form type.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID);
        }

        /// <summary>
        /// Deletes the loaded voucher inside a DB transaction. On success it logs, commits and
        /// resets the form. On failure it rolls back.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                DB.BeginTrans("");
                if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Deleted : " + VOUCHERTYPE + " " + FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "Delete", this.FORMCODE, "");
                    DB.CommitTrans();
                    ClearControls();

                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit mode makes the next save reuse the loaded master id. Save is enabled only with
            // edit rights.
            isEdit = true;
            EnableControls();
            if (UserRights.HasEditRight(this.FORMCODE))
                btnSave.Enabled = true;
            // Print, edit and delete stay off while editing. ClearControls after a save or Clear
            // keeps them off until another voucher is loaded.
            btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
        }

        /// <summary>
        /// Validates, opens a DB transaction and calls Save. On success it commits, logs "New" or
        /// "Modified", prints if asked and resets the form. On failure it rolls back without a
        /// message. Both branches run the same steps apart from the log label.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                // The transaction starts before any write, so the master, detail and accounting
                // rows are committed or rolled back together.
                DB.BeginTrans("");
                if (!isEdit)
                {
                    long RetVal = 0;
                    RetVal = Save();
                    if(RetVal>0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions("New : " + VOUCHERTYPE + " " + FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "New", this.FORMCODE, "");
                        // Printing uses the master ID returned by Save, because ClearControls on
                        // the next line sets InvTransMasterID back to 0.
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(RetVal);
                        ClearControls();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                    
                }
                else
                {
                    long RetVal = 0;
                    RetVal = Save();
                    if (RetVal > 0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions("Modified : " + VOUCHERTYPE + " " + FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "Edit", this.FORMCODE, "");
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(RetVal);
                        ClearControls();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer component container if one was created, then lets the base form
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and attaches their events: grid click and key, the four
        /// entry-box TextChanged handlers, bill discount, voucher-number KeyUp, the up/down button,
        /// the batch grid and the toolbar. The inventory grid is read-only, so its rows change only
        /// through code, and the voucher prefix box takes at most 3 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Drawing.FontFamily defaultFamily = System.Windows.Forms.Control.DefaultFont.FontFamily;
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblDiscPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblVAT = new ZenbeVia.Windows.Forms.Label();
            this.txtVATPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtGross = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtUnitPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNoCol = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.TextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotQty = new ZenbeVia.Windows.Forms.Label();
            this.lblTotGross = new ZenbeVia.Windows.Forms.Label();
            this.lblTotDisc = new ZenbeVia.Windows.Forms.Label();
            this.lblTotVat = new ZenbeVia.Windows.Forms.Label();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTotNetValue = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.lblTotal);
            this.pnlMasters.Controls.Add(this.cbUnit);
            this.pnlMasters.Controls.Add(this.label1);
            this.pnlMasters.Controls.Add(this.lblDiscPerc);
            this.pnlMasters.Controls.Add(this.lblVAT);
            this.pnlMasters.Controls.Add(this.txtVATPerc);
            this.pnlMasters.Controls.Add(this.txtDisc);
            this.pnlMasters.Controls.Add(this.txtGross);
            this.pnlMasters.Controls.Add(this.txtUnitPrice);
            this.pnlMasters.Controls.Add(this.txtQty);
            this.pnlMasters.Controls.Add(this.cbProduct);
            this.pnlMasters.Controls.Add(this.label17);
            this.pnlMasters.Controls.Add(this.label16);
            this.pnlMasters.Controls.Add(this.label15);
            this.pnlMasters.Controls.Add(this.label14);
            this.pnlMasters.Controls.Add(this.label13);
            this.pnlMasters.Controls.Add(this.label11);
            this.pnlMasters.Controls.Add(this.label10);
            this.pnlMasters.Controls.Add(this.label9);
            this.pnlMasters.Controls.Add(this.label7);
            this.pnlMasters.Controls.Add(this.txtCode);
            this.pnlMasters.Controls.Add(this.txtBarcode);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.btnAdd);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(0, 29);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.Size = new System.Drawing.Size(931, 123);
            this.pnlMasters.TabIndex = 57;
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(752, 74);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 19);
            this.lblTotal.TabIndex = 107;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbUnit
            // 
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = true;
            this.cbUnit.AutoFoucsToNextControl = true;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(424, 75);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ProductBatchID = ((long)(0));
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(62, 21);
            this.cbUnit.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label1.Location = new System.Drawing.Point(450, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 103;
            this.label1.Text = "Unit";
            // 
            // lblDiscPerc
            // 
            this.lblDiscPerc.ControlCode = null;
            this.lblDiscPerc.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscPerc.ForeColor = System.Drawing.Color.Blue;
            this.lblDiscPerc.Location = new System.Drawing.Point(601, 98);
            this.lblDiscPerc.Name = "lblDiscPerc";
            this.lblDiscPerc.Size = new System.Drawing.Size(50, 19);
            this.lblDiscPerc.TabIndex = 102;
            this.lblDiscPerc.Text = "0.00";
            this.lblDiscPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVAT
            // 
            this.lblVAT.ControlCode = null;
            this.lblVAT.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVAT.ForeColor = System.Drawing.Color.Blue;
            this.lblVAT.Location = new System.Drawing.Point(663, 98);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(50, 19);
            this.lblVAT.TabIndex = 101;
            this.lblVAT.Text = "0.00";
            this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVATPerc
            // 
            this.txtVATPerc.AllowEmptyString = true;
            this.txtVATPerc.AutoFocusToPreviousControl = true;
            this.txtVATPerc.AutoFoucsToNextControl = true;
            this.txtVATPerc.ControlCode = null;
            this.txtVATPerc.ControlValue = null;
            this.txtVATPerc.HideSelection = false;
            this.txtVATPerc.Location = new System.Drawing.Point(696, 75);
            this.txtVATPerc.Name = "txtVATPerc";
            this.txtVATPerc.Size = new System.Drawing.Size(50, 20);
            this.txtVATPerc.TabIndex = 7;
            this.txtVATPerc.Text = "0.00";
            this.txtVATPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVATPerc.TextChanged += new System.EventHandler(this.txtVATPerc_TextChanged);
            // 
            // txtDisc
            // 
            this.txtDisc.AllowEmptyString = true;
            this.txtDisc.AutoFocusToPreviousControl = true;
            this.txtDisc.AutoFoucsToNextControl = true;
            this.txtDisc.ControlCode = null;
            this.txtDisc.ControlValue = null;
            this.txtDisc.HideSelection = false;
            this.txtDisc.Location = new System.Drawing.Point(641, 75);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(49, 20);
            this.txtDisc.TabIndex = 6;
            this.txtDisc.Text = "0.00";
            this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisc.TextChanged += new System.EventHandler(this.txtDisc_TextChanged);
            // 
            // txtGross
            // 
            this.txtGross.AllowEmptyString = true;
            this.txtGross.AutoFocusToPreviousControl = true;
            this.txtGross.AutoFoucsToNextControl = true;
            this.txtGross.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGross.ControlCode = null;
            this.txtGross.ControlValue = null;
            this.txtGross.HideSelection = false;
            this.txtGross.Location = new System.Drawing.Point(562, 75);
            this.txtGross.Name = "txtGross";
            this.txtGross.ReadOnly = true;
            this.txtGross.Size = new System.Drawing.Size(73, 20);
            this.txtGross.TabIndex = 10;
            this.txtGross.Text = "0.00";
            this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.AllowEmptyString = true;
            this.txtUnitPrice.AutoFocusToPreviousControl = true;
            this.txtUnitPrice.AutoFoucsToNextControl = true;
            this.txtUnitPrice.ControlCode = null;
            this.txtUnitPrice.ControlValue = null;
            this.txtUnitPrice.HideSelection = false;
            this.txtUnitPrice.Location = new System.Drawing.Point(492, 75);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Size = new System.Drawing.Size(64, 20);
            this.txtUnitPrice.TabIndex = 5;
            this.txtUnitPrice.Text = "0.00";
            this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitPrice.TextChanged += new System.EventHandler(this.txtUnitPrice_TextChanged);
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(381, 75);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(37, 20);
            this.txtQty.TabIndex = 3;
            this.txtQty.Text = "0.00";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // 
            // cbProduct
            // 
            this.cbProduct.AllowEmptyString = true;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(143, 75);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(232, 21);
            this.cbProduct.TabIndex = 2;
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.cbProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbProduct_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label17.Location = new System.Drawing.Point(787, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 17);
            this.label17.TabIndex = 86;
            this.label17.Text = "Total";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label16.Location = new System.Drawing.Point(702, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 17);
            this.label16.TabIndex = 85;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label15.Location = new System.Drawing.Point(658, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 17);
            this.label15.TabIndex = 84;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label14.Location = new System.Drawing.Point(594, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 17);
            this.label14.TabIndex = 83;
            this.label14.Text = "Gross";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label13.Location = new System.Drawing.Point(495, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 17);
            this.label13.TabIndex = 82;
            this.label13.Text = "UnitPrice";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label11.Location = new System.Drawing.Point(378, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 17);
            this.label11.TabIndex = 81;
            this.label11.Text = "Qty";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label10.Location = new System.Drawing.Point(140, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 17);
            this.label10.TabIndex = 80;
            this.label10.Text = "Product";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label9.Location = new System.Drawing.Point(47, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label7.Location = new System.Drawing.Point(1, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 17);
            this.label7.TabIndex = 78;
            this.label7.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(5, 75);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(46, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(50, 75);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(89, 21);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.Location = new System.Drawing.Point(690, 28);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(234, 21);
            this.txtAddress.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label6.Location = new System.Drawing.Point(627, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 17);
            this.label6.TabIndex = 73;
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.Location = new System.Drawing.Point(690, 5);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(234, 21);
            this.txtPartyName.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label5.Location = new System.Drawing.Point(638, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 71;
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(286, 25);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 11;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(850, 70);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(59, 26);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label4.Location = new System.Drawing.Point(226, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 17);
            this.label4.TabIndex = 70;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(442, 5);
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(177, 21);
            this.cbParty.TabIndex = 12;
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.lblParty.Location = new System.Drawing.Point(396, 5);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(40, 17);
            this.lblParty.TabIndex = 67;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(442, 28);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(119, 21);
            this.cbEmployee.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 17);
            this.label2.TabIndex = 64;
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.Location = new System.Drawing.Point(286, 5);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(104, 21);
            this.txtRefNo.TabIndex = 10;
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.lblSalesman.Location = new System.Drawing.Point(408, 27);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(28, 17);
            this.lblSalesman.TabIndex = 52;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label8.Location = new System.Drawing.Point(230, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 17);
            this.label8.TabIndex = 50;
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(138, 21);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(85, 21);
            this.dtpTransDate.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label3.Location = new System.Drawing.Point(138, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 17);
            this.label3.TabIndex = 38;
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(defaultFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNoCol,
            this.ProductBatchID,
            this.Code,
            this.BarCode,
            this.Product,
            this.Qty,
            this.Unit,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.Total,
            this.RemoveCol});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(defaultFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 150);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.ReadOnly = true;
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(defaultFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(924, 322);
            this.dgvInventory.TabIndex = 90;
            this.dgvInventory.UserNavigation = false;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            // 
            // SlNoCol
            // 
            this.SlNoCol.Name = "SlNoCol";
            this.SlNoCol.ReadOnly = true;
            this.SlNoCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SlNoCol.Width = 25;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // Code
            // 
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "BarCode";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.Width = 50;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.ReadOnly = true;
            this.Product.Width = 150;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 50;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle7;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle8;
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.ReadOnly = true;
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle9;
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.NetValue.HeaderText = "NetValue";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 75;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle11;
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Width = 55;
            // 
            // Total
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle13.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle13;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Remove";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(10, 7);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(100, 17);
            this.chkPrintAfterSave.TabIndex = 16;
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.cbWarehouse);
            this.panel1.Controls.Add(this.lblGrandTotal);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtBillDiscount);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtNetAmount);
            this.panel1.Controls.Add(this.chkPrintAfterSave);
            this.panel1.Location = new System.Drawing.Point(0, 503);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(926, 92);
            this.panel1.TabIndex = 86;
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(74, 54);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(121, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 92;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(defaultFamily, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(787, 54);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(126, 30);
            this.lblGrandTotal.TabIndex = 18;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(defaultFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(695, 67);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 20);
            this.label20.TabIndex = 91;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label19.Location = new System.Drawing.Point(692, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 17);
            this.label19.TabIndex = 89;
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(787, 30);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(126, 21);
            this.txtBillDiscount.TabIndex = 9;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(defaultFamily, 10F);
            this.label18.Location = new System.Drawing.Point(691, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 17);
            this.label18.TabIndex = 87;
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.Location = new System.Drawing.Point(787, 3);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
            this.txtNetAmount.TabIndex = 17;
            this.txtNetAmount.Text = "0.00";
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(12, 481);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 19);
            this.label12.TabIndex = 102;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotQty
            // 
            this.lblTotQty.ControlCode = null;
            this.lblTotQty.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotQty.ForeColor = System.Drawing.Color.Blue;
            this.lblTotQty.Location = new System.Drawing.Point(303, 481);
            this.lblTotQty.Name = "lblTotQty";
            this.lblTotQty.Size = new System.Drawing.Size(70, 19);
            this.lblTotQty.TabIndex = 103;
            this.lblTotQty.Text = "0.00";
            this.lblTotQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotGross
            // 
            this.lblTotGross.ControlCode = null;
            this.lblTotGross.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotGross.ForeColor = System.Drawing.Color.Blue;
            this.lblTotGross.Location = new System.Drawing.Point(484, 481);
            this.lblTotGross.Name = "lblTotGross";
            this.lblTotGross.Size = new System.Drawing.Size(70, 19);
            this.lblTotGross.TabIndex = 104;
            this.lblTotGross.Text = "0.00";
            this.lblTotGross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotDisc
            // 
            this.lblTotDisc.ControlCode = null;
            this.lblTotDisc.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotDisc.ForeColor = System.Drawing.Color.Blue;
            this.lblTotDisc.Location = new System.Drawing.Point(585, 481);
            this.lblTotDisc.Name = "lblTotDisc";
            this.lblTotDisc.Size = new System.Drawing.Size(70, 19);
            this.lblTotDisc.TabIndex = 105;
            this.lblTotDisc.Text = "0.00";
            this.lblTotDisc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotVat
            // 
            this.lblTotVat.ControlCode = null;
            this.lblTotVat.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotVat.ForeColor = System.Drawing.Color.Blue;
            this.lblTotVat.Location = new System.Drawing.Point(752, 481);
            this.lblTotVat.Name = "lblTotVat";
            this.lblTotVat.Size = new System.Drawing.Size(70, 19);
            this.lblTotVat.TabIndex = 106;
            this.lblTotVat.Text = "0.00";
            this.lblTotVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(113, 51);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = true;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font(defaultFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(53, 51);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(57, 26);
            this.txtVrNumber.TabIndex = 21;
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Font = new System.Drawing.Font(defaultFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 51);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 20;
            // 
            // lblTotNetValue
            // 
            this.lblTotNetValue.ControlCode = null;
            this.lblTotNetValue.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotNetValue.ForeColor = System.Drawing.Color.Blue;
            this.lblTotNetValue.Location = new System.Drawing.Point(661, 481);
            this.lblTotNetValue.Name = "lblTotNetValue";
            this.lblTotNetValue.Size = new System.Drawing.Size(70, 19);
            this.lblTotNetValue.TabIndex = 110;
            this.lblTotNetValue.Text = "0.00";
            this.lblTotNetValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(386, 130);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.Size = new System.Drawing.Size(395, 171);
            this.pnlProductBatches.TabIndex = 111;
            this.pnlProductBatches.Visible = false;
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = null;
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(0, 4);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(395, 164);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            this.dgvProductBatches.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyUp);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnPrint,
            this.btnClear,
            this.btnLoad,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(951, 30);
            this.tsButtons.TabIndex = 113;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font(defaultFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(47, 20);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Image = global::JalroNia.Properties.Resources.Redo;
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(53, 20);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmInvTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 633);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.lblTotNetValue);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.lblTotVat);
            this.Controls.Add(this.lblTotDisc);
            this.Controls.Add(this.lblTotGross);
            this.Controls.Add(this.lblTotQty);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlMasters);
            this.KeyPreview = true;
            this.Name = "frmInvTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
