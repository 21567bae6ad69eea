/*
 * Holds the fields, constructors and helper methods of a purchase order entry form: voucher
 * settings, lookups, rights, grid totals, status loading, checks and panel toggling. The two
 * voucher constructors store the voucher type, prefix and form type, then refresh lookups and
 * apply user rights; the one taking a voucher number also loads that saved transaction into a grid
 * of 1000 blank rows. ShowPDTTransactions loads another master's lines but clears InvTransMasterID
 * and takes the next voucher number, so the lines are entered under a new voucher. The order
 * status list comes from the POStatus table, and a voucher's current status from the
 * POGetOrderStatus procedure. Validate runs date, total, party and grid-row checks in a fixed
 * order and stops at the first failure with a message.
 */
using System;
using ZenbeVia;
using System.IO;
using System.Data;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        /// <summary>
        /// Set to 0 at the start of every constructor, before InitializeComponent runs.
        /// </summary>
        private int RandomKey;
        private string POApprovedString="";


        /// <summary>
        /// Cleared by ShowPDTTransactions, so lines loaded from another master are not treated as
        /// an edit of an existing voucher.
        /// </summary>
        private bool isEdit = false;
        private bool IsRowEdit = false;

        /// <summary>
        /// InvTransMasterID is reset to 0 after a PDT load so the loaded lines have no saved master
        /// of their own, while a non-zero PDTInvTransMasterID makes Validate check that the source
        /// transaction is still open.
        /// </summary>
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private long PDTInvTransMasterID = 0;
        private string GuId_Transaction = "";
        private long _ProductBatchID = 0;

        private System.Data.DataTable dtProductMaster = new System.Data.DataTable();
        private System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        /// <summary>
        /// Set to true by the voucher-number constructor and by ShowPDTTransactions.
        /// </summary>
        private bool isInvokingTrans = false;
        /// <summary>
        /// These four public strings start empty; nothing in this class assigns them.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";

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
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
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
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Panel pnlSize;
        private ZenbeVia.Windows.Forms.Button btnSizeApply;
        private ZenbeVia.Windows.Forms.DataGridView dgvSize;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;
        private ZenbeVia.Windows.Forms.TextBox txtSizeTo;
        private ZenbeVia.Windows.Forms.TextBox txtSizeStep;
        private ZenbeVia.Windows.Forms.TextBox txtSizeFrom;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnSizeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnApprovePO;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.ColourCombo cbColour;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Label lblPOApprovalStatus;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;
        private ZenbeVia.Windows.Forms.Button btnChangeStatus;
        private ZenbeVia.Windows.Forms.Button btnParty;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuConsolidatedPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuPendingPurchaseOrders;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private ZenbeVia.Windows.Forms.Button btnSortByRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSOQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRetailQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPendingPORate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSIZEFROM;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSIZETO;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSIZESTEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSIZETYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQtyInNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQtyInMtr;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOtherAmount;
        private System.Windows.Forms.ToolStripMenuItem printInvoice2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printInvoice3ToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.Button BtnToExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Only builds the designer controls and loads the status list; the voucher fields,
        /// FormCode and user rights are left unset, so FORMTYPE and VOUCHERTYPE stay null.
        /// </summary>
        public frmPurchaseOrders()
        {
            RandomKey = 0;
            InitializeComponent();
            LoadTransitStatus();
        }

        /// <summary>
        /// Binds cbStatus to the name and index columns of POStatus; with no rows the combo is left
        /// unbound, and any exception is swallowed, leaving the combo as it was.
        /// </summary>
        private void LoadTransitStatus()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery("select StatusName,StatusIndex from POStatus");
                // The data source is set before ValueMember and DisplayMember, and only when at
                // least one status row exists.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbStatus.DataSource = ds.Tables[0];
                    cbStatus.ValueMember = "StatusIndex";
                    cbStatus.DisplayMember = "StatusName";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads the saved status of the voucher on screen and shows it by setting the combo's
        /// display text.
        /// </summary>
        private void GetInvoiceStatus()
        {
            try
            {
                DataSet ds = new DataSet();
                // Convert.ToInt64 throws on an empty or non-numeric voucher number; the catch
                // below then ignores it and cbStatus keeps its previous value. @VoucherPrefix
                // receives the form's title text, while @VrPrefix receives the prefix box.
                object[,] p = {{"@VrNumber",Convert.ToInt64(txtVrNumber.Text)},
                                {"@VoucherType",FORMTYPE},
                                {"@VoucherPrefix", this.Text },
                                {"@VrPrefix",txtVrPrefix.Text},
                                {"@FinancialYearID",General.FINANCIALYEARID},
                                {"@BranchID",General.BRANCHID }
                            };

                ds = DB.ExecuteQuery_SP("POGetOrderStatus", p);

                // Only the first returned row is used; setting Text selects the item whose name
                // matches the InvoiceStatus value.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbStatus.Text = ds.Tables[0].Rows[0]["InvoiceStatus"].ToString();
                }
                else
                {
                    // With no matching row the selection is cleared rather than left on an earlier
                    // voucher's status.
                    cbStatus.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Opens the form for a new voucher of the given type and prefix.
        /// </summary>
        public frmPurchaseOrders(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            RandomKey = 0;
            InitializeComponent();
            // A blank or whitespace-only FormType leaves the title as given; otherwise, for
            // example, Title "Purchase Order" and FormType "Raw" give "Purchase Order - Raw
            // Products " with a trailing space.
            if (FormType.Trim() == "") Text = Title; else Text = (Title + " - " + FormType + " Products ");
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The refresh runs after the voucher fields are set and before the ledger type is
            // chosen and the party ledgers are reloaded.
            btnRefresh_Click(null, null);
            SetAccLedgerType();
            cbParty.refreshAccountLedgers();
            // The grid code joins the two strings directly, e.g. VoucherType "PO" and FormType
            // "Raw" give "PORaw".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Rights are applied after the refresh, so their disabling is not overwritten by it.
            SetUserRights();
            cbWarehouse.RefreshWarehouse(true);
            InitializeSummaryColumns();
            LoadTransitStatus();
        }

        /// <summary>
        /// Opens the form on an existing voucher number and loads that transaction.
        /// </summary>
        public frmPurchaseOrders(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            RandomKey = 0;
            InitializeComponent();
            // Unlike the other constructor, FormType is always appended, so a blank FormType
            // yields "Title -  Products" with a double space.
            Text = Title + " - " + FormType + " Products";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            SetAccLedgerType();
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();
            // The voucher number box must hold the number before LoadInvTransMaster(false) runs
            // below.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            isInvokingTrans = true;
            // Adds 1000 empty rows to the grid before the transaction is loaded into it.
            dgvInventory.Rows.Add(1000);
            cbEmployee.RefreshEmployees();
            cbWarehouse.RefreshWarehouse(true);
            // Employees and warehouses are refreshed first, before the saved lines and header are
            // loaded.
            LoadInvTransMaster(false);
            // Rights are applied after loading, so they take the last say over the edit, delete,
            // save and print buttons.
            SetUserRights();
            LoadTransitStatus();
        }

        /// <summary>
        /// Loads the lines of another master into the form so they can be saved as a new voucher.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            // The load runs with PDTInvTransMasterID already set; the own master ID is cleared
            // only afterwards.
            LoadInvTransMaster(true);
            InvTransMasterID = 0;
            isInvokingTrans = true;
            // A fresh voucher number is taken after the load, replacing whatever number the load
            // left in place.
            GetNextVrNo();
            isEdit = false;
            // Delete, edit and print stay off because no saved voucher is yet open.
            btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
            // Save is turned on only when the financial year is open and the user has add rights.
            // Otherwise it keeps whatever state it had before.
            if (General.FINACIALYEARSTATUS != "CLOSED" && UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            // Controls are enabled, and the product search box and product list are hidden.
            EnableControls();
            txtData.Visible = false;
            dgvProduct.Visible = false;
        }

        /// <summary>
        /// Only ever disables or hides buttons; it never turns one back on.
        /// </summary>
        private void SetUserRights()
        {
            // In a closed financial year edit, delete and save are switched off, and no per-form
            // rights are checked, so print and product summary keep their current state.
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Visibility of the product summary depends on a fixed rights code, not on this
                // form's FormCode.
                if (!UserRights.HasShowRight("INXXIIIIIIIB40XXIIIINS")) btnProductSummary.Visible = false;
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// Sets up grid totals, the columns the user types into, and sorting on the inventory grid.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Marks Product as the column a row needs to count as filled.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");

            // Totals are kept for quantity, gross, discount, tax, total, cost and net value.
            dgvInventory.AddSummaryColumns("Cost");
            dgvInventory.AddSummaryColumns("NetValue");


            // Only quantity, unit price, margin, sales price and size are registered as user entry
            // columns.
            dgvInventory.AddUserEntryColumns("Qty");


            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("Margin");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            dgvInventory.AddUserEntryColumns("Size");

            // Turning off column sorting keeps rows in entry order, which the row-position checks
            // in Validate and FirstFreeRow depend on.
            foreach (System.Windows.Forms.DataGridViewColumn item in dgvInventory.Columns)
            {
                item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }

            // With more than two decimal places set, rounding is unchecked; for example 3 decimals
            // clears chkRound, while 2 leaves its designer setting.
            if (Settings.MainSettings.decimalPoints > 2)
            {
                chkRound.Checked = false;
            }
        }

        /// <summary>
        /// Returns false at the first failed check after showing its message; the order is date,
        /// financial year result, grand total, source transaction, closed period, party, then grid
        /// rows.
        /// </summary>
        private bool Validate()
        {
            // The date check is called twice; a result of 0 shows the financial year message.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("This Date Is Not Within Financial Year", "Please Check Date", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // A result of 2 returns false without showing a message here.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2) return false;
            // A negative grand total, e.g. after a bill discount larger than the line totals, is
            // refused.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Sorry, Entry Negative Values Is Not Supported!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (PDTInvTransMasterID > 0)
            {
                // A return of 0 for the source master means it can no longer be modified, so the
                // save is blocked.
                var masterid = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (masterid == 0)
                {
                    General.ShowMessageBox("Already invoice is 100% completed so u can't modify this invoice ", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            DateTime ClosedDate;
            ClosedDate = new InvAccTransactions().GetClosedDate("INVENTORY");
            // Dates on or before the closed inventory date are refused; with a closed date of the
            // 31st, the 31st itself fails and the next day passes.
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("This Transaction Date Already Closed", "You Cannot Modify The Value", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select Your Party", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Every row above FirstFreeRow must have a non-zero quantity; a value formatted as
            // "0.00" gives 0 and fails, and the message shows 1-based row numbers.
            int FirstFreeRow = dgvInventory.FirstFreeRow;
            for (int myRow = 0; myRow < FirstFreeRow; myRow++)
            {
                // Only zero is rejected here; a negative quantity passes this check.
                if (General.Val(dgvInventory.Rows[myRow].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Please Check Your Quantity In the Row No : " + (myRow + 1).ToString() + "  And Must be Greater Than Zero", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Any row at or after FirstFreeRow that still shows a product name is refused as a
            // product without quantity.
            for (int myRow = FirstFreeRow; myRow < dgvInventory.Rows.Count; myRow++)
            {
                if (dgvInventory.Rows[myRow].Cells["Product"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("You Have Selected Product But No Quantity Is Mentioned : In Row: No" + (myRow + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Re-enables the header panel, grid and totals panel, but does not reshow the search box
        /// or batch panel that DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Locks the header, grid and totals and hides the product search box and the batch panel.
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
        /// Sets the supplier product code checkbox from the first line of PRODCO.PLS in the
        /// application's startup folder.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string str = "";
                // A missing or unreadable file throws into the empty catch, so the checkbox keeps
                // its current state.
                StreamReader objtracker = new StreamReader(System.Windows.Forms.Application.StartupPath + @"\PRODCO.PLS");
                str = objtracker.ReadLine();
                objtracker.Close();
                // Convert.ToBoolean accepts "True" or "False" in any letter case; an empty file
                // gives a null line, which converts to false, and other text throws and is
                // ignored.
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(str);
            }
            catch (Exception)
            {

            }
        }
    }
}
