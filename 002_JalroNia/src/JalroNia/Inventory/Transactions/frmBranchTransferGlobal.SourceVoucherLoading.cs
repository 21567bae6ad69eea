/*
 * Loads a saved source voucher into the branch transfer form and handles a few small form events.
 * Each Load…InvTransMaster method clears the form, then asks InventoryTransactionMaster for a
 * voucher using the number in txtPIVno and the prefix in cbprefix. The methods differ in the
 * voucher type they search ("BTO", "BTI" or "OS"), the form type they pass, and how many header
 * fields they copy. When a master id above zero comes back, they enable the action buttons, apply
 * SetUserRights and fill the grid through loadInvTransactionDetails. The remaining handlers
 * refresh grid totals, check the branch's party mapping for "IS" vouchers, undo edit mode when the
 * form closes, and keep the skip-non-mandatory-fields choice in a local text file.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using System.Windows.Forms.VisualStyles;
using System.IO;

using JalroNia.Inventory.Masters;
using System.Drawing.Printing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up a "BTO" voucher in the chosen branch and loads only its narration, reference
        /// number and detail rows. It returns true only when a master row with a positive id is
        /// found; otherwise it returns false, and the form is left cleared.
        /// </summary>
        private bool LoadGoodsRequestTransMaster(string VFormtype = "")
        {
            // An unset combo gives a null SelectedValue, which Convert.ToInt32 turns into 0, so
            // both no selection and a non-positive id stop here before anything is cleared.
            if (Convert.ToInt32(cbBranch.SelectedValue) <= 0)
            {
                General.ShowMessageBox("Branch not selected. Please select branch.");
                return false;
            }
            // The branch id is read before ClearControls runs and written back right after, so the
            // user's branch choice survives the clearing and is the one passed to the lookup
            // below.
            int branchId = Convert.ToInt32(cbBranch.SelectedValue);

            ClearControls(false);

            cbBranch.SelectedValue = branchId;

            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtPIVno.Text;
            objInvTransMaster.VoucherPrefix = cbprefix.Text;
            objInvTransMaster.VoucherType = "BTO";
            PIVoucherType = "";
            objInvTransMaster.VoucherForm = VFormtype;
            // Records the lookup in the user action log before the query runs, so an attempt is
            // logged even when no voucher is found.
            General.SaveUserActions("LoadInvTransactionMasterByVouchNo" + FORMTYPE + " " + cbprefix.Text + txtVrNumber.Text, "LoadInvMaster", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            // Only the first row of the first table is used below; the branch id restricts the
            // search to the selected branch.
            dsMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false, Convert.ToInt32(cbBranch.SelectedValue));

            long dtTranMasterID = 0;

            if (dsMaster.Tables.Count > 0)
            {
                if (dsMaster.Tables[0].Rows.Count > 0)
                {
                    // The id column goes through ToString and long.Parse, so a null id (empty
                    // string) throws a FormatException rather than counting as not found.
                    dtTranMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    txtAddress.Text = dsMaster.Tables[0].Rows[0]["Narration"].ToString();
                    txtRefNo.Text = dsMaster.Tables[0].Rows[0]["RefNo"].ToString();
                    if (dtTranMasterID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        // SetUserRights runs after the four buttons are switched on, so whatever
                        // it sets for them is what the user ends up with.
                        SetUserRights();
                        // The detail rows are read by the master id just found, with the same
                        // branch id used for the master lookup.
                        loadInvTransactionDetails(strDrCr: "", PITransMasterID: dtTranMasterID, _BranchId: Convert.ToInt32(cbBranch.SelectedValue), ISPE: false);
                        PIVoucherType = "";
                        // The chained assignment clears the form type, prefix, voucher type and
                        // number pickers in one statement once the voucher has loaded.
                        cbvouchertype.Text = cbFormType.Text = cbprefix.Text = txtPIVno.Text = "";
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up a "BTI" voucher across branches (branch 0) and copies nearly the whole header
        /// into the form: party, dates, dispatch, order, quotation, purchase, delivery, transport
        /// and warehouse fields. It also sets the verification label before it loads the detail
        /// rows. Like the other loaders, it returns true only for a positive master id.
        /// </summary>
        private bool LoadPurchaseInvTransMaster(string VFormtype = "")
        {                       
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtPIVno.Text;
            objInvTransMaster.VoucherPrefix = cbprefix.Text;
            objInvTransMaster.VoucherType = "BTI";
            PIVoucherType = "";
            objInvTransMaster.VoucherForm = VFormtype;
            // Writes the same kind of action log entry as the other loaders, before the query
            // runs.
            General.SaveUserActions("LoadInvTransactionMasterByVouchNo" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "LoadInvMaster", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            
            dsMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);

            long dtTranMasterID = 0;
            if (dsMaster.Tables.Count > 0)
            {
                if (dsMaster.Tables[0].Rows.Count > 0)
                {
                    dtTranMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbSalesMan.SelectedValue = dsMaster.Tables[0].Rows[0]["SalesmanID"].ToString();
                    cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    // The ledger the voucher was saved with is kept in OldLedgerID, separate from
                    // the party fields shown on screen.
                    OldLedgerID = Convert.ToInt64(dsMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = dsMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsMaster.Tables[0].Rows[0]["Narration"].ToString();
                    txtRefNo.Text = dsMaster.Tables[0].Rows[0]["RefNo"].ToString();

                    // AllowStockUpdate and PrevTransDate hold the loaded state. PrevTransDate
                    // takes the date part of the transaction date just set, so a stored value of
                    // 10:30 on a given day becomes midnight of that day.
                    AllowStockUpdate = Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;

                    // Each date column is converted from its string form; a null column gives an
                    // empty string, which Convert.ToDateTime rejects with a FormatException.
                    dtpRefDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["RefDate"].ToString());

                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    chkIsLocked.Checked = Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["IsLocked"].ToString());

                    dtpDespatch.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsMaster.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // The combo is matched on the stored DriverID; General.Val turns a blank
                    // value into a number before the conversion.
                    cbDriver.SelectedValue = Convert.ToInt32(General.Val(dsMaster.Tables[0].Rows[0]["DriverID"].ToString()));
                    txtOrderNo.Text = dsMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = dsMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = dsMaster.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = dsMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    // Same rule as the driver combo, applied to DeliverymanID.
                    cbDeliveryman.SelectedValue = Convert.ToInt32(General.Val(dsMaster.Tables[0].Rows[0]["DeliverymanID"].ToString()));
                    txtGatePassNo.Text = dsMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DueDateFrom"].ToString());
                    // Same rule as the driver combo, applied to the loaded vehicle.
                    cbVehicle.SelectedValue = Convert.ToInt32(General.Val(dsMaster.Tables[0].Rows[0]["VehicleCode"].ToString()));
                    txtSalesmanInc.Text = dsMaster.Tables[0].Rows[0]["SalesmanInc"].ToString();
                    cbWarehouse.SelectedValue = dsMaster.Tables[0].Rows[0]["WarehouseID"].ToString();

                    string test = "0";
                    test = dsMaster.Tables[0].Rows[0]["IsVerified"].ToString();
                    // An empty IsVerified (a null column) hides the label. "True" shows a green
                    // label with VerifiedUser. Any other parseable value shows a red label built
                    // from VerifiedDate.
                    if (dsMaster.Tables[0].Rows[0]["IsVerified"].ToString() != "")
                    {
                        lblPDTVerifiedStatus.Visible = true;
                        if (Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["IsVerified"].ToString()))
                        {
                            lblPDTVerifiedStatus.Text = "Verified By: " + dsMaster.Tables[0].Rows[0]["VerifiedUser"].ToString() + " - ";
                            lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "Verified By: " + dsMaster.Tables[0].Rows[0]["VerifiedDate"].ToString() + " - ";
                            lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        lblPDTVerifiedStatus.Visible = false;
                    }
                    // This first SetUserRights call runs whenever a row came back, even if its id
                    // is not positive; the call inside the block repeats it after the buttons are
                    // enabled.
                    SetUserRights();
                    if (dtTranMasterID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        // The details are loaded with branch 0, matching the cross-branch master
                        // lookup above.
                        loadInvTransactionDetails(strDrCr: "", PITransMasterID: dtTranMasterID, _BranchId: 0, ISPE: false);
                        cbvouchertype.Text = cbFormType.Text = cbprefix.Text = txtPIVno.Text = "";
                        PIVoucherType = "";
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up a "BTI" voucher under the form type in cbFormType across all branches. Unlike
        /// LoadPurchaseInvTransMaster, it copies no header fields and only fills the detail grid.
        /// It returns true only for a positive master id.
        /// </summary>
        private bool LoadBTIInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtPIVno.Text;
            objInvTransMaster.VoucherPrefix = cbprefix.Text;
            objInvTransMaster.VoucherType = "BTI";
            // The form type comes from the combo instead of a parameter. It is read before the
            // pickers are cleared below.
            objInvTransMaster.VoucherForm = cbFormType.Text;
            General.SaveUserActions("LoadInvTransactionMasterByVouchNo" + cbFormType.Text + " " + txtVrPrefix.Text + txtVrNumber.Text, "LoadInvMaster", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            dsMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);

            long dtTranMasterID = 0;
            if (dsMaster.Tables.Count > 0)
            {
                if (dsMaster.Tables[0].Rows.Count > 0)
                {
                    dtTranMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    if (dtTranMasterID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        loadInvTransactionDetails(strDrCr: "", PITransMasterID: dtTranMasterID, _BranchId: 0, ISPE: false);
                        cbvouchertype.Text = cbFormType.Text = cbprefix.Text = txtPIVno.Text = "";
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up an "OS" voucher by number, prefix and form type across branches and loads only
        /// its detail rows. It returns true only for a positive master id.
        /// </summary>
        private bool LoadOSInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtPIVno.Text;
            objInvTransMaster.VoucherPrefix = cbprefix.Text;
            objInvTransMaster.VoucherType = "OS";
            objInvTransMaster.VoucherForm = cbFormType.Text;
            General.SaveUserActions("LoadInvTransactionMasterByVouchNo" + cbFormType.Text + " " + cbprefix.Text + txtVrNumber.Text, "LoadInvMaster", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            dsMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);

            long dtTranMasterID = 0;

            if (dsMaster.Tables.Count > 0)
            {
                if (dsMaster.Tables[0].Rows.Count > 0)
                {
                    dtTranMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    if (dtTranMasterID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        // This loader does not clear the prefix, number and form-type pickers
                        // after loading, so the values the user entered stay visible.
                        SetUserRights();
                        loadInvTransactionDetails(strDrCr: "", PITransMasterID: dtTranMasterID, _BranchId: 0, ISPE: false);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the same "BTI" lookup as LoadBTIInvTransMaster, using the form type from
        /// cbFormType. It loads the detail rows for a positive master id and then clears the
        /// pickers.
        /// </summary>
        private bool LoadGRInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            
            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtPIVno.Text;
            objInvTransMaster.VoucherPrefix = cbprefix.Text;
            objInvTransMaster.VoucherType = "BTI";
            objInvTransMaster.VoucherForm = cbFormType.Text;
            General.SaveUserActions("LoadInvTransactionMasterByVouchNo" + cbFormType.Text + " " + txtVrPrefix.Text + txtVrNumber.Text, "LoadInvMaster", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            dsMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            long dtTranMasterID = 0;
            if (dsMaster.Tables.Count > 0)
            {
                if (dsMaster.Tables[0].Rows.Count > 0)
                {
                    dtTranMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    if (dtTranMasterID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        loadInvTransactionDetails(strDrCr: "", PITransMasterID: dtTranMasterID, _BranchId: 0, ISPE: false);
                        cbvouchertype.Text = cbFormType.Text = cbprefix.Text = txtPIVno.Text = "";
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Opens the product serial form for the grid's current row, so a current row must exist.
        /// The IsProductSerial cell goes through General.Val, so a blank cell becomes a number
        /// before the conversion. The grid is passed by reference together with the product code,
        /// name, voucher type and the current InvTransMasterID.
        /// </summary>
        private void ShowProductSerialForm()
        {            
            int IsExpand = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["IsProductSerial"].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(),
                IsExpand, VOUCHERTYPE, InvTransMasterID);
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void btnAcceptBTI_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns the grid's auto summary on only around CalculateAutoSummary and off again
        /// afterwards. It then recalculates the form totals with CalculateTotal.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;

            CalculateTotal();
        }

        /// <summary>
        /// For "IS" vouchers, checks whether the chosen branch has a party ledger mapped, then
        /// reloads the destination warehouse list for that branch. Any exception raised in the
        /// handler is caught and ignored.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (VOUCHERTYPE == "IS")
                {
                    if (cbBranch.Text != "")
                    {
                        DataSet dsBranch = new DataSet();
                        // Only branch ids above 1 are checked for a mapping; ids of 0 or 1 go
                        // straight to the warehouse refresh.
                        if (Convert.ToInt32(cbBranch.SelectedValue) > 1)
                        {
                            object[,] ParamValues ={  { "@BranchID", Convert.ToInt32(cbBranch.SelectedValue) } };
                            dsBranch = DB.ExecuteQuery_SP("dbo.sp_Acc_GetPartyDetailsByBranchID", ParamValues);
                            if (dsBranch.Tables.Count > 0)
                            {
                                if (dsBranch.Tables[0].Rows.Count > 0)
                                {
                                    // A LedgerID of "0" means no customer mapping. The selection
                                    // is cleared and the handler returns before the warehouse
                                    // refresh. Setting SelectedIndex raises this event again, but
                                    // with empty text the mapping check is skipped on that pass.
                                    if (dsBranch.Tables[0].Rows[0]["LedgerID"].ToString() == "0")
                                    {
                                        General.ShowMessageBox("Branch Details not mapped with Customer");
                                        cbBranch.SelectedIndex = -1;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // Runs for every "IS" branch change that passes the mapping check, including
                    // when the branch text is empty.
                    cbToBrWarehouse.RefreshWarehouse(Convert.ToInt32(cbBranch.SelectedValue));

                    if (VOUCHERTYPE == "BTI")
                    {
                        if (cbBranch.Text != "")
                        {
                            DataSet dsParty = new DataSet();
                            dsParty = ZenbeVia.DB.ExecuteQuery("sp_Inv_getPartyLedgerIDByBranchID " + Convert.ToInt32(cbBranch.SelectedValue).ToString());
                            if (dsParty.Tables[0].Rows.Count > 0)
                            {
                                cbParty.Text = dsParty.Tables[0].Rows[0]["PartyName"].ToString();
                            }
                        }
                    }
                }                   
            }
            catch (System.Exception)
            {

            }
        }        

        /// <summary>
        /// Leaves edit mode through UndoEditMode whenever the form starts to close.
        /// </summary>
        private void frmBranchTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
        }

        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves the checkbox state as "True" or "False" in SkipNonMandatoryBTI.txt, a relative
        /// path resolved against the current working directory. The file is overwritten on each
        /// change. Write errors are swallowed, so a failed save goes unreported.
        /// </summary>
        private void chkSkipNonMandatoryFields_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                
                StreamWriter sw = new StreamWriter("SkipNonMandatoryBTI.txt");
                sw.WriteLine(chkSkipNonMandatoryFields.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the checkbox from the first line of SkipNonMandatoryBTI.txt. A missing file or
        /// text that is not a boolean throws, and the catch leaves the checkbox unchanged. An empty
        /// file gives a null line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void ReadSkipBTOMandatoryFields()
        {
            try
            {
                string makeChk = "";
                StreamReader sr = new StreamReader("SkipNonMandatoryBTI.txt");
                makeChk = sr.ReadLine();
                sr.Close();
                // Assigning a new Checked value raises CheckedChanged, which writes the same value
                // back to the file.
                chkSkipNonMandatoryFields.Checked = Convert.ToBoolean(makeChk);                
            }
            catch (Exception)
            {
            }
        }
    }
}
