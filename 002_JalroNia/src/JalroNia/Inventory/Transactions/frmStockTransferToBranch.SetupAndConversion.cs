/*
 * Sets up a stock transfer voucher form and lets other code load an existing inventory transaction
 * into it and save it again as a new or modified transfer. The constructor stores the voucher
 * identity fields, picks the warehouse, prepares the grid and user rights, and then loads a blank
 * "New" voucher. The conversion methods share one pattern: remember General.BRANCHID, load the
 * master by ID through InventoryTransactionMaster, fill the form with LoadInvTransMaster, adjust
 * branch and warehouse combos, and then save. Where a method switches General.BRANCHID to another
 * branch, it restores the saved value before returning, and exceptions are swallowed so that
 * callers only see a return value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using ZenleTo;
using System.Net;
using System.Security.Cryptography;
using TaxProEInvoice.API;
using System.Data.SqlClient;
using System.Data.OleDb;
using TaxProEWB.API;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        public frmStockTransferToBranch(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool Isset = false)
        {
            InitializeComponent();
            // ServicePointManager is process-wide, so this forces TLS 1.2 for every later HTTP
            // call in the application, including the e-invoice and e-way bill sessions wired up
            // below.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Each token refresh in either session raises an event that runs the matching display
            // refresh handler on this form.
            eInvSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplay);
            EWBSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplayEWB);

            this.Text = Title + " - " + FormType + " of ";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            IsSetToPI = Isset;

            // Runs the refresh handler directly with null sender and args, so the warehouse values
            // below are set only after it has run.
            btnRefresh_Click(null, null);
            if (pnlMasters.Enabled) cbParty.refreshAccountLedgers();

            // Warehouse priority: a preset warehouse wins and locks the combo; otherwise, with
            // sales counters allowed, a counter warehouse above 0 is used; otherwise the default.
            // Example: preset 0, counters allowed, counter warehouse 3 gives warehouse 3, left
            // editable unless the database ID check below matches.
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (AccountsSettings.AllowSalesCounter)
                    {
                        if (General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                            // The counter warehouse is locked only when the trimmed DBID_VALUE
                            // equals this exact code.
                            if (General.DBID_VALUE.Trim() == "0303WRH")
                            {
                                cbWarehouse.Enabled = false;
                            }
                            
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                    }
                }
            }

            if (InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;

            // The flag is set before the rows are added and the load runs, and set again
            // afterwards, so it is true when the constructor ends, whatever LoadInvTransMaster did
            // to it.
            isInvokingTrans = true;
            // Pre-creates 1000 empty grid rows for entry.
            dgvInventory.Rows.Add(1000);
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            LoadInvTransMaster(null, false, "New", "", "", "", false);
            isInvokingTrans = true;
        }
        private void InitializeSummaryColumns()
        {
            // Marks Product as the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Unit");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("FreeUnit");
            dgvInventory.AddSummaryColumns("Disc");
            dgvInventory.AddSummaryColumns("TCS");
            dgvInventory.AddSummaryColumns("Rate");
            dgvInventory.AddSummaryColumns("Amount");
            dgvInventory.AddSummaryColumns("NetRate");
            dgvInventory.AddSummaryColumns("NetAmount");
            dgvInventory.AddSummaryColumns("ReplacementRate");
            dgvInventory.AddSummaryColumns("MRP");

            // Only these five columns are registered for user entry; the remaining summary columns
            // are not in this list.
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("Free");
            dgvInventory.AddUserEntryColumns("FreeUnit");

            lblApprovalStatus.Text = "";

            // Sorting is turned off on every column so that the entered row order stays as typed.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Each e-way bill and e-invoice checkbox is enabled and ticked together when its setting
        /// is on, and unticked and locked when it is off, so the user cannot opt in to a disabled
        /// feature.
        /// </summary>
        private void initializeSettings()
        {
            if(InventorySettings.EnableEWB)
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = true;
            }
            else
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = false;
            }
            if (InventorySettings.EnableEInvoice)
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = true;
            }
            else
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = false;
            }
        }

        /// <summary>
        /// Re-posts an existing transaction as a new STKOUT voucher from FromBranchID. It returns
        /// the master ID from Save, or 0 when validation fails, when the load returns no tables, or
        /// when any exception is thrown.
        /// </summary>
        public long ConvertPurchaseReturnToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long ret = 0;
            long MainBranchID = General.BRANCHID;
            VOUCHERTYPE = "STKOUT";
            VOUCHERPREFIX = "";
            FORMTYPE = "";
            // A warehouse ID of 0 falls back to 1 for both sides.
            if (SourceBranchWarehouseID == 0) SourceBranchWarehouseID = 1;
            if (mainBranchWarehouseID == 0) mainBranchWarehouseID = 1;

            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                ds = obj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    // Edit mode is used only to fill the header and grid from ds; isEdit is
                    // cleared further down before validation and saving.
                    LoadInvTransMaster(ds, false, "Edit", "", "", "", false);

                    // The branch is switched before the warehouse combos are refreshed, so the
                    // refresh runs under the source branch; every exit path below sets it back to
                    // MainBranchID.
                    General.BRANCHID = FromBranchID;
                    // The target branch combo is fixed to 1, not taken from a parameter.
                    cbBranch.SelectedValue = 1;
                    cbWarehouse.RefreshWarehouse(true);  //Source Branch Ware House combo
                    cbToBrWarehouse.RefreshWarehouse(true);  //Main Branch Ware House combo
                    cbWarehouse.SelectedValue = SourceBranchWarehouseID;  //Source Branch Ware House combo
                    cbToBrWarehouse.SelectedValue = mainBranchWarehouseID;  //Main Branch Ware House combo
                    cbSalesMan.SelectedIndex = 0;
                    // Appends the originating voucher number to any remarks loaded from the source
                    // record.
                    txtRemarks.Text += " Purchase Return Voucher No: " + VoucherNumber;
                    isEdit = false;
                    InvTransactionMasterID = 0;
                    if (Validate())
                    {
                        long retMasterID = Save();
                        General.BRANCHID = MainBranchID;
                        return retMasterID;
                    }
                    else
                    {
                        General.BRANCHID = MainBranchID;
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            General.BRANCHID = MainBranchID;
            return ret;
        }

        /// <summary>
        /// Same flow as the purchase return conversion, but as a BranchToOffice voucher with the
        /// warehouses the other way round: cbWarehouse gets the main branch warehouse and
        /// cbToBrWarehouse the source one. It does not switch General.BRANCHID, refresh the
        /// warehouse combos or replace zero warehouse IDs.
        /// </summary>
        public long ConvertPurchaseToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long ret = 0;
            long MainBranchID = General.BRANCHID;
            VOUCHERTYPE = eTransactionTypes.BranchToOffice;
            VOUCHERPREFIX = "";
            FORMTYPE = "";

            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                ds = obj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false, "Edit", "", "", "", false);
                    // Here the branch combo takes FromBranchID, unlike the purchase return path,
                    // which hard-codes 1.
                    cbBranch.SelectedValue = FromBranchID;
                    cbWarehouse.SelectedValue = mainBranchWarehouseID;  //Main Branch Ware House combo
                    cbToBrWarehouse.SelectedValue = SourceBranchWarehouseID;  //Source Branch Ware House combo
                    cbSalesMan.SelectedIndex = 0;
                    txtRemarks.Text += " Purchase Voucher No: " + VoucherNumber;
                    isEdit = false;
                    InvTransactionMasterID = 0;
                    if (Validate())
                    {
                        long retMasterID = Save();
                        return retMasterID;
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

            General.BRANCHID = MainBranchID;
            return ret;
        }

        /// <summary>
        /// Loads a transaction under BranchID in "New" mode, sets isEdit and runs the save button
        /// handler. ret is never reassigned, so this returns 0 in every case and callers cannot
        /// tell from it whether the save happened.
        /// </summary>
        public long ModifyBTO(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long ret = 0;
            long MainBranchID = General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;

            try
            {
                DataSet ds = new DataSet();
                // The branch is switched before the load, so the load runs under the given branch;
                // it is restored after the try block even if an exception was swallowed.
                General.BRANCHID = BranchID;
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                ds = obj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false, "New", "", "", "", false);

                    isEdit = true;
                    btnSave_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }

            General.BRANCHID = MainBranchID;
            return ret;
        }

        /// <summary>
        /// Re-runs component setup, marks the form as a price protection transaction and rebuilds
        /// the summary columns and combos, so this should be called before
        /// BTO_To_Main_PriceProtection_Promotion.
        /// </summary>
        public void SetupPromotionAndPriceProtection()
        {
            InitializeComponent();
            IsPriceProtectionTrans = true;
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Body matches ModifyBTO: load under BranchID in "New" mode, set isEdit, trigger the save
        /// handler, restore the branch, and return 0.
        /// </summary>
        public long BTO_To_Main_PriceProtection_Promotion(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long ret = 0;
            long MainBranchID = General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;

            try
            {
                DataSet ds = new DataSet();
                General.BRANCHID = BranchID;
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                ds = obj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false, "New", "", "", "", false);

                    isEdit = true;
                    btnSave_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }

            General.BRANCHID = MainBranchID;
            return ret;
        }

        /// <summary>
        /// Rights can only disable buttons here, never enable them. A financial year status of "C"
        /// disables Edit, Delete and Save whatever the user's rights; otherwise each right is
        /// checked against FormCode.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The product summary button is checked against the fixed "STKOUT" code, not
                // FormCode.
                if (!ZenbeVia.UserRights.HasShowRight("STKOUT")) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
                // Approved material order vouchers stay read-only even for users with add, edit
                // and delete rights.
                if (VOUCHERTYPE == eTransactionTypes.ApprovedMaterialOrder)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Loads a PDT transaction through the stored PDTInvTransMasterID and computes totals. It
        /// then clears the master ID, takes the next voucher number and clears isEdit, so the next
        /// save can create a new voucher; Save is re-enabled only with add rights.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(null, true, "Edit", "", "", "", false);
            CalculateTotal();
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            txtData.Visible = false;
            // Stock updates are switched on and the batch panel and txtData are hidden for this
            // imported entry.
            AllowStockUpdate = true;
            pnlProductBatches.Visible = false;
        }


    }
}
