/*
 * Runs a purchase return voucher screen: each constructor builds the controls, calls
 * btnRefresh_Click and sets up the item grid, and the full one also applies the user's rights.
 * Saving goes through Validate, which checks the header, each grid row and stock, and then Save,
 * which calls SaveInvTranMaster and passes the ID it gets to SaveInvTransDetails, SaveAccounts
 * and, for bill-wise ledgers, SaveBillwiseDetails. ChangeToMainBranch and ShowPDTTransactions load
 * an existing voucher and then set InvTransMasterID to 0 and isEdit to false, so the next save is
 * a new voucher with a fresh number. These fields are shared across the steps, so each caller must
 * set them in that order before saving.
 */
using System;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        private string Address2 = "";
        private string Address3 = "";
        /// <summary>
        /// When false, Validate asks the user before saving and skips the negative-stock check.
        /// </summary>
        private bool AllowStockUpdate = true;
        private string CUSTOMER_TYPE = "";
        private System.Data.DataSet DsBillWiseTrans = null;
        private string FORMTYPE = "";
        /// <summary>
        /// Zero means the next save creates a new voucher; ChangeToMainBranch and
        /// ShowPDTTransactions both reset it to 0 after loading.
        /// </summary>
        private long GRRInvTransMasterID = 0;
        private string GuId_Transaction = "";
        private long InvTransMasterID = 0;
        private bool IsRowEdit = false;
        /// <summary>
        /// Save appends failure reasons to this, each followed by a newline, so messages from
        /// several attempts pile up until something clears it.
        /// </summary>
        private string Msg = "";
        private long OldLedgerID = 0;
        /// <summary>
        /// Set by ShowPDTTransactions before it calls LoadInvTransMaster, so the load can use it.
        /// </summary>
        private long PDTInvTransMasterID = 0;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        /// <summary>
        /// Validate, when editing, compares this with the account closing date to block edits of
        /// vouchers already inside a closed period.
        /// </summary>
        private System.DateTime PrevTransDate;
        private int RandomKey = 0;
        private string VOUCHERPREFIX = "";
        private string VOUCHERTYPE = "";
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        private bool isEdit = false;
        /// <summary>
        /// Set to true after a voucher is loaded by number or from a PDT transaction.
        /// </summary>
        private bool isInvokingTrans = false;
        private int pnlvisiblecnt = 0;

        public frmPurchaseReturn(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
            : base()
        {
            // InitializeComponent must run first because every later step reads or writes controls
            // it creates.
            InitializeComponent();
            this.Text = Title;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The refresh runs before the grid code, summary columns and rights are set, so
            // SetUserRights comes last and can still disable buttons the refresh has just set.
            btnRefresh_Click(null, null);
            // The grid code joins the two strings, e.g. "PR" and "A" give "PRA".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetUserRights();
        }

        /// <summary>
        /// Used only to move a voucher to the main branch (ChangeToMainBranch).
        /// </summary>
        public frmPurchaseReturn(bool BranchChangeToMainBranch)
            : base()
        {
            // Title, FormCode and the voucher fields are not set here and SetUserRights is not
            // called; ChangeToMainBranch fills in the voucher fields itself.
            InitializeComponent();
            btnRefresh_Click(null, null);
            InitializeSummaryColumns();
        }

        /// <summary>
        /// Opens the given voucher number.
        /// </summary>
        public frmPurchaseReturn(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
            : this(VoucherType, VouchePrefix, FormType, FormCode, Title)
        {
            // The number is put in txtVrNumber before LoadInvTransMaster runs, and 1000 empty grid
            // rows are added first.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.Rows.Add(1000);
            LoadInvTransMaster();
            isInvokingTrans = true;
        }

        /// <summary>
        /// Loads a PDT transaction as a new, unsaved return.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster("PR", null, 0);

            // Clearing the master ID and isEdit after the load makes the loaded data save as a new
            // return, and GetNextVrNo gives it its own number.
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Save is re-enabled only when the financial year is not closed, inventory transaction
            // entry is maintained and the user may add on this form.
            if (General.FINACIALYEARSTATUS != "CLOSED" && Settings.MainSettings.MaintainInventoryTransactionsEntry && UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
            EnableControls();
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
        }

        private void InitializeSummaryColumns()
        {
            // Marks ProductName as the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductName"].Index;

            dgvInventory.ShowAutoSummary = true;
            /////Add the Summarable Columns - these columns will be automatically added 
            /////when an item's name is selected from the Stock Item Name column
            dgvInventory.AddSummaryColumns("TotalQty");
            dgvInventory.AddSummaryColumns("Rate");
            dgvInventory.AddSummaryColumns("DiscountPercentage");
            dgvInventory.AddSummaryColumns("DiscountAmount");
            dgvInventory.AddSummaryColumns("TaxableValue");
            dgvInventory.AddSummaryColumns("TaxAmount");
            dgvInventory.AddSummaryColumns("Amount");
            dgvInventory.AddSummaryColumns("NetAmount");

            /////Add the Editable Columns - these columns will be treated as the user entered items
            dgvInventory.AddUserEntryColumns("BatchNumber");
            dgvInventory.AddUserEntryColumns("ExpiryMonth");
            dgvInventory.AddUserEntryColumns("ExpiryYear");
            dgvInventory.AddUserEntryColumns("CGST_H");
            dgvInventory.AddUserEntryColumns("ProductName");

            // Every column is made not sortable, so a header click cannot reorder rows; Validate
            // treats the rows before FirstFreeRow as data and the rows after it as empty.
            foreach (DataGridViewColumn Col in dgvInventory.Columns)
            {
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Only ever disables or hides; it never enables anything, so it can only narrow the state
        /// the buttons already have.
        /// </summary>
        private void SetUserRights()
        {
            // In a closed financial year, edit, delete and save are disabled whatever the user's
            // rights are; print is left as it is.
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("Layout_Tbl")) btnProdSummary.Visible = false;
                if (!UserRights.HasShowRight("frmPartySummary")) tsPartySummary.Visible = false;
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// The InvTransMasterID parameter is the source voucher in BranchID and hides the field,
        /// which is why the field is reached through this.
        /// </summary>
        public long ChangeToMainBranch(long InvTransMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long TrID = 0;
            // Kept so the finally block can put General.BRANCHID back, whatever the load or save
            // does to it.
            long prevBranch = General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                System.Data.DataSet TransDS = new System.Data.DataSet();

                TransDS = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransMasterID, BranchID);
                // With no tables the method falls through and returns TrID, which is 0.
                if (TransDS.Tables.Count > 0)
                {
                    LoadInvTransMaster("Load", TransDS, BranchID);

                    isEdit = false;
                    // The loaded voucher is turned into a new one, so Save inserts it instead of
                    // updating it.
                    this.InvTransMasterID = 0;

                    GetNextVrNo();
                    // Validate can show message boxes, so this path may stop for user input.
                    if (Validate())
                    {
                        long ID = Save();
                        if (ID > 0)
                        {
                            // The new ID is returned only when the save gives a positive ID and
                            // the source voucher is deleted; every other case gives 0.
                            if (DeleteOtherBranchInvTransaction(InvTransMasterID, BranchID))
                            {
                                return ID;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                    return 0;
                }
            }
            catch (Exception Ex)
            {
            }
            finally
            {
                // General.BRANCHID is put back on every path out of the try block, returns included.
                General.BRANCHID = prevBranch;
            }
            // Also reached when an exception is caught, so callers see 0 for both failure and
            // "nothing loaded".
            return TrID;
        }

        /// <summary>
        /// Returns whatever Delete returns for the given master ID, branch and
        /// "Server_TransDelete"; any exception becomes false.
        /// </summary>
        private bool DeleteOtherBranchInvTransaction(long InvTransMasterID, int BranchID)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();

                if (obj.Delete(InvTransMasterID, BranchID, "Server_TransDelete"))
                    return true;
                else
                    return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Each check returns false at the first failure, showing its own message; the grid totals
        /// are recalculated only after all checks pass.
        /// </summary>
        private bool Validate()
        {
            if (!AllowStockUpdate)
            {
                if (General.ShowMessageBox("Stock is NOT updated for this item. Continue saving?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false).Equals(DialogResult.No))
                {
                    return false;
                }
            }

            // Rejects cash received above the grand total when the cash is positive, e.g. 500
            // against 450; a cash value of 0 passes even if the total is below it.
            if (General.Val(txtCashRcvd.Text) > General.Val(lblGrandTotal.Text))
            {
                if (General.Val(txtCashRcvd.Text) > 0)
                {
                    General.ShowMessageBox("Cash Received is more than invoice amount!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Cost Center Is Mandatory !", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // A result of 0 gets the blank-date message, a result of 2 rejects with no message
            // here, and any other result goes on.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction Date cannot be blank!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2) return false;

            DateTime AccPeriodClosedOn = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("1");
            // The closing date itself is blocked too, e.g. closed on the 31st means the 31st is
            // rejected and the 1st of the next month is allowed.
            if (AccPeriodClosedOn.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Cannot enter transactions on or before the account closing date", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (isEdit)
            {
                if (AccPeriodClosedOn.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Cannot edit transactions on or before the account closing date", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Select Supplier", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Validation of Postdated and Predated Transactions
            if (Settings.MainSettings.AllowPostdatedTransactions)
            {
                int lnNumPostdated = Settings.MainSettings.NumberofPostDatedTrans;
                // A limit of 0 turns the check off. With a limit of 3 and today the 10th, the 14th
                // is rejected and the 13th is allowed.
                if (lnNumPostdated > 0)
                {
                    if (dtpTransDate.Value.Date > DateTime.Now.Date.AddDays(lnNumPostdated))
                    {
                        General.ShowMessageBox("Cannot Enter Transactions Beyond The Allowed Postdated Days", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            if (Settings.MainSettings.AllowPredatedTransactions)
            {
                int lnNumPredated = Settings.MainSettings.NumberofPreDatedTrans;
                if (lnNumPredated > 0)
                {
                    // With a limit of 3 and today the 10th, any date before the 7th is rejected.
                    if (dtpTransDate.Value.Date < DateTime.Now.Date.AddDays(-1 * lnNumPredated))
                    {
                        General.ShowMessageBox("Cannot Enter Transactions Before The Allowed Predated Days", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // Rows before FirstFreeRow are checked as line items, and the rows from it onward must
            // be empty.
            int LastFreeRow = dgvInventory.FirstFreeRow;
            for (int I = 0; I < LastFreeRow; I++)
            {
                if (General.Val(dgvInventory.Rows[I].Cells["Amount"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Invalid Amount in Row:" + (I + 1).ToString() + ". Cannot Save", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            for (int I = 0; I < LastFreeRow; I++)
            {
                // A zero unit price only asks; No is the default button, and answering No moves
                // the cursor to that row's BatchNumber cell.
                if (General.Val(dgvInventory.Rows[I].Cells["UnitPrice"].FormattedValue.ToString()) == 0)
                {
                    if (General.ShowMessageBox("Zero Rate in Row:" + (I + 1).ToString() + ". Continue Save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false).Equals(DialogResult.No))
                    {
                        dgvInventory.CurrentCell = dgvInventory["BatchNumber", I];
                        return false;
                    }
                }

                // A maximum of 0 or less turns off the per-line amount limit.
                if (Settings.MainSettings.Maximum_Allowed_LineItem_Amount > 0)
                {
                    if (General.Val(dgvInventory.Rows[I].Cells["Amount"].FormattedValue.ToString()) > Settings.MainSettings.Maximum_Allowed_LineItem_Amount)
                    {
                        General.ShowMessageBox("Amount in line:" + (I + 1).ToString() + " exceeds " + Settings.MainSettings.Maximum_Allowed_LineItem_Amount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            /// Check to See that all lines beyond the data lines doesnt contain any text garbage
            for (int I = LastFreeRow; I < dgvInventory.Rows.Count; I++)
            {

                // Any ProductName text after the data rows blocks the save.
                if (dgvInventory.Rows[I].Cells["ProductName"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Invalid garbage data in line:" + (LastFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            ///////Validte NEgative STocks
            string ShowNStockWarning = "";
            ShowNStockWarning = Settings.InventorySettings.ShowNegativeStockWarning;
            // Runs only when stock is updated and either the negative-stock warning is "Yes" or
            // non-stock items are hidden in sales.
            if (AllowStockUpdate && (ShowNStockWarning.Equals("Yes") || !Settings.InventorySettings.ShowNonStockItemsinSales))
            {
                for (int I = 0; I < LastFreeRow; I++)
                {
                    double QtyOfPrdInBatch = 0;

                    // Only rows marked "Yes" in IsStockItem are checked.
                    if (dgvInventory.Rows[I].Cells["IsStockItem"].FormattedValue.ToString() == "Yes")
                    {
                        QtyOfPrdInBatch = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[I].Cells["ProductBatchID"].Value.ToString()),
                            Convert.ToInt32(dgvInventory.Rows[I].Cells["UnitID"].Value.ToString()), I, LastFreeRow);
                        double EnteredQty = General.Val(dgvInventory.Rows[I].Cells["TotalQty"].FormattedValue);

                        // Rejects when the summed, unit-converted quantity for this batch from
                        // this row onward is greater than the quantity entered on this row.
                        if (QtyOfPrdInBatch > EnteredQty)
                        {
                            General.ShowMessageBox("Insufficent Stock in Row:" + (I + 1).ToString() + ". Cannot Save", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Walks rows RowNumber through TotalRows inclusive; for each row whose ProductBatchID
        /// matches, it takes TotalQty minus the quantity kept in the ProductBatchID cell's Tag,
        /// then multiplies by GetProductUnitQty for that row's product and unit. Example: quantity
        /// 10, Tag 4 and unit qty 12 add (10 − 4) × 12 = 72.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal QtyOfPrdInBatch;
            QtyOfPrdInBatch = 0;
            for (int I = RowNumber; I <= TotalRows; I++)
            {
                if (ProductBatchID.ToString() == dgvInventory.Rows[I].Cells["ProductBatchID"].FormattedValue.ToString())
                {
                    decimal CurrQty = General.ValDecimal(dgvInventory.Rows[I].Cells["TotalQty"].FormattedValue);
                    // The Tag holds a previous quantity, so only the change since it is counted; a
                    // Tag that isn't a number reads as whatever General.ValDecimal returns for it.
                    decimal PrevQty = General.ValDecimal(dgvInventory.Rows[I].Cells["ProductBatchID"].Tag);
                    CurrQty -= PrevQty;
                    double intPackQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[I].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[I].Cells["UnitID"].Value.ToString()));
                    CurrQty *= (decimal)intPackQty;
                    QtyOfPrdInBatch += CurrQty;
                }
            }
            return QtyOfPrdInBatch;
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the panels and grid, also hides the txtData box and the batch panel,
        /// which EnableControls does not show again.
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
        /// Returns the new master ID on full success, 0 when the master save fails in the two cases
        /// it reports or bill-wise saving gives 0, and -1 otherwise, e.g. when details or accounts
        /// fail.
        /// </summary>
        private long Save()
        {
            long functionReturnValue = -1;
            long returnID = SaveInvTranMaster();

            // A 0 from the master save while DBConnectionCloseCount is above 0 is reported as a
            // connection problem before the edit-conflict case is checked.
            if (returnID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Server May Be Unreachable/Manually Closed-Data Will Be Saved On Any One System" + System.Environment.NewLine;
                return 0;
            }
            // During an edit, a 0 from the master save is reported as the voucher having been
            // changed by another user.
            if (isEdit && returnID == 0)
            {
                Msg = Msg + "Transaction Cannot Be Edited As The Dependencies Have Been Changed By Another User" + System.Environment.NewLine;
                return 0;
            }
            if (returnID > 0)
            {
                // Details, then accounts, then bill-wise details each run only if the step before
                // succeeded, all using the same master ID.
                if (SaveInvTransDetails(returnID) > 0)
                {
                    if (SaveAccounts(returnID))
                    {
                        // Bill-wise details are saved only when the selected party's ledger is
                        // bill-wise; a 0 from that save makes the whole save return 0.
                        if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            long lnID = SaveBillwiseDetails();
                            if (lnID == 0) return 0;
                        }
                        functionReturnValue = returnID;
                    }
                }
            }
            else
            {

            }
            return functionReturnValue;
        }

    }
}
