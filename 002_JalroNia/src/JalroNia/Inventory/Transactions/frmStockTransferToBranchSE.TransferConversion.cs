/*
 * Sets up the stock transfer grid's totals and editable columns, and drives the form from code to
 * create or re-save "BTO" vouchers from existing inventory transactions. The convert and modify
 * methods follow one pattern. Each notes the global ZenbeVia.General.BRANCHID, loads a master
 * record set through InventoryTransactionMaster, and feeds it to LoadInvTransMaster. It then sets
 * the branch, warehouses and flags, and saves through Validate and Save or through btnSave_Click.
 * Because they write form-wide fields such as VOUCHERTYPE, isEdit and the combo selections, the
 * form keeps the state of the last call. SetUserRights and ShowPDTTransactions set button states
 * from the financial year status, user rights and an invoked transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Linq;
using System.Security.Cryptography;
using System.Data.SqlClient;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using IxdeNex.Masters;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using System.Runtime.CompilerServices;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Registers summary and user-entry columns on dgvInventory and makes every column not
        /// sortable, so clicking a header cannot reorder the rows.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The PurQty column's position becomes the grid's required column index.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[PurCol.PurQty].Index;
            dgvInventory.ShowAutoSummary = true;

            dgvInventory.AddSummaryColumns(PurCol.PurQty);
            dgvInventory.AddSummaryColumns(PurCol.FreeQty);
            dgvInventory.AddSummaryColumns(PurCol.PurRetTotQty);
            dgvInventory.AddSummaryColumns(PurCol.GrnQty);
            dgvInventory.AddSummaryColumns(PurCol.PurAmount);
            dgvInventory.AddSummaryColumns(PurCol.PurDiscount);
            dgvInventory.AddSummaryColumns(PurCol.PurWtdTot);
            dgvInventory.AddSummaryColumns(PurCol.PurTaxAmount);

            dgvInventory.AddSummaryColumns(PurCol.Shape);
            dgvInventory.AddSummaryColumns(PurCol.Color);
            dgvInventory.AddSummaryColumns(PurCol.Quality);
            dgvInventory.AddSummaryColumns(PurCol.LandingCost);
            dgvInventory.AddUserEntryColumns(PurCol.PurPrice);
            dgvInventory.AddUserEntryColumns(PurCol.PurMRP);
            // PurDiscount is registered both as a summary column and as a user-entry column.
            dgvInventory.AddUserEntryColumns(PurCol.PurDiscount);
            dgvInventory.AddUserEntryColumns(PurCol.ConvRatio);
            dgvInventory.AddUserEntryColumns(PurCol.PurQty);
            lblApprovalStatus.Text = "";
            foreach (DataGridViewColumn column in dgvInventory.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Returns the id from Save, or 0 when no tables load, validation fails or an exception is
        /// caught. The global BRANCHID is switched to FromBranchID only for the load-to-save steps
        /// and is restored on each exit path.
        /// </summary>
        public long ConvertPurchaseReturnToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long retval = 0;
            long lCurrentBranchID= ZenbeVia.General.BRANCHID;

            VOUCHERTYPE = "BTO";
            VOUCHERPREFIX = "";
            FORMTYPE = "";

            // A zero warehouse id falls back to 1. For example, a SourceBranchWarehouseID of 0
            // makes cbWarehouse select value 1.
            if (SourceBranchWarehouseID == 0) SourceBranchWarehouseID = 1;
            if (mainBranchWarehouseID == 0) mainBranchWarehouseID = 1;

            try
            {
                DataSet MasterRecords = new DataSet();

                MasterRecords = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

                if (MasterRecords.Tables.Count > 0)
                {
                    LoadInvTransMaster(MasterRecords, false);
                    // The global branch is switched after the record is loaded and before the
                    // warehouse combos are refreshed, validated and saved.
                    ZenbeVia.General.BRANCHID = FromBranchID;
                    // The branch combo is set to 1 here, while ConvertPurchaseToBTO sets it to
                    // FromBranchID.
                    cbBranch.SelectedValue = 1;
                    cbWarehouse.RefreshWarehouse(true);
                    cbToBrWarehouse.RefreshWarehouse(true);
                    // The source warehouse is the "from" side and the main warehouse the "to"
                    // side, the reverse of ConvertPurchaseToBTO.
                    cbWarehouse.SelectedValue = SourceBranchWarehouseID;
                    cbToBrWarehouse.SelectedValue = mainBranchWarehouseID;
                    cbSalesMan.SelectedIndex = 0;

                    // The text is appended, so remarks loaded from the original record are kept
                    // ahead of the reference.
                    txtRemarks.Text += " Conv. from PR# "+ VoucherNumber;
                    // The loaded record goes through Validate and Save with isEdit false, while
                    // ModifyBTO sets it true.
                    isEdit = false;
                    InvTransactionMasterID = 0;
                    if (Validate())
                    {
                        long result = Save();
                        ZenbeVia.General.BRANCHID = lCurrentBranchID;
                        return result;
                    }
                    ZenbeVia.General.BRANCHID = lCurrentBranchID;
                    return 0;
                }
            }
            catch (Exception ex)
            {
            }
            ZenbeVia.General.BRANCHID = lCurrentBranchID;
            return retval;
        }

        /// <summary>
        /// Unlike the purchase-return conversion, this method does not change the global BRANCHID,
        /// does not default zero warehouse ids and does not refresh the warehouse combos. It
        /// returns the Save result, or 0 on no tables, failed validation or an exception.
        /// </summary>
        public long ConvertPurchaseToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long retval = 0;

            long lCurrentBranchID = ZenbeVia.General.BRANCHID;

            VOUCHERTYPE = "BTO";
            VOUCHERPREFIX = "";
            FORMTYPE = "";

            try
            {
                DataSet MasterRecords = new DataSet();

                MasterRecords = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

                if (MasterRecords.Tables.Count > 0)
                {

                    LoadInvTransMaster(MasterRecords, false);

                    cbBranch.SelectedValue = FromBranchID;

                    // The main warehouse goes in cbWarehouse and the source warehouse in
                    // cbToBrWarehouse.
                    cbWarehouse.SelectedValue = mainBranchWarehouseID;
                    cbToBrWarehouse.SelectedValue = SourceBranchWarehouseID;
                    cbSalesMan.SelectedIndex = 0;

                    txtRemarks.Text += " Conv. from PU# "+ VoucherNumber;

                    isEdit = false;
                    InvTransactionMasterID = 0;

                    if (Validate())
                    {
                        long result = Save();
                        return result;
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
            }
            ZenbeVia.General.BRANCHID = lCurrentBranchID;
            return retval;
        }



        /// <summary>
        /// Takes the voucher type, prefix and form type from the caller rather than fixing them to
        /// "BTO". It always returns 0, so a caller cannot learn from the return value whether the
        /// save succeeded.
        /// </summary>
        public long ModifyBTO(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long retval = 0;
            long lCurrentBranchID = ZenbeVia.General.BRANCHID;

            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;

            try
            {
                DataSet MasterRecords = new DataSet();
                // BRANCHID is switched before the load, so LoadInvTransMaster and the save run
                // while the global holds the given BranchID. It is restored after the try block.
                ZenbeVia.General.BRANCHID = BranchID;
                MasterRecords = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

                if (MasterRecords.Tables.Count > 0)
                {
                    LoadInvTransMaster(MasterRecords, false);
                    isEdit = true;
                    // Passing null sender and args runs the same save handler a button click would
                    // run, on the record just loaded in edit mode.
                    btnSave_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }
            ZenbeVia.General.BRANCHID = lCurrentBranchID;
            return 0;
        }

        /// <summary>
        /// InitializeComponent must run first, because InitializeSummaryColumns reads
        /// dgvInventory's columns. The price-protection flag is set before the summary columns and
        /// combos are prepared.
        /// </summary>
        public void SetupPromotionAndPriceProtection()
        {
            InitializeComponent();
            IsPriceProtectionTrans = true;
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Same steps as ModifyBTO: it sets the voucher fields, switches the branch, loads in edit
        /// mode, calls the save handler, restores the branch and returns 0.
        /// </summary>
        public long BTO_To_Main_PriceProtection_Promotion(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long retval = 0;
            long lCurrentBranchID = ZenbeVia.General.BRANCHID;

            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;

            try
            {
                DataSet MasterRecords = new DataSet();
                ZenbeVia.General.BRANCHID = BranchID;
                MasterRecords = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

                if (MasterRecords.Tables.Count > 0)
                {
                    LoadInvTransMaster(MasterRecords, false);
                    isEdit = true;
                    btnSave_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }
            ZenbeVia.General.BRANCHID = lCurrentBranchID;
            return 0;
        }

        private void SetUserRights()
        {
            // A financial year status of "L" disables save, edit and delete whatever the user's
            // rights, but leaves print and the product summary button as they were.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "L")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;

            }
            else
            {
                if (!ZenbeVia.UserRights.HasShowRight("Product Summary")) tsbProductSummary.Visible = false;

                if (!ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(this.FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(this.FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(this.FormCode)) btnPrint.Enabled = false;

                // A "BTO" voucher type disables save, edit and delete even when the rights checks
                // above passed. Print still follows the print right.
                if (VOUCHERTYPE == "BTO")
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }


        }

        /// <summary>
        /// Loads the transaction through PDTInvTransMasterID with a null data set, then sets the
        /// form up as a new voucher: the id is cleared, the next voucher number is fetched and
        /// isEdit is false.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(null,true);
            
            CalculateTotal();
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            // Only save can be turned back on, and only when the user has the add right for this
            // form.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
            EnableControls();
            txtData.Visible = false;
            AllowStockUpdate = true;
            pnlProductBatches.Visible = false;
        }
    }
}
