/*
 * Builds a purchase estimate from a stock transfer voucher, checks it, and saves it as a master
 * record followed by its details, its accounts and its bill-wise details. The constructor sets the
 * voucher identity, fills the lookup combos and the grid, loads the transfer voucher, and then
 * leaves only the header panel editable. Validate stops at the first rule that fails, and some
 * rules ask the user before failing. Save runs batch creation, the master, the details and the
 * accounts in that order, and returns the master ID, or -1 if any stage fails. SetChange uses the
 * transfer ID and branch that the constructor stores.
 */
using static ZenbeVia.Settings;
namespace JalroNia.Inventory.Transactions
{
    using Newtonsoft.Json;
    using ZenleTo;
    using ZenbeVia;
    using ZenbeVia.Windows;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Inventory.Masters;
    using JalroNia.Inventory.Reports;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;
    using WpfSecondDisplay;
    using DataTable = System.Data.DataTable;
    using TextBox = System.Windows.Forms.TextBox;

    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The transfer ID and branch are kept in IntransIDs and branchidd for SetChange. Summary
        /// columns are set up before the 200 blank rows are added, and the stock transfer voucher
        /// is loaded only after the employee, party and ledger combos have been refreshed.
        /// </summary>
        public frmPurchaseEstimatesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, string Vocher, long IntransID, int branchid)
        {
            InitializeComponent();
            IntransIDs = IntransID;
            branchidd = branchid;
            IsVoucherFromTransfer = true;
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The size button stays visible only when the business type is "G".
            if (ZenbeVia.Settings.MainSettings.BusinessType != "G")
                btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            // The refresh handler is called directly with null sender and event arguments, so it
            // must not rely on either of them.
            btnRefresh_Click(null, null);
            cbWarehouse.RefreshWarehouse(true);
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            InitializeSummaryColumns();
            GetNextVrNo();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Only rows before FirstFreeRow are treated as entries, so the 200 blank rows do not
            // count as lines in Validate.
            dgvInventory.Rows.Add(200);

            cbEmployee.RefreshEmployees();
            dsPartyMaster = (new CydaVo.Masters.Parties()).LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            LoadInvTransMasterByStockTransfer(Vocher, VouchePrefix, Convert.ToString(VoucherNo), FormType, true);

            SetUserRights();
            // Whatever MaintainInventoryTransactionsEntry decides here, the steps below end with
            // Save off, Edit on and Delete off.
            btnSave.Enabled = true;
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            btnSave.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = false;
            // Leaves the header panel enabled and the grid and amount summary disabled.
            SetAuthersation();
        }


        /// <summary>
        /// Sets which ledgers the supplier combo lists. Customers are added to cash, bank and
        /// suppliers only when ShowAccountReceivableInPurchase is on.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;

            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Adds the size, color, barcode and serial columns to dtTemp. Calling it a second time on
        /// the same table would throw, because the column names would already exist.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("Sizeid", typeof(string));
            dtTemp.Columns.Add("Colorid", typeof(string));
            dtTemp.Columns.Add("Size", typeof(string));
            dtTemp.Columns.Add("Color", typeof(string));
            dtTemp.Columns.Add("Qty", typeof(string));
            dtTemp.Columns.Add("Barcode", typeof(string));
            dtTemp.Columns.Add("SectionID", typeof(string));
            dtTemp.Columns.Add("ProductSerialNo", typeof(string));
            // SerialFlag is the only typed column, and every other column holds strings.
            dtTemp.Columns.Add("SerialFlag", typeof(bool));
        }
        private void InitializeSummaryColumns()
        {
            // ITEMCODE is set as the required column, and it is registered as both a summary
            // column and a user-entry column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ITEMCODE"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("PRODUCTID");
            dgvInventory.AddSummaryColumns("QTY");
            dgvInventory.AddSummaryColumns("RATE");
            dgvInventory.AddSummaryColumns("GROSS");
            dgvInventory.AddSummaryColumns("DISCOUNT");
            dgvInventory.AddSummaryColumns("NET");
            dgvInventory.AddSummaryColumns("VATPER");
            dgvInventory.AddSummaryColumns("VATAMOUNT");
            dgvInventory.AddSummaryColumns("EXCISEPER");
            dgvInventory.AddSummaryColumns("ITEMCODE");
            dgvInventory.AddSummaryColumns("SALESRATE");
            dgvInventory.AddSummaryColumns("MODELNO");

            dgvInventory.AddUserEntryColumns("ACCESSORIES");

            dgvInventory.AddUserEntryColumns("ITEMDESCRIPTION");

            dgvInventory.AddUserEntryColumns("UOM");
            dgvInventory.AddUserEntryColumns("MRP");
            dgvInventory.AddUserEntryColumns("ITEMCODE");


            // Turns sorting off on every column, so a header click cannot reorder rows.
            foreach (DataGridViewColumn Col in dgvInventory.Columns)
            {
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        #region Vali
        /// <summary>
        /// Checks, in this order, the date, the closed period, the supplier, the bill value, the
        /// reference number and then each grid row. It returns false at the first failure, usually
        /// after showing a message or moving the focus.
        /// </summary>
        private bool Validate()
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == ZenbeVia.General.ValiddateTransactionType.BACKDATE)
            {
                ZenbeVia.General.ShowMessageBox("Transaction up to back date not allowed . Please use admin login", "Invalid Date...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == ZenbeVia.General.ValiddateTransactionType.FUTUREDATE)
            {
                return false;
            }
            // The transaction date must fall strictly after the inventory closed date. For
            // example, with a closed date of 31 March, a voucher dated 31 March is rejected and
            // one dated 1 April passes.
            if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("INVENTORY").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Date Should be greater than Closed Date", "Date Invalid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Supplier can not be blank. Select Supplier", "Supplier Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // The bill value is compared only when it parses to a number above zero. A blank or
            // zero value skips the check, and a mismatch lets the user choose to go on.
            if (ZenbeVia.Settings.InventorySettings.MaintainUntalliedBills)
            {
                double InvValue;
                if (double.TryParse(txtInvValue.Text, out InvValue) && InvValue > 0)
                {
                    if (ZenbeVia.General.Val(txtInvValue.Text) != ZenbeVia.General.Val(lblGrandTotal.Text))
                    {
                        DialogResult Res = ZenbeVia.General.ShowMessageBox("Bill Value does not match with Purchase Value, Do you want to proceed?",
                            ZenbeVia.General.Caption, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        if (Res == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
            }
            // The stored procedure returns the voucher number that already uses this reference for
            // the same branch, party, voucher type and year. A result of 0 means the reference is
            // free. A match with the current voucher number is allowed, so re-saving voucher 15
            // with its own reference passes, while a hit on voucher 12 is rejected.
            if (txtRefNo.Text != "")
            {
                object[,] parameters2 = new object[5, 2]{
                                            {"BRANCHID", ZenbeVia.General.BRANCHID},
                                            {"LEDGERID", Convert.ToInt64(cbParty.SelectedValue.ToString())},
                                            {"REFERENCE", txtRefNo.Text},
                                            {"VOUCHERTYPE", VOUCHERTYPE},
                                            {"FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID}
                                        };
                //executed sp Inv_Transaction_CheckReference to Check the reference number if it exists
                Int64 refVNo = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Inv_Transaction_CheckReference", parameters2));
                if (refVNo > 0)
                {
                    if (!(refVNo.ToString()).Equals(txtVrNumber.Text))
                    {

                        ZenbeVia.General.ShowMessageBox("Reference number already exist in Voucher number:" + refVNo.ToString(), "Duplicate",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                        return false;
                    }
                }

            }
            // Only rows above the first free row are checked. Row numbers in messages are 1-based,
            // so i = 0 is shown as row 1.
            int count = dgvInventory.FirstFreeRow;
            for (int i = 0; i < count; i++)
            {
                // A zero quantity asks for confirmation. Answering No moves the focus to that
                // row's QTY cell.
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QTY"].FormattedValue.ToString()) == 0)
                {
                    DialogResult Res = ZenbeVia.General.ShowMessageBox("Do you want to Save Zero Quantity " + (i + 1) + "th Row?",
                                                                               ZenbeVia.General.Caption,
                                                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                               MessageBoxDefaultButton.Button2,
                                                                               MessageBoxOptions.DefaultDesktopOnly, false);
                    if (Res == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["QTY", i];
                        return false;
                    }
                }
                // With MRPLessThanSalesPrice set to "1", an MRP above the Rate cell blocks saving
                // outright. With "0", it only warns and asks. Any other value skips the MRP check.
                if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "1")
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].Value) > ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].Value))
                    {
                        ZenbeVia.General.ShowMessageBox("MRP gretaer than Sales Rate in " + (i + 1), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvInventory.CurrentCell = dgvInventory["MRP", i];
                        txtData.Visible = true;
                        return false;
                    }

                }

                if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "0")
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].Value) > ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].Value))
                    {
                        if (ZenbeVia.General.ShowMessageBox("MRP greater than Sales Rate, Do you want to proceed?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["MRP", i];
                            txtData.Visible = true;
                            return false;
                        }
                    }
                }

                // A row passes only when its item code is non-empty and its quantity is non-zero.
                // Any other row stops validation with a message.
                if (dgvInventory.Rows[i].Cells["ITEMCODE"].FormattedValue.ToString() != "" &&
                    ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QTY"].FormattedValue.ToString()) != 0)
                {
                    ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RATE"].FormattedValue.ToString());
                    continue;
                }
                ZenbeVia.General.ShowMessageBox("Product Code or Rate or Quantity is not valid in " + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
        #endregion

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;

        }

        /// <summary>
        /// Besides locking the panels, this hides the inline entry box and the batch panel, which
        /// EnableControls does not show again.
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
        /// Any exception is passed on to the caller unchanged.
        /// </summary>
        private void SetAuthersation()
        {
            try
            {
                pnlMasters.Enabled = true;
                dgvInventory.Enabled = false;
                pnlAmountSummary.Enabled = false;



                txtData.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the saved master ID, or -1 when the master, details or accounts stage fails.
        /// </summary>
        private long Save()
        {
            long FoundPrinrSavedResult = -1;
            // Batches are created before the master is saved. Sales prices are pushed back to
            // batches only when the setting allows it, the SALESPRICE column is visible, and the
            // business type is not "G".
            CreateBatch();
            if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && dgvInventory.Columns["SALESPRICE"].Visible)
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "G")
                {
                    UpdateBatch();
                }
            }

            long InvTransMasterID = SaveInvTranMaster();
            // While editing, a master ID of 0 means the reference could not be resolved. The
            // message is shown, and Save still ends by returning -1.
            if (isEdit && InvTransMasterID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid reference number found. Reset and Save again...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (InvTransMasterID > 0)
            {
                if (SaveInvTransDetails(InvTransMasterID) > 0)
                {
                    // A dummy bill is treated as saved once its details are stored, and it skips
                    // both the accounts and the bill-wise details.
                    if (!chkDummyBill.Checked)
                    {
                        if (SaveAccounts(InvTransMasterID))/*if SaveAccounts returns true the form gets save,else broder or invalid*/
                        {
                            // Bill-wise details are written only for ledgers marked bill-wise.
                            // Their result does not change the value that Save returns.
                            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                            {
                                SaveBillwiseDetails();
                            }
                            FoundPrinrSavedResult = InvTransMasterID;
                        }
                    }
                    else
                    {
                        FoundPrinrSavedResult = InvTransMasterID;
                    }

                }
            }
            if (FoundPrinrSavedResult > 0)
            {
                // The average purchase cost is updated only after a successful save. Any exception
                // is swallowed, so a failure here leaves the returned ID unchanged.
                if (ZenbeVia.Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate)
                {
                    try
                    {
                        object[,] parameters1 = new object[3, 2]{
                                                    {"BRANCHID", ZenbeVia.General.BRANCHID},
                                                    {"VOUCHERNO", InvTransMasterID},
                                                    {"FORM", 0}
                                                    };
                        ZenbeVia.DB.ExecuteScalar_SP("Inv_Transaction_UpdateAvgPurchaseCostWithStdPurRate", parameters1);
                    }
                    catch (Exception ex) { }
                }
            }
            return FoundPrinrSavedResult;
        }


        /// <summary>
        /// Only when autoSyncSIandPI_BT is on and a transfer ID is still held, it asks the stored
        /// procedure whether that voucher has been edited in the given branch. A positive answer
        /// clears IntransIDs and branchidd to 0, so later calls skip the lookup.
        /// </summary>
        private void SetChange(int brachid)
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.autoSyncSIandPI_BT)
                {
                    if (IntransIDs > 0)
                    {
                        object[,] parameters2 = new object[2, 2] { { "BRANCHID", brachid }, { "VOUCHERNO", IntransIDs } };
                        int txtrins = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Inv_Transaction_IsEditsale", parameters2));
                        if (txtrins > 0)
                        {
                            IntransIDs = 0;
                            branchidd = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup are passed to the caller unchanged.
                throw;
            }
        }
    }
}
