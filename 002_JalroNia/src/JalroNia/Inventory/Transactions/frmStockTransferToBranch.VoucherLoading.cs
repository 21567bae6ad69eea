/*
 * Loads an existing voucher of another type into the branch transfer form so it can be converted
 * into a branch transfer, and handles a few related form events. Each load button fills the static
 * General.Conv_* fields, asks General.CheckTheTransactionIsConverted whether that source voucher
 * was already converted, and only if the answer is 0 calls one of the Load…TransMaster methods and
 * sets isAnotherVocherLoaded. Each loader clears the form, looks up the master row by the number
 * in txtPIVno and the prefix in txtVrPrefix, then loads the detail lines by the master id it
 * found. The branch combo handler checks the chosen branch's warehouse and fills the party, and a
 * checkbox state is stored in a small text file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads a voucher of type VCHTYPE as the source. It returns true only when the first row's
        /// IDX is greater than 0; a number that matches nothing returns false and leaves the form
        /// cleared and empty. InvTransMasterID is reset to 0 so the id of the previously shown
        /// voucher does not remain set.
        /// </summary>
        private bool LoadPurchaseOrderTransMaster(string VFormtype = "")
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();



            InventoryTransactionMaster MST = new InventoryTransactionMaster();
            MST.VoucherNumber = txtPIVno.Text;
            MST.VoucherPrefix = txtVrPrefix.Text;
            MST.VoucherType = Briterel_ControlsLibrary.General.VCHTYPE;
            // PIVoucherType holds the source type only while the lines load. It is reset to empty
            // after a successful load, and it stays set when the lookup finds nothing.
            PIVoucherType = Briterel_ControlsLibrary.General.VCHTYPE;
            MST.VoucherForm = VFormtype;
            // The audit entry logs the form's own prefix and txtVrNumber, while the lookup below
            // uses txtPIVno.
            General.SaveUserActions("Load " + FORMTYPE + " >" + txtVrPrefix.Text + txtVrNumber.Text, "Search Voucher", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = MST.LoadInvTransactionMasterByVouchNo();
            long Result = 0;
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // long.Parse throws if IDX is empty or not numeric. The calling click handlers
                    // catch and discard that exception.
                    Result = long.Parse(ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.IDX].ToString());

                    txtAddress.Text = ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.ADDRESS].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.REFNO].ToString();
                    if (Result > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        // SetUserRights runs after the four buttons are enabled, so it gets the
                        // final say over which of them stay enabled.
                        SetUserRights();
                        loadInvTransactionDetails("", Result);
                        PIVoucherType = "";
                        return true;
                    }
                }
            return false;
        }
        /// <summary>
        /// Loads a goods request for the selected branch. A missing selection gives a null
        /// SelectedValue, which Convert.ToInt32 turns into 0, so the method stops with a message.
        /// The branch is required by both the master lookup and the detail load.
        /// </summary>
        private bool LoadGoodsRequestTransMaster(string VFormtype = "")
        {
            if (Convert.ToInt32(cbBranch.SelectedValue) <= 0)
            {
                General.ShowMessageBox("Please select Branch", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The branch id is captured before ClearControls and written back after it, so the
            // selection survives the clearing.
            int BranchID = Convert.ToInt32(cbBranch.SelectedValue);
            ClearControls(false);
            cbBranch.SelectedValue = BranchID;
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();

            InventoryTransactionMaster MST = new InventoryTransactionMaster();
            MST.VoucherNumber = txtPIVno.Text;
            MST.VoucherPrefix = txtVrPrefix.Text;
            MST.VoucherType = Briterel_ControlsLibrary.General.BR_GOODSREQUEST;
            PIVoucherType = Briterel_ControlsLibrary.General.BR_GOODSREQUEST;
            MST.VoucherForm = VFormtype;
            General.SaveUserActions("Load " + FORMTYPE + " >" + txtVrPrefix.Text + txtVrNumber.Text, "Search Voucher", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // This overload receives false and the branch id, so the lookup is limited to the
            // chosen branch.
            ds = MST.LoadInvTransactionMasterByVouchNo(false, Convert.ToInt32(cbBranch.SelectedValue));
            long Result = 0;
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Result = long.Parse(ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.IDX].ToString());

                    txtAddress.Text = ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.ADDRESS].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.REFNO].ToString();
                    if (Result > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        // The branch id is passed to the detail load as well, so the lines come
                        // from the same branch as the master.
                        loadInvTransactionDetails("", Result, Convert.ToInt32(cbBranch.SelectedValue));
                        PIVoucherType = "";
                        return true;
                    }
                }
            return false;
        }
        /// <summary>
        /// Loads a purchase invoice as the source. btnPIImport_Click passes BR_PPGOODSREQUEST as
        /// VFormtype, the same value it put in General.Conv_VoucherForm for the conversion check.
        /// </summary>
        private bool LoadPurchaseInvTransMaster(string VFormtype = "")
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();



            InventoryTransactionMaster MST = new InventoryTransactionMaster();
            MST.VoucherNumber = txtPIVno.Text;
            MST.VoucherPrefix = txtVrPrefix.Text;
            MST.VoucherType = Briterel_ControlsLibrary.General.PURINV;
            PIVoucherType = Briterel_ControlsLibrary.General.PURINV;
            MST.VoucherForm = VFormtype;
            General.SaveUserActions("Load " + FORMTYPE + " >" + txtVrPrefix.Text + txtVrNumber.Text, "Search Voucher", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = MST.LoadInvTransactionMasterByVouchNo();
            long Result = 0;
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Result = long.Parse(ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.IDX].ToString());

                    txtAddress.Text = ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.ADDRESS].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.REFNO].ToString();
                    if (Result > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        loadInvTransactionDetails("", Result);
                        PIVoucherType = "";
                        return true;
                    }
                }
            return false;
        }
        /// <summary>
        /// Loads an incoming branch transfer. Unlike the loaders above, it uses FORMTYPE as the
        /// voucher form, leaves PIVoucherType untouched and does not fill the address or reference
        /// number.
        /// </summary>
        private bool LoadBTIInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();

            InventoryTransactionMaster MST = new InventoryTransactionMaster();
            MST.VoucherNumber = txtPIVno.Text;
            MST.VoucherPrefix = txtVrPrefix.Text;
            MST.VoucherType = Briterel_ControlsLibrary.General.STKTRANSFERBRANCHINCOMING;
            MST.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load " + FORMTYPE + " >" + txtVrPrefix.Text + txtVrNumber.Text, "Search Voucher", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = MST.LoadInvTransactionMasterByVouchNo();
            long Result = 0;
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Result = long.Parse(ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.IDX].ToString());

                    if (Result > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        loadInvTransactionDetails("", Result);
                        return true;
                    }
                }
            return false;
        }
        /// <summary>
        /// Same flow as LoadBTIInvTransMaster, but for the BRTOPENGINVOICE voucher type.
        /// </summary>
        private bool LoadOSInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();

            InventoryTransactionMaster MST = new InventoryTransactionMaster();
            MST.VoucherNumber = txtPIVno.Text;
            MST.VoucherPrefix = txtVrPrefix.Text;
            MST.VoucherType = Briterel_ControlsLibrary.General.BRTOPENGINVOICE;
            MST.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load " + FORMTYPE + " >" + txtVrPrefix.Text + txtVrNumber.Text, "Search Voucher", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = MST.LoadInvTransactionMasterByVouchNo();
            long Result = 0;
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Result = long.Parse(ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.IDX].ToString());

                    if (Result > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        loadInvTransactionDetails("", Result);
                        return true;
                    }
                }
            return false;
        }
        /// <summary>
        /// Same flow again, here for a purchase goods receipt.
        /// </summary>
        private bool LoadGRInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();

            InventoryTransactionMaster MST = new InventoryTransactionMaster();
            MST.VoucherNumber = txtPIVno.Text;
            MST.VoucherPrefix = txtVrPrefix.Text;
            MST.VoucherType = Briterel_ControlsLibrary.General.PURGOODSRECEIPT;
            MST.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load " + FORMTYPE + " >" + txtVrPrefix.Text + txtVrNumber.Text, "Search Voucher", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = MST.LoadInvTransactionMasterByVouchNo();
            long Result = 0;
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Result = long.Parse(ds.Tables[0].Rows[0][Briterel_ControlsLibrary.General.IDX].ToString());

                    if (Result > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        loadInvTransactionDetails("", Result);
                        return true;
                    }
                }
            return false;
        }
        /// <summary>
        /// The Conv_* fields are filled immediately before the parameterless
        /// CheckTheTransactionIsConverted call, which is what the check depends on. Non-numeric or
        /// empty text in txtPIVno makes Convert.ToInt64 throw, and the empty catch swallows it, so
        /// nothing happens.
        /// </summary>
        private void btnLoadBTI_Click(object sender, EventArgs e)
        {
            try
            {
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = Briterel_ControlsLibrary.General.STKTRANSFERBRANCHINCOMING;
                General.Conv_VoucherPrefix = "";
                General.Conv_VoucherTypeTo = Briterel_ControlsLibrary.General.BRTRANSFERINV;
                General.Conv_VoucherForm = "";

                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadBTIInvTransMaster();
                    // The flag is set even when the loader returns false, because its result is
                    // ignored.
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    General.ShowMessageBox("Not allowed to revert back converted transaction", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Same check-then-load sequence as btnLoadBTI_Click, with BRTOPENGINVOICE as the source
        /// type and BRTRANSFERINV as the target.
        /// </summary>
        private void btnOS_Click(object sender, EventArgs e)
        {
            try
            {
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = Briterel_ControlsLibrary.General.BRTOPENGINVOICE;
                General.Conv_VoucherPrefix = "";
                General.Conv_VoucherTypeTo = Briterel_ControlsLibrary.General.BRTRANSFERINV;
                General.Conv_VoucherForm = "";

                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadOSInvTransMaster();
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    General.ShowMessageBox("Not allowed to revert back converted transaction", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Requires a current grid row. The value held in the local named BranchID is read from the
        /// row's PRODUCTID cell and converted by General.Val. The grid is passed by ref together
        /// with the row's code and description, the voucher type and the current master id.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int BranchID = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[Briterel_ControlsLibrary.General.PRODUCTID].FormattedValue.ToString()));
            new frmProductSerials(ref this.dgvInventory, dgvInventory.CurrentRow.Cells[Briterel_ControlsLibrary.General.PRODUCTCODE].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[Briterel_ControlsLibrary.General.PRODUCTDESCRIPTION].FormattedValue.ToString(), BranchID, VOUCHERTYPE, InvTransMasterID);
        }
        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void btnAcceptBTI_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Auto summary is switched on only for the length of one CalculateAutoSummary call and
        /// then off again, after which the form totals are recomputed.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }
        /// <summary>
        /// Acts only when the form's VOUCHERTYPE is BRTRANSFERINV. Any exception is swallowed, so a
        /// failed query simply leaves the fields as they were.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (VOUCHERTYPE == Briterel_ControlsLibrary.General.BRTRANSFERINV)
                {
                    if (cbBranch.Text != "")
                    {
                        txtVatNumber.Text = txtPartyName.Text = txtAddress.Text = "";
                        DataSet DS = new DataSet();
                        // Branch ids of 1 or less skip the warehouse check. For larger ids, a
                        // WAREHOUSEID of "0" rejects the branch.
                        if (Convert.ToInt32(cbBranch.SelectedValue) > 1)
                        {
                            object[,] Param =
                            {
                                { Briterel_ControlsLibrary.General.BRANCHID, Convert.ToInt32(cbBranch.SelectedValue) },
                            };
                            DS = ZenbeVia.DB.ExecuteQuery_SP(Briterel_ControlsLibrary.General.SP_CHECKBRANCHWAREHOUSE, Param);
                            if (DS.Tables.Count > 0)
                                if (DS.Tables[0].Rows.Count > 0)
                                {
                                    if (DS.Tables[0].Rows[0][Briterel_ControlsLibrary.General.WAREHOUSEID].ToString() == "0")
                                    {
                                        General.ShowMessageBox("Goods Request cannot be done without Branch Warehouse", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        // Clearing the selection here leaves cbBranch.Text empty,
                                        // so the party lookup further down is skipped for the
                                        // rejected branch, and the return also skips the warehouse
                                        // refresh.
                                        cbBranch.SelectedIndex = -1;
                                        return;
                                    }
                                }
                        }
                    }
                    // Runs whenever the branch passes the check, even when the combo text is
                    // empty; in that case SelectedValue is null and the refresh receives 0.
                    cbToBrWarehouse.RefreshWarehouse(Convert.ToInt32(cbBranch.SelectedValue));
                }
                if (VOUCHERTYPE == Briterel_ControlsLibrary.General.BRTRANSFERINV)
                {
                    if (cbBranch.Text != "")
                    {
                        txtVatNumber.Text = txtPartyName.Text = txtAddress.Text = "";

                        DataSet DSBranch = new DataSet();
                        // The branch id is appended to the BRANCHBYID query text. The returned
                        // name is put in cbParty, and the party handler is called directly so that
                        // fields depending on the party are refreshed.
                        DSBranch = ZenbeVia.DB.ExecuteQuery(Briterel_ControlsLibrary.General.BRANCHBYID + Convert.ToInt32(cbBranch.SelectedValue).ToString());
                        if (DSBranch.Tables[0].Rows.Count > 0)
                        {
                            cbParty.Text = DSBranch.Tables[0].Rows[0][Briterel_ControlsLibrary.General.BRANCHNAME].ToString();
                            cbParty_SelectedIndexChanged(null, null);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Leaving edit mode on close lets anything that depends on edit mode be reset before the
        /// form goes away.
        /// </summary>
        private void frmBranchTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
        }

        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Overwrites the file at General.DATASET + PSYS_SKIPBTO_MANDATORY with "True" or "False",
        /// the bool's ToString form. Write errors are ignored.
        /// </summary>
        private void chkSkipNonMandatoryFields_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter FileStream = new System.IO.StreamWriter(General.DATASET + General.PSYS_SKIPBTO_MANDATORY);
                FileStream.WriteLine(chkSkipNonMandatoryFields.Checked.ToString());
                FileStream.Close();
            }
            catch (Exception Ex)
            { }
        }
        /// <summary>
        /// Reads back the first line written by chkSkipNonMandatoryFields_CheckedChanged. An empty
        /// file gives a null line, which Convert.ToBoolean turns into false. A missing file or any
        /// other text throws, and the checkbox keeps its current state.
        /// </summary>
        private void ReadSkipBTOMandatoryFields()
        {
            try
            {
                string DataStream = "";
                System.IO.StreamReader FileName = new System.IO.StreamReader(General.DATASET + General.PSYS_SKIPBTO_MANDATORY);
                DataStream = FileName.ReadLine();
                FileName.Close();
                chkSkipNonMandatoryFields.Checked = Convert.ToBoolean(DataStream);
            }
            catch (Exception Ex)
            { }
        }


        /// <summary>
        /// Uses the same check-then-load sequence for a purchase invoice. Here the voucher form is
        /// BR_PPGOODSREQUEST instead of empty, so the conversion check and the load both carry that
        /// form.
        /// </summary>
        private void btnPIImport_Click(object sender, EventArgs e)
        {
            try
            {
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = Briterel_ControlsLibrary.General.PURINV;
                General.Conv_VoucherPrefix = "";
                General.Conv_VoucherTypeTo = Briterel_ControlsLibrary.General.BRTRANSFERINV;
                General.Conv_VoucherForm = Briterel_ControlsLibrary.General.BR_PPGOODSREQUEST;
                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadPurchaseInvTransMaster(Briterel_ControlsLibrary.General.BR_PPGOODSREQUEST);
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    General.ShowMessageBox("Not allowed to revert back converted transaction", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Check-then-load for a purchase goods receipt, with an empty voucher form as in
        /// btnLoadBTI_Click.
        /// </summary>
        private void btnLoadGR_Click(object sender, EventArgs e)
        {
            try
            {
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = Briterel_ControlsLibrary.General.PURGOODSRECEIPT;
                General.Conv_VoucherPrefix = "";
                General.Conv_VoucherTypeTo = Briterel_ControlsLibrary.General.BRTRANSFERINV;
                General.Conv_VoucherForm = "";

                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadGRInvTransMaster();
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    General.ShowMessageBox("Not allowed to revert back converted transaction", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
            }
        }
    }
}
