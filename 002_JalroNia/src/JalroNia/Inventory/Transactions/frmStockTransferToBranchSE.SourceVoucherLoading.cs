/*
 * Loads an existing inventory voucher of another type into this branch-transfer form by the number
 * typed in txtPIVno. It also handles the branch combo, approval, the rejected-view mode and a
 * checkbox setting saved to a file. Each import button first sets the shared Conv_* values on
 * ZenbeVia.General and calls CheckTheTransactionIsConverted. Only when that returns 0 does the
 * matching Load...InvTransMaster method run. Every loader clears the form, puts the number, prefix
 * and source type on an InventoryTransactionMaster, logs the action and reads the master row. When
 * its INVTRANSMASTERID is positive, the loader enables the buttons, applies user rights and calls
 * loadInvTransactionDetails to fill dgvInventory.
 */
using Newtonsoft.Json;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.IO;
using System.Net.Http.Headers;
using System.Windows.Forms;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads an "STB" voucher for the selected branch. It is the only loader that needs a
        /// branch: Convert.ToInt32 turns a null SelectedValue into 0, so with no branch chosen it
        /// shows a message and returns false before anything is cleared.
        /// </summary>
        private bool LoadGoodsRequestTransMaster(string VFormtype = "")
        {
            if (!(Convert.ToInt32(cbBranch.SelectedValue) > 0))
            {
                General.ShowMessageBox("Select Branch..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The branch is read before ClearControls(false) and written back after it. This keeps
            // the user's choice on the combo, and the lookup and detail load below read the branch
            // from cbBranch.SelectedValue again.
            int BranchID = Convert.ToInt32(cbBranch.SelectedValue);
            ClearControls(false);
            cbBranch.SelectedValue = BranchID;
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;
            DataSet InvTransMasterData = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IVObject = new IxdeNex.Transaction.InventoryTransactionMaster();
            IVObject.VoucherNumber = txtPIVno.Text;
            IVObject.VoucherPrefix = txtVrPrefix.Text;
            // The query searches "STB" vouchers, while the form-level PIVoucherType is set to
            // "STR". That value stays set while loadInvTransactionDetails runs and is reset to ""
            // only after a successful load.
            IVObject.VoucherType = "STB";
            PIVoucherType = "STR";
            IVObject.VoucherForm = VFormtype;
            // The log entry names the form's own prefix and txtVrNumber, not the source number in
            // txtPIVno that is used for the lookup.
            General.SaveUserActions("Load Transfer To Branch" + FORMTYPE + " No := " + txtVrPrefix.Text + txtVrNumber.Text, "T", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // Passes the selected branch to the lookup. Every other loader in this form passes 0.
            InvTransMasterData = IVObject.LoadInvTransactionMasterByVouchNo(false, Convert.ToInt32(cbBranch.SelectedValue));
            long ID = 0;
            if (InvTransMasterData.Tables.Count > 0 &&
                InvTransMasterData.Tables[0].Rows.Count > 0)
            {
                // Only the first row of the first table is used. Narration goes into txtAddress
                // and reference into txtRefNo before the ID is checked, so an ID of 0 still leaves
                // those two boxes filled while the method returns false.
                ID = long.Parse(InvTransMasterData.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                txtAddress.Text = InvTransMasterData.Tables[0].Rows[0]["NARRATION"].ToString();
                txtRefNo.Text = InvTransMasterData.Tables[0].Rows[0]["REFERENCE"].ToString();

                if (ID > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;

                    // SetUserRights runs after the four buttons are enabled, so whatever it sets
                    // on them overrides that blanket enable.
                    SetUserRights();

                    // The details are loaded with the found master ID and the same branch, so the
                    // grid is filled from the source voucher. this.InvTransMasterID stays 0 here
                    // because it was reset above.
                    loadInvTransactionDetails("", ID, Convert.ToInt32(cbBranch.SelectedValue));

                    PIVoucherType = "";

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same flow as the goods-request loader, but for "PUR" vouchers. It has no branch check
        /// and passes branch 0. VFormtype becomes VoucherForm, and btnPIImport passes "T".
        /// </summary>
        private bool LoadPurchaseInvTransMaster(string VFormtype = "")
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;


            DataSet InvTransMasterData = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IVObject = new IxdeNex.Transaction.InventoryTransactionMaster();
            IVObject.VoucherNumber = txtPIVno.Text;
            IVObject.VoucherPrefix = txtVrPrefix.Text;
            IVObject.VoucherType = "PUR";
            PIVoucherType = "PUR";
            IVObject.VoucherForm = VFormtype;
            General.SaveUserActions("Load Purchase Invoice" + FORMTYPE + " No := " + txtVrPrefix.Text + txtVrNumber.Text, "T", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            InvTransMasterData = IVObject.LoadInvTransactionMasterByVouchNo(false, 0);
            long ID = 0;
            if (InvTransMasterData.Tables.Count > 0 &&
                InvTransMasterData.Tables[0].Rows.Count > 0)
            {
                ID = long.Parse(InvTransMasterData.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                txtAddress.Text = InvTransMasterData.Tables[0].Rows[0]["NARRATION"].ToString();
                txtRefNo.Text = InvTransMasterData.Tables[0].Rows[0]["REFERENCE"].ToString();

                if (ID > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", ID, 0);
                    // PIVoucherType was "PUR" for the detail load and is cleared only on this
                    // success path. A failed lookup returns with it still set.
                    PIVoucherType = "";

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Loads a "BTO" voucher. Unlike the two loaders above, it takes VoucherForm from FORMTYPE,
        /// leaves txtAddress, txtRefNo and PIVoucherType unchanged, and otherwise follows the same
        /// clear, query, enable and detail-load sequence.
        /// </summary>
        private bool LoadBTIInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;

            DataSet InvTransMasterData = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IVObject = new IxdeNex.Transaction.InventoryTransactionMaster();
            IVObject.VoucherNumber = txtPIVno.Text;
            IVObject.VoucherPrefix = txtVrPrefix.Text;
            IVObject.VoucherType = "BTO";
            IVObject.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load Transfer From Branch" + FORMTYPE + " No := " + txtVrPrefix.Text + txtVrNumber.Text, "T", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            InvTransMasterData = IVObject.LoadInvTransactionMasterByVouchNo(false, 0);
            long ID = 0;
            if (InvTransMasterData.Tables.Count > 0 &&
                InvTransMasterData.Tables[0].Rows.Count > 0)
            {
                ID = long.Parse(InvTransMasterData.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                if (ID > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", ID, 0);
                    
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Loads an "OS" voucher through the same sequence as the "BTO" loader, with VoucherForm
        /// from FORMTYPE and branch 0.
        /// </summary>
        private bool LoadOSInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;

            DataSet InvTransMasterData = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IVObject = new IxdeNex.Transaction.InventoryTransactionMaster();
            IVObject.VoucherNumber = txtPIVno.Text;
            IVObject.VoucherPrefix = txtVrPrefix.Text;
            IVObject.VoucherType = "OS";
            IVObject.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load Opening Stock" + FORMTYPE + " No := " + txtVrPrefix.Text + txtVrNumber.Text, "T", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            InvTransMasterData = IVObject.LoadInvTransactionMasterByVouchNo(false, 0);
            long ID = 0;
            if (InvTransMasterData.Tables.Count > 0 &&
                InvTransMasterData.Tables[0].Rows.Count > 0)
            {
                ID = long.Parse(InvTransMasterData.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                if (ID > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", ID, 0);
                    
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Loads a "GRN" voucher through the same sequence, again with VoucherForm from FORMTYPE
        /// and no narration or reference copied.
        /// </summary>
        private bool LoadGRInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;

            DataSet InvTransMasterData = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IVObject = new IxdeNex.Transaction.InventoryTransactionMaster();
            IVObject.VoucherNumber = txtPIVno.Text;
            IVObject.VoucherPrefix = txtVrPrefix.Text;
            IVObject.VoucherType = "GRN";
            IVObject.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load GRN" + FORMTYPE + " No := " + txtVrPrefix.Text + txtVrNumber.Text, "T", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            InvTransMasterData = IVObject.LoadInvTransactionMasterByVouchNo(false, 0);
            long ID = 0;
            if (InvTransMasterData.Tables.Count > 0 &&
                InvTransMasterData.Tables[0].Rows.Count > 0)
            {
                ID = long.Parse(InvTransMasterData.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                if (ID > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", ID, 0);
                    
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each import button sets the shared Conv_* values in ZenbeVia.General before
        /// calling CheckTheTransactionIsConverted, which takes no arguments. All five values must
        /// be set together, or a value left over from an earlier check would apply.
        /// </summary>
        private void btnLoadBTI_Click(object sender, EventArgs e)
        {
            // If txtPIVno is empty or not a number, Convert.ToInt64 throws. The empty catch
            // swallows it, so nothing loads and no message is shown.
            try
            {
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(this.txtPIVno.Text);
                // This button loads a "BTO" voucher, so the conversion check uses "BTO" to "STB".
                // The pair checked here matches the voucher loaded at line 228.
                ZenbeVia.General.Conv_Vouchertype = "BTO";
                ZenbeVia.General.Conv_VoucherPrefix = "";
                ZenbeVia.General.Conv_VoucherTypeTo = "STB";
                ZenbeVia.General.Conv_VoucherForm = "";
                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    this.LoadBTIInvTransMaster();
                    // isAnotherVocherLoaded is set to true whatever the loader returned, so it is
                    // also set when no matching voucher was found.
                    this.isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Transaction is already converted..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks whether the "OS" voucher has already been converted to "STB", using an empty
        /// prefix and form, and loads it only if the check returns 0.
        /// </summary>
        private void btnOS_Click(object sender, EventArgs e)
        {
            try
            {
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(this.txtPIVno.Text);
                ZenbeVia.General.Conv_Vouchertype = "OS";
                ZenbeVia.General.Conv_VoucherPrefix = "";
                ZenbeVia.General.Conv_VoucherTypeTo = "STB";
                ZenbeVia.General.Conv_VoucherForm = "";
                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    this.LoadOSInvTransMaster();
                    this.isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Transaction is already converted..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the current row's PRODUCTID through Val, so a blank cell becomes 0. It then builds
        /// frmProductSerials with the grid by reference, the row's code and name, the voucher type
        /// and the current master ID.
        /// </summary>
        private void ShowProductSerialForm()
        {

            int CurrentRow = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["PRODUCTID"].FormattedValue.ToString()));
            Masters.frmProductSerials frm = new Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["PRODUCTCODE"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["PRODUCTNAME"].FormattedValue.ToString(), CurrentRow, VOUCHERTYPE, InvTransMasterID);
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void btnAcceptBTI_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ShowAutoSummary is switched on only long enough for CalculateAutoSummary to run and then
        /// switched off again, after which CalculateTotal recomputes the form totals.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            this.CalculateTotal();
        }

        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For "BTO" vouchers the branch is checked for a closed status before the
                // destination warehouse list is refreshed.
                if (this.VOUCHERTYPE == "BTO")
                {
                    if (cbBranch.Text != "")
                    {
                        DataSet DSet = new DataSet();
                        // Only values above 1 are checked, so 0 and 1 skip the status query. The
                        // branch ID is passed under the parameter name @INVTRANSMASTERID.
                        if (Convert.ToInt32(cbBranch.SelectedValue) > 1)
                        {
                            object[,] myarray = { { "@INVTRANSMASTERID", Convert.ToInt32(cbBranch.SelectedValue) } };
                            DSet = ZenbeVia.DB.ExecuteQuery_SP("SP_BRANCHMASTER_SELECTIONSTATUS", myarray);
                            if (DSet.Tables.Count > 0 && DSet.Tables[0].Rows.Count > 0)
                            {
                                // An INVSTATUS of "C" clears the selection and returns early, so
                                // the warehouse refresh below is skipped for a closed branch.
                                if (DSet.Tables[0].Rows[0]["INVSTATUS"].ToString() == "C")
                                {
                                    ZenbeVia.General.ShowMessageBox("Closed Branch..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    cbBranch.SelectedIndex = -1;
                                    return;
                                }
                            }
                        }
                    }
                    // Runs for any "BTO" selection change that did not return above, including an
                    // empty combo, and passes the converted SelectedValue.
                    cbToBrWarehouse.RefreshWarehouse(Convert.ToInt32(cbBranch.SelectedValue));
                }   
                // For "SE" vouchers the selected branch value is used as an ACCLEDGERID. The
                // matching ledger name is put into cbParty, and the party handler is called
                // directly with null arguments so its logic runs at once.
                if (this.VOUCHERTYPE == "SE")
                {
                    if (cbBranch.Text != "")
                    {
                        DataSet BARNKaccountSet = new DataSet();
                        // Convert.ToInt64 makes the value a number before it is joined into the
                        // SQL text. A non-numeric value throws and is swallowed by the catch
                        // below.
                        BARNKaccountSet = ZenbeVia.DB.ExecuteQuery("select * from tblaccledgermaster where ACCLEDGERID=" + Convert.ToInt64(cbBranch.SelectedValue));
                        if (BARNKaccountSet.Tables[0].Rows.Count > 0)
                        {
                            cbParty.Text = BARNKaccountSet.Tables[0].Rows[0]["ACCLEDGERNAME"].ToString();
                            cbParty_SelectedIndexChanged(null, null);
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leaving edit mode on close runs on every close, including the Close calls made after
        /// approval.
        /// </summary>
        private void frmBranchTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
        }

        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the checkbox state as "True" or "False" to SkipNonMandatoryFields.txt. The path is
        /// relative, so the file lives in the process's current directory and is overwritten each
        /// time. Write errors are ignored.
        /// </summary>
        private void chkSkipNonMandatoryFields_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SkipNonMandatoryFields.txt");
                sw.WriteLine(chkSkipNonMandatoryFields.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the first line of the same file back into the checkbox. An empty file gives a null
        /// line, which Convert.ToBoolean turns into false. A missing file or unreadable text throws
        /// and leaves the checkbox unchanged.
        /// </summary>
        private void ReadSkipBTOMandatoryFields()
        {
            try
            {
                string LINE = "";
                StreamReader myFile = new StreamReader("SkipNonMandatoryFields.txt");
                LINE = myFile.ReadLine();
                myFile.Close();
                chkSkipNonMandatoryFields.Checked = Convert.ToBoolean(LINE);
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// The purchase import is the only import that uses VoucherForm "T", both in the conversion
        /// check and in the load, so the check and the lookup target the same voucher form.
        /// </summary>
        private void btnPIImport_Click(object sender, EventArgs e)
        {
            try
            {
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(this.txtPIVno.Text);
                ZenbeVia.General.Conv_Vouchertype = "PUR";
                ZenbeVia.General.Conv_VoucherPrefix = "";
                ZenbeVia.General.Conv_VoucherTypeTo = "STB";
                ZenbeVia.General.Conv_VoucherForm = "T";
                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    this.LoadPurchaseInvTransMaster("T");
                    this.isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Transaction is already converted..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the "GRN" to "STB" conversion with an empty prefix and form, and loads the GRN
        /// only if the check returns 0.
        /// </summary>
        private void btnLoadGR_Click(object sender, EventArgs e)
        {
            try
            {
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(this.txtPIVno.Text);
                ZenbeVia.General.Conv_Vouchertype = "GRN";
                ZenbeVia.General.Conv_VoucherPrefix = "";
                ZenbeVia.General.Conv_VoucherTypeTo = "STB";
                ZenbeVia.General.Conv_VoucherForm = "";
                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    this.LoadGRInvTransMaster();
                    this.isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Transaction is already converted..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Approval runs in a fixed order: stock check, accept, then order-quantity updates. A
        /// negative result from the stock procedure skips the accept entirely and only closes the
        /// form.
        /// </summary>
        private void mnuApprove_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are You Sure you Want To Accept ?", "Approve", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                // The same parameter array, the session branch and this voucher's master ID, is
                // passed to both the stock check and the order-quantity update.
                object[,] myarray = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@INVTRANSMASTERID", InvTransMasterID } };
                int Status = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_CHECK_PRODUCTQTYINSTOCK_BTI", myarray));
                if (Status >= 0)
                {
                    new IxdeNex.Transaction.InventoryTransactionMaster().AcceptOrRejectTransactions(InvTransMasterID, "Accepted", "");

                    // A result of 0 from this update is reported as no pending order quantity. Any
                    // other value triggers a recalculation of pending quantities for the session's
                    // branch and financial year.
                    int OrderStatus = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_UPDATE_TOTALORDERQTY_AFTERSTOCKTRANSFERTOBRANCH", myarray));
                    if (OrderStatus == 0)
                    {
                        General.ShowMessageBox("Order Quantity Not Pending...!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); ;
                    }
                    else
                    {
                        object[,] mya = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID } };
                        ZenbeVia.DB.ExecuteQuery_SP("SP_UPDATE_PENDINGQTY_ORDERORIN", mya);
                    }

                    ZenbeVia.General.SaveUserActions("Approve " + VOUCHERTYPE + " " + FORMTYPE + " No := " + txtVrPrefix.Text + txtVrNumber.Text, "T", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    General.ShowMessageBox("Accepted Successfully...!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // The approve button and menu item are hidden before the form closes, so they
                    // are not offered again before it goes.
                    btnApproveReject.Visible = mnuApprove.Visible = false;
                    Close();
                }
                else
                {
                    General.ShowMessageBox("Transaction Canceled Due to Insufficient Stock...!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); ;
                    Close();
                }



            }
        }

        /// <summary>
        /// Puts the form into read-only viewing of a rejected transaction. Save, delete and edit
        /// are off and print stays on. The approve/reject button is shown with both approve and
        /// reject disabled, so only cancel-rejected and print stay actionable, and create-new is
        /// also disabled for "SE" vouchers.
        /// </summary>
        public void SetViewRejectedTransMode()
        {
            btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;

            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;
            if (VOUCHERTYPE == "SE")
                mnuCreateNew.Enabled = false;
            mnuCancelRejecated.Enabled = true;
        }
    }
}
