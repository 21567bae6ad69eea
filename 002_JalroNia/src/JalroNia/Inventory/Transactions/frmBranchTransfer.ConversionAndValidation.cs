/*
 * Turns stored inventory transactions into branch transfer vouchers, re-saves existing ones, and
 * checks a transfer before it is saved. The conversion methods load a transaction by master ID
 * into the form through LoadInvTransMaster, set the branch, warehouse, salesman and remarks
 * controls, mark the form as a new entry, then call Validate and Save. The edit methods instead
 * set isEdit and run btnSave_Click. Several methods switch the shared General.BRANCHID for the
 * duration of the work and put the saved value back before returning. Validate runs its checks in
 * a fixed order and stops at the first failure, and the remaining helpers set button rights, fill
 * combos and toggle panels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraEditors;
using System.Net.Mail;
using Encoding = System.Text.Encoding;
using TaxProEInvoice.API;
using static ZenbeVia.Settings;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies a stored transaction into a new BTO voucher that moves stock from FromBranchID to
        /// branch 1. Returns the result of Save, or 0 when nothing loads, validation fails or an
        /// exception is thrown.
        /// </summary>
        public long ConvertPurchaseReturnToBTO(long InvTransactionMasterID, int FromBranchID,
            long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long functionReturnValue = 0;
            // The global branch is saved here because it is switched to FromBranchID below and
            // must be put back on every exit path.
            long RESTOREBRANCHID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = "BTO";
            VOUCHERPREFIX = "";
            FORMTYPE = "";

            // A warehouse ID of 0 is treated as warehouse 1, so both warehouse combos always
            // receive a selection.
            if (SourceBranchWarehouseID == 0)
            {
                SourceBranchWarehouseID = 1;
            }

            if (mainBranchWarehouseID == 0)
            {
                mainBranchWarehouseID = 1;
            }

            try
            {
                DataSet dsDetails = new DataSet();
                dsDetails = (new InventoryTransactionMaster()).LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

                if (dsDetails.Tables.Count > 0)
                {
                    this.LoadInvTransMaster(dsDetails, false);

                    // The global branch is switched before the warehouse combos are refreshed, so
                    // the refresh and the later Validate and Save calls run as the sending branch.
                    ZenbeVia.General.BRANCHID = FromBranchID;
                    this.cbBranch.SelectedValue = 1;

                    this.cbWarehouse.RefreshWarehouse();
                    this.cbToBrWarehouse.RefreshWarehouse();

                    // The source branch warehouse is the sending side and the main branch
                    // warehouse is the receiving side. ConvertPurchaseToBTO assigns them the other
                    // way round.
                    this.cbWarehouse.SelectedValue = SourceBranchWarehouseID;
                    this.cbToBrWarehouse.SelectedValue = mainBranchWarehouseID;
                    this.cbSalesMan.SelectedIndex = 0;
                    // The voucher number is appended to any remarks already loaded from the source
                    // transaction. For example, loaded remarks "X" and voucher "12" give
                    // "XBTO#12".
                    this.txtRemarks.Text += "BTO#" + VoucherNumber;
                    // With isEdit false, Save stores the loaded lines as a new voucher and does
                    // not update the source transaction.
                    this.isEdit = false;
                    InvTransactionMasterID = 0;

                    if (this.Validate())
                    {
                        // The global branch is restored before returning in both branches, because
                        // these early returns skip the restore at the end of the method.
                        long functionReturnValue1 = this.Save();
                        ZenbeVia.General.BRANCHID = RESTOREBRANCHID;
                        return functionReturnValue1;
                    }
                    else
                    {
                        ZenbeVia.General.BRANCHID = RESTOREBRANCHID;
                        return 0;
                    }
                }
            }
            catch (Exception eX)
            {
                
            }

            ZenbeVia.General.BRANCHID = RESTOREBRANCHID;

            return functionReturnValue;
        }
        /// <summary>
        /// Copies a stored transaction into a new BTO voucher whose target branch is FromBranchID.
        /// The main branch warehouse is the sending side and the source warehouse is the receiving
        /// side. Unlike ConvertPurchaseReturnToBTO, it leaves the global branch unchanged and does
        /// not replace zero warehouse IDs. It returns the Save result, or 0.
        /// </summary>
        public long ConvertPurchaseToBTO(long InvTransactionMasterID, int FromBranchID,
            long SourceBranchWarehouseID, long mainBranchWarehouseID, string VoucherNumber)
        {
            long functionReturnValue = 0;
            long RESTOREBRANCHID = ZenbeVia.General.BRANCHID;

            VOUCHERTYPE = "BTO";
            VOUCHERPREFIX = "";
            FORMTYPE = "";

            try
            {
                DataSet dsDetails = new DataSet();
                dsDetails = (new InventoryTransactionMaster())
                             .LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (dsDetails.Tables.Count > 0)
                {
                    this.LoadInvTransMaster(dsDetails, false);
                    // The target branch is FromBranchID here, whereas ConvertPurchaseReturnToBTO
                    // always targets branch 1.
                    this.cbBranch.SelectedValue = FromBranchID;
                    this.cbWarehouse.SelectedValue = mainBranchWarehouseID;
                    this.cbToBrWarehouse.SelectedValue = SourceBranchWarehouseID;
                    this.cbSalesMan.SelectedIndex = 0;
                    this.txtRemarks.Text += "BTO#" + VoucherNumber;
                    this.isEdit = false;
                    InvTransactionMasterID = 0;

                    if (this.Validate())
                    {
                        long functionReturnValue1 = this.Save();
                        return functionReturnValue1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception eX)
            {
                
            }

            ZenbeVia.General.BRANCHID = RESTOREBRANCHID;

            return functionReturnValue;
        }


        /// <summary>
        /// Reloads an existing voucher under the given branch, voucher type, prefix and form type,
        /// then saves it in edit mode through the save button handler. The return value stays 0 on
        /// every path, so the outcome is not reported through it.
        /// </summary>
        public long ModifyBTO(long InvTransactionMasterID, int BranchID, string FormType,
                                string VoucherPrefix, string VoucherType)
        {
            long functionReturnValue = 0;
            long RESTOREBRANCHID = ZenbeVia.General.BRANCHID;

            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet dsDetails = new DataSet();
                // The global branch is switched before the load, so the lookup and the save both
                // run as BranchID. It is restored once the try block ends.
                ZenbeVia.General.BRANCHID = BranchID;
                dsDetails = (new InventoryTransactionMaster()).LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (dsDetails.Tables.Count > 0)
                {
                    this.LoadInvTransMaster(dsDetails, false);
                    this.isEdit = true;
                    // Passing null sender and args runs the same save path as a button click, with
                    // isEdit already set to true.
                    this.btnSave_Click(null, null);
                }
            }
            catch (Exception eX)
            {
                
            }

            ZenbeVia.General.BRANCHID = RESTOREBRANCHID;

            return functionReturnValue;
        }
        /// <summary>
        /// Builds the form's controls, turns on price protection mode, sets up the summary columns,
        /// and fills the combos, in that order.
        /// </summary>
        public void SetupPromotionAndPriceProtection()
        {

            this.InitializeComponent();
            Inventory.Transactions.frmBranchTransfer with_1 = this;
            with_1.IsPriceProtectionTrans = true;
            with_1.InitializeSummaryColumns();
            this.RefreshCombo();
        }
        /// <summary>
        /// Has the same steps as ModifyBTO. It reloads the voucher under BranchID with the given
        /// voucher settings and saves it in edit mode through btnSave_Click, and always returns 0.
        /// </summary>
        public long BTO_To_Main_PriceProtection_Promotion(long InvTransactionMasterID, int BranchID, string FormType,
                                  string VoucherPrefix, string VoucherType)
        {
            long functionReturnValue = 0;
            long RESTOREBRANCHID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet dsDetails = new DataSet();
                ZenbeVia.General.BRANCHID = BranchID;
                dsDetails = (new InventoryTransactionMaster()).LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (dsDetails.Tables.Count > 0)
                {
                    this.LoadInvTransMaster(dsDetails, false);
                    this.isEdit = true;
                    this.btnSave_Click(null, null);
                }
            }
            catch (Exception eX)
            {
                
            }

            ZenbeVia.General.BRANCHID = RESTOREBRANCHID;

            return functionReturnValue;
        }
        /// <summary>
        /// Sets button access. A closed financial year ("C") disables save, edit and delete but
        /// leaves print and the product summary untouched. Otherwise each button follows the user's
        /// rights on FormCode.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("PRODUCTSTATS"))
                    tsbProductSummary.Visible = false;
                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    btnPrint.Enabled = false;

                // BTOCO vouchers are view-only: save, edit and delete are disabled even when the
                // user has those rights.
                if (VOUCHERTYPE == "BTOCO")
                {
                    this.btnSave.Enabled = false;
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
            }

        }
        /// <summary>
        /// Loads a PDT transaction as the basis for a new transfer. LoadInvTransMaster gets a null
        /// dataset and true, and PDTInvTransMasterID tells it which master to read.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(null, true);
            CalculateTotal();

            // Resetting the master ID and taking the next voucher number makes the next save
            // create a new voucher rather than update one.
            this.InvTransMasterID = 0;
            this.isInvokingTrans = true;
            this.GetNextVrNo();
            this.isEdit = false;
            // Delete, edit and print are turned off because the entry is not saved yet. Save is
            // enabled only when the user has add rights.
            btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(this.FormCode))
                btnSave.Enabled = true;
            this.EnableControls();
            this.txtData.Visible = false;
            AllowStockUpdate = true;
            this.pnlProductBatches.Visible = false;
        }
        /// <summary>
        /// Returns true only when every check passes. Each failure shows a message box or moves
        /// focus, then returns false at once, so later checks never run. When iSBTOModify is set,
        /// all checks are skipped.
        /// </summary>
        private bool Validate()
        {
            if (iSBTOModify)
                return true;

            // FirstFreeRow marks the end of the entered lines. Rows before it are checked as data,
            // and rows from it onward must be blank.
            int firstFreeRow = dgvInventory.FirstFreeRow;


            // A date result of 0 shows an out-of-range message. A result of 2 rejects without a
            // message here. The date is validated twice, once for each case.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox(dpl.MessageDateNotInRangeMsg, dpl.MessageDateNotInRangeTitle,
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            // Only a negative grand total is rejected. A total of exactly zero passes.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Item row total value must be greater than zero", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // When the form was filled from a PDT transaction, that source must still count as
            // active. A result of 0 blocks the save.
            if (PDTInvTransMasterID > 0)
            {
                int isactive = (new InventoryTransactionMaster()).GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (isactive == 0)
                {
                    General.ShowMessageBox(dpl.MessageTransactionIsDeletedOrInvoicedMsg, "",
               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
               MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // The "0" prefix turns a null selection into 0 and leaves numbers unchanged ("5"
            // becomes "05", which is 5). When the current branch is 1, the target must be above 1.
            // Otherwise it must be above 0.
            if (General.BRANCHID == 1)
            {
                if ((Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()) <= 1))
                {

                    General.ShowMessageBox(dpl.MessageBranchMandatoryMsg, dpl.MessageBranchMandatoryTitle,
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            else
            {
                if (Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()) <= 0 && !chkSkipNonMandatoryFields.Checked)
                {

                    General.ShowMessageBox(dpl.MessageBranchMandatoryMsg, dpl.MessageBranchMandatoryTitle,
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    cbBranch.Focus();
                    return false;
                }
                else if (Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()) <= 0 && chkSkipNonMandatoryFields.Checked)
                {
                    cbBranch.Focus();
                    return false;
                }
            }

            // Rejects a transfer whose target branch equals the current global branch.
            if (General.BRANCHID == Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()))
            {
                General.ShowMessageBox("From and To Branch cannot be same", "Validation",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbBranch.Focus();
                return false;
            }


            // A sending warehouse is always required. The receiving warehouse is required only
            // when General.IsSyncServerDB is true.
            if (Convert.ToInt32("0" + cbWarehouse.SelectedValue?.ToString()) < 1)
            {
                General.ShowMessageBox(dpl.MessageMainWarehouseMandatory, dpl.MessageMainWarehouseMandatory,
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else if (Convert.ToInt32("0" + cbToBrWarehouse.SelectedValue?.ToString()) < 1 && General.IsSyncServerDB)
            {
                General.ShowMessageBox(dpl.MessageToBrWarehouseMandatory, dpl.MessageMainWarehouseMandatory,
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            if (cbBranch.SelectedIndex == -1)
            {

                General.ShowMessageBox("Please select Branch From", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly);

                cbBranch.Focus();
                return false;
            }
            // A missing salesman fails silently, with focus moved to the combo.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }


            // Only rows before FirstFreeRow are treated as entered lines. Each must have a nonzero
            // rate.
            for (int Y = 0; Y < firstFreeRow; Y++)
            {
                if (General.Val(dgvInventory.Rows[Y].Cells[UnitPrice.Name].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox(dpl.MessageRateMandatoryForRowNo + " " + (Y + 1).ToString() + ".",
                                      "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // The negative stock setting comes from InventorySettings, except when DBID_VALUE is
            // "9999", where the selected warehouse's own NegativeStock flag is used. The stock
            // check below runs only when the value is "Y".
            string negativeStock = "";
            negativeStock = InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "9999")
            {
                negativeStock = cbWarehouse.NegativeStock;
            }
            if (negativeStock == "Y")
            {
                for (int Y = 0; Y < firstFreeRow; Y++)
                {
                    // Quantity check: the Qty cell's Tag holds a quantity that is subtracted
                    // before the check, so only the difference is tested. It is then scaled by the
                    // unit's quantity. Example: 5 entered, Tag 2, 12 per unit gives (5 - 2) * 12 =
                    // 36, compared against the Stock cell.
                    double pKQty = General.Val(dgvInventory.Rows[Y].Cells[Qty.Name].FormattedValue);
                    double tempQty = General.Val(dgvInventory.Rows[Y].Cells[Qty.Name].Tag);
                    pKQty = pKQty - tempQty;

                    double AvailStock = General.Val(dgvInventory.Rows[Y].Cells[Stock.Name].FormattedValue);
                    // The unit quantity is looked up from each row's UnitID and ProductID cells,
                    // so those cells must hold integer text for every entered row.
                    double productUnitQty =
                        (new Products()).GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[Y].Cells["UnitID"].Value.ToString()),
                                      Convert.ToInt32(dgvInventory.Rows[Y].Cells["ProductID"].Value.ToString()));
                    pKQty = pKQty * productUnitQty;
                    if (pKQty > AvailStock)
                    {
                        General.ShowMessageBox(dpl.MessageStockNotEnoughRowNo + " " + (Y + 1).ToString() + ".", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }

            // A zero quantity is not an error by itself. The user is asked whether to continue,
            // and answering No moves the grid cursor to that Qty cell.
            for (int X = 0; X < firstFreeRow; X++)
            {
                if (General.Val(dgvInventory.Rows[X].Cells[Qty.Name].FormattedValue.ToString()) == 0)
                {
                    if (General.ShowMessageBox(dpl.MessagePKQtyMandatoryForRowNo + " " + (X + 1).ToString() + " Do you want to continue?", "",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                  MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory[Qty.Name, X];
                        return false;
                    }
                }
            }

            // Any product name after the first free row means the entered lines are not
            // contiguous. The message cites the first free row, numbered from 1.
            for (int X = firstFreeRow; X < dgvInventory.Rows.Count; X++)
            {
                if (dgvInventory.Rows[X].Cells[Product.Name].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox(dpl.MessageProductNameRelatedMsg + " " + (firstFreeRow + 1).ToString(), "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            for (int X = 0; X < firstFreeRow; X++)
            {
                // Each serial is checked for opening stock when BlockNonStockSerialSelling is on,
                // then checked for an earlier voucher of this voucher type. The current master ID
                // is passed to both lookups.
                if (dgvInventory.Rows[X].Cells[Serial.Name].FormattedValue.ToString() != "")
                {
                    string dupVRno = "";
                    // The serial cell holds comma-separated serials. Blank entries are skipped.
                    string[] IMEI = dgvInventory.Rows[X].Cells[Serial.Name].FormattedValue.ToString().Split(new char[] { ',' });
                    foreach (string serialno in IMEI)
                    {
                        if (serialno.Trim() != "")
                        {
                            try
                            {
                                if (InventorySettings.BlockNonStockSerialSelling)
                                {
                                    int serialCount = (new InventoryTransactionMaster()).SelectCountofIMEI(serialno, this.InvTransMasterID);
                                    if (serialCount <= 0)
                                    {
                                        General.ShowMessageBox((X + 1).ToString() + ". " + "Serial No - " + serialno + " Not Found in Opening Serial", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.DefaultDesktopOnly);
                                        return false;
                                    }
                                }
                                dupVRno = (new InventoryTransactionMaster()).GetDuplicateSerialVoucher(serialno, this.VOUCHERTYPE, this.InvTransMasterID);
                                // A duplicate serial only triggers a Yes/No prompt. Answering Yes
                                // continues with the next serial.
                                if (dupVRno != "")
                                {
                                    if (General.ShowMessageBox((X + 1).ToString() + ". " + "Serial No - " + dupVRno + " Already Sold. Do you want to continue?", "",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                }
                            }
                            catch (Exception eX)
                            {
                                
                            }
                        }
                    }
                }
            }

            // Runs the common inventory check by branch pair. When the target is 1, only the
            // current branch is checked. When the current branch is 1, only the target is checked.
            // When neither is 1, the target is checked first and then the current branch.
            if (Convert.ToInt32(cbBranch.SelectedValue) == 1)
            {
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(General.BRANCHID)))
                {
                    General.ShowMessageBox("Please select Branch. Selected Branch is not having Common Inventory", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue) != 1 && General.BRANCHID == 1)
            {
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(cbBranch.SelectedValue)))
                {
                    General.ShowMessageBox("Please select Branch. Selected Branch is not having Common Inventory", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue) != 1 && General.BRANCHID != 1)
            {
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(cbBranch.SelectedValue)))
                {
                    General.ShowMessageBox("Please select Branch. Selected Branch is not having Common Inventory", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
                else if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(General.BRANCHID)))
                {
                    General.ShowMessageBox("Please select Branch. Selected Branch is not having Common Inventory", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // Auto summary is switched on just long enough to recompute the grid totals, then off
            // again. CalculateTotal then refreshes the form totals from the validated lines.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }
        /// <summary>
        /// Calls the BranchChkCommonInventory procedure for one branch. Returns false only when the
        /// first row's IsCommonInventory text is exactly "True". An empty result, or any other
        /// value, returns true.
        /// </summary>
        private bool CheckBranchIsCommonInventory(int CBranchID)
        {
            bool isCommon = true;
            DataSet dsDetails = new DataSet();
            object[,] spParams = new object[,] {
        { "@BranchId", CBranchID }};
            dsDetails = ZenbeVia.DB.ExecuteQuery_SP("BranchChkCommonInventory", spParams);
            if (dsDetails.Tables.Count > 0 && dsDetails.Tables[0].Rows.Count > 0)
            {
                if (dsDetails.Tables[0].Rows[0]["IsCommonInventory"].ToString() == "True")
                {
                    isCommon = false;
                    return false;
                }
            }
            return isCommon;
        }
        /// <summary>
        /// Clears the branch selection after loading the list, so the user must choose a target
        /// branch explicitly. The receiving warehouse list is refreshed with false, unlike the
        /// sending one.
        /// </summary>
        private void RefreshCombo()
        {
            cbBranch.RefreshBranchWithoutDeafult(General.COMPANYID);
            cbBranch.SelectedIndex = -1;

            cbWarehouse.RefreshWarehouse();
            cbToBrWarehouse.RefreshWarehouse(false);

            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbSalesMan.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbFormType.RefreshFormType();
        }
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Besides disabling the panels and grid, this hides the data text box, the batch panel and
        /// the product name label. EnableControls does not show them again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        
    }
}
