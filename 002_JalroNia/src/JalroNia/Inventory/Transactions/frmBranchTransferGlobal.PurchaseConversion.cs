/*
 * Sets up the grid summaries and button rights of the branch transfer form, and lets other code
 * load an existing inventory transaction into the form and save it as a branch transfer with no
 * user input. The conversion methods load the source record with
 * LoadInvTransactionMasterByMasterID and push it into the controls with LoadInvTransMaster. They
 * then set the branch, warehouse, salesman and remarks, and save only if Validate passes. The
 * modify methods mark the form as editing and run the Save button handler. Methods that change the
 * shared General.BRANCHID keep the caller's value and put it back before they return or rethrow.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using ZenbeVia.Windows.Forms;
using IxdeNex.Reports;
using ZenbeVia.Windows;
using IxdeNex.Masters;
using ZenleTo;
using IxdeNex;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Registers the columns that get automatic totals and those the user may type into, then
        /// turns off header sorting so clicking a header never reorders the entered rows.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[ProductID.Name].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(BOX.Name);
            dgvInventory.AddSummaryColumns(PIECES.Name);
            dgvInventory.AddSummaryColumns(Qty.Name);
            dgvInventory.AddSummaryColumns(Free.Name);
            dgvInventory.AddSummaryColumns(Free.Name);
            dgvInventory.AddSummaryColumns(NetValue.Name);
            dgvInventory.AddSummaryColumns(Gross.Name);
            dgvInventory.AddSummaryColumns(DiscPerc.Name);
            dgvInventory.AddSummaryColumns(Discount.Name);
            dgvInventory.AddSummaryColumns(VatAmount.Name);
            dgvInventory.AddSummaryColumns(CessAmt.Name);
            dgvInventory.AddSummaryColumns(Total.Name);

            dgvInventory.AddUserEntryColumns(BOX.Name);
            dgvInventory.AddUserEntryColumns(BQTY.Name);
            dgvInventory.AddUserEntryColumns(Qty.Name);
            dgvInventory.AddUserEntryColumns(Free.Name);
            dgvInventory.AddUserEntryColumns(Free.Name);

            lblApprovalStatus.Text = "";
            foreach (DataGridViewColumn Col in dgvInventory.Columns)
            {
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// This function will Convert PurchaseReturn into BTO
        /// </summary>
        public long ConvertPurchaseReturnToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            // Stays 0 unless a save result is returned from inside the try, so the fall-through
            // path reports 0.
            long RetStatus = 0;
            // Keeps the caller's branch so it can be restored on every exit, because
            // General.BRANCHID is changed below.
            long CurrBrId = General.BRANCHID;
            VOUCHERTYPE = "BTO";
            VOUCHERPREFIX = "";
            FORMTYPE = "BRANCHTRANSFERGLOBAL";

            // A warehouse ID of 0 is replaced with 1, so for example passing 0 and 5 selects
            // warehouses 1 and 5.
            if (SourceBranchWarehouseID == 0) SourceBranchWarehouseID = 1;

            if (mainBranchWarehouseID == 0) mainBranchWarehouseID = 1;

            try
            {
                DataSet ds = new DataSet();
                ds = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false);
                    // The global branch is switched to the source branch before the warehouse
                    // lists are refreshed, so the refreshed lists are built while that branch is
                    // set.
                    General.BRANCHID = FromBranchID;

                    cbBranch.SelectedValue = 1;
                    cbWarehouse.RefreshWarehouse(true);
                    cbToBrWarehouse.RefreshWarehouse(true);

                    cbWarehouse.SelectedValue = SourceBranchWarehouseID;
                    cbToBrWarehouse.SelectedValue = mainBranchWarehouseID;
                    cbSalesMan.SelectedIndex = 0;
                    txtRemarks.Text += "BT TRANS FROM B2B PR " + VoucherNumber;
                    isEdit = false;
                    InvTransactionMasterID = 0;
                    // Save runs only after validation passes; its result becomes the return value,
                    // and a failed validation returns 0. Either way the branch is restored first.
                    if (Validate())
                    {
                        long RetStatusInside = Save();
                        General.BRANCHID = CurrBrId;
                        return RetStatusInside;
                    }
                    else
                    {
                        General.BRANCHID = CurrBrId;
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            General.BRANCHID = CurrBrId;
            return RetStatus;

        }

        /// <summary>
        /// This function will Convert Purchase into BTO
        /// </summary>
        public long ConvertPurchaseToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long RetStatus = 0;
            long CurrBrId = General.BRANCHID;
            VOUCHERTYPE = "BTO";
            VOUCHERPREFIX = "";
            FORMTYPE = "BRANCHTRANSFERGLOBAL";
            try
            {
                DataSet ds = new DataSet();
                ds = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false);
                    // Unlike the purchase-return conversion, the main warehouse becomes the source
                    // and the source branch warehouse becomes the destination.
                    cbBranch.SelectedValue = FromBranchID;
                    cbWarehouse.SelectedValue = mainBranchWarehouseID;
                    cbToBrWarehouse.SelectedValue = SourceBranchWarehouseID;
                    cbSalesMan.SelectedIndex = 0;
                    txtRemarks.Text += "BTO TRANS FROM B2B PURCHASE " + VoucherNumber;
                    isEdit = false;
                    InvTransactionMasterID = 0;
                    if (Validate())
                    {
                        long RetStatusInside = Save();
                        return RetStatusInside;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {

            }

            General.BRANCHID = CurrBrId;
            return RetStatus;

        }

        /// <summary>
        /// Reloads a stored transaction under the given branch and re-saves it as an edit through
        /// the Save button handler. It returns 0 whenever it returns normally, because RetStatus is
        /// never reassigned.
        /// </summary>
        public long ModifyBTO(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long RetStatus = 0;
            long CurrBrId = General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet ds = new DataSet();
                // The branch is switched before loading, so the load runs under the target branch.
                General.BRANCHID = BranchID;
                ds = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false);
                    isEdit = true;
                    btnSave_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Restores the caller's branch before rethrowing, so a failure does not leave the
                // global branch changed.
                General.BRANCHID = CurrBrId;
                throw;
            }

            General.BRANCHID = CurrBrId;
            return RetStatus;

        }


        /// <summary>
        /// InitializeComponent must come first, because InitializeSummaryColumns reads grid columns
        /// that it creates; the price-protection flag is set before the combos are filled.
        /// </summary>
        public void SetupPromotionAndPriceProtection()
        {
            InitializeComponent();
            IsPriceProtectionTrans = true;
            
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Works like ModifyBTO: it loads under the given branch, saves through btnSave_Click in
        /// edit mode, restores the branch, and returns 0 on normal exit.
        /// </summary>
        public long BTO_To_Main_PriceProtection_Promotion(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long RetStatus = 0;
            long CurrBrId = General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet ds = new DataSet();
                General.BRANCHID = BranchID;
                ds = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false);
                    isEdit = true;
                    btnSave_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                General.BRANCHID = CurrBrId;
                throw;
            }

            General.BRANCHID = CurrBrId;
            return RetStatus;

        }

        private void SetUserRights()
        {
            // In a closed financial year, save, edit and delete are disabled whatever rights the
            // user holds.
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false; 
                btnDelete.Enabled = false; 
                btnSave.Enabled = false;
            }
            else
            {
                //User Allowed Rights from RBAC
                if (!UserRights.HasShowRight("PLIPSM")) tsbProductSummary.Visible = false;
                // Each button is disabled when the user lacks the matching right for this form's
                // FormCode, and the product summary button is hidden without its show right.
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;

                // EBT vouchers stay read-only even for users who hold add, edit and delete rights.
                if (VOUCHERTYPE == "EBT")
                {
                    btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Loads a PDT transaction as a new, unsaved voucher. LoadInvTransMaster gets no dataset
        /// and the true flag, and the record to load is taken from PDTInvTransMasterID.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;

            LoadInvTransMaster(null, true);
            CalculateTotal();
            // Clearing the master ID, taking the next voucher number and leaving edit mode make a
            // save create a new record instead of updating the loaded one.
            InvTransMasterID = 0; isInvokingTrans = true;
            GetNextVrNo(); isEdit = false;
            // Edit, delete and print refer to a saved record, so they are disabled; save is
            // enabled only for users with the add right.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            // Turns on stock updating for this entry and hides the data box and the batch panel.
            txtData.Visible = false; AllowStockUpdate = true;
            pnlProductBatches.Visible = false;
        }
    }
}
