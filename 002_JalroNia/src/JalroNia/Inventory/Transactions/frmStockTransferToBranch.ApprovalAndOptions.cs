/*
 * Runs the approval, rejection and option handling of the stock transfer to branch form, with
 * InvTransMasterID as the shared key that almost every handler reads or resets. Approve, reject
 * and cancel-notification each act on the saved transaction and then close the form, while
 * create-new and clone keep the entered data but zero the ID so the next save inserts a new
 * record. Party selection fills party details and a TCS percentage before recalculating totals,
 * and a checkbox option is kept in a small text file between sessions. E-invoice and e-way bill
 * cancellation compare the generation time with the software date and only call the cancel
 * services within 24 hours.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.IO;
using IxdeNex.Transaction;
using ZenbeVia;
using CydaVo.Masters;
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Reports;
using AltaTor.Helper;
using AltaTor.Helper.Services;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region Approval Changes
        /// <summary>
        /// Asks for confirmation, then asks the stored procedure whether the transaction, for this
        /// branch and master ID, can still be approved. A non-negative result lets approval go
        /// ahead with status "A", which is the status lblApprovalStatus_Click reads back as
        /// approved. A negative result means the transaction has already changed, so the user is
        /// told and the form closes without approving.
        /// </summary>
        private void mnuApprove_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("The selected transactions will be approved ! Do you want to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                object[,] p = { { "@BranchID", General.BRANCHID }, { "@InvTransMasterID", InvTransMasterID } };
                // For example, a result of 0 or 3 proceeds to approval, while -1 falls to the
                // "already done" branch.
                int isValid = Convert.ToInt32(DB.ExecuteScalar_SP("SP_CheckApproveOrRejectTransMaster", p));
                if (isValid >= 0)
                {
                    IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                    objInv.AcceptOrRejectTransactions(InvTransMasterID, "A", "");
                    // The same parameter array is reused, and this second check runs after
                    // AcceptOrRejectTransactions so it sees the state after approval; only a zero
                    // result adds the extra approved message.
                    int posted = Convert.ToInt32(DB.ExecuteScalar_SP("SP_CheckApproveOrRejectTransMaster", p));
                    if (posted == 0)
                    {
                        General.ShowMessageBox("Stock checking transaction has been Approved !");
                    }
                    // The log reference joins prefix and number with no separator, so prefix "ST"
                    // and number "15" are recorded as "ST15".
                    General.SaveUserActions("Approval of " + VOUCHERTYPE + "" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Approval", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    General.ShowMessageBox("Approved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnApproveReject.Visible = mnuApprove.Visible = false;
                    Close();
                }
                else
                {
                    General.ShowMessageBox("Some changes are already done for this transaction !");
                    Close();
                }
            }
        }

        /// <summary>
        /// Public entry that puts the form into read-only viewing of a rejected transaction:
        /// saving, editing and deleting are off and printing is on. The approve/reject menu stays
        /// visible with both items disabled, so only cancelling the notification remains.
        /// Create-new is disabled only when the voucher type is "SCH".
        /// </summary>
        public void SetViewRejectedTransMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;
            if (VOUCHERTYPE == "SCH")
                mnuCreateNew.Enabled = false;
            mnuCancelRejecated.Enabled = true;
        }
        /// <summary>
        /// Does nothing on an unsaved form (ID 0). The rejection dialog runs modally, and the
        /// shared General.TRANSACTION_SUCCESS flag it leaves behind decides whether the rejection
        /// is logged; the form closes either way.
        /// </summary>
        private void mnuReject_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                frmRejectTransactions objRej = new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE);
                objRej.ShowDialog();
                if (General.TRANSACTION_SUCCESS == true)
                {
                    General.SaveUserActions("Rejection of " + VOUCHERTYPE + "" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Rejection", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                }
                btnApproveReject.Visible = mnuApprove.Visible = false;
                Close();
                // Runs after Close has returned, so the controls of the closing form are cleared
                // as well.
                ClearControls(true);
            }
        }

        /// <summary>
        /// Reuses the data of a rejected transaction as a new entry without closing the form.
        /// </summary>
        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            // Must run before the ID is zeroed on the next line, otherwise the rejected ID would
            // be stored as 0.
            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;
            txtGatePassNo.Text = "Not Assigned";
            AllowStockUpdate = true;
            EnableControls();
            GetNextVrNo();
            // Save is enabled only for users with add rights on this form; others can view the new
            // number but not save.
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }

        /// <summary>
        /// Only acts on a saved transaction and after confirmation; it clears the
        /// approval/rejection notification flag and closes the form without changing the approval
        /// itself.
        /// </summary>
        private void mnuCancelRejecated_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (General.ShowMessageBox("Notification of approval or rejection of this transaction will be cancelled ! Do you want to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                    objInv.UpdateAcceptRejectNotification(InvTransMasterID, false);
                    General.ShowMessageBox("Notification of approval or rejection of this transaction has been cancelled !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
        }

        /// <summary>
        /// Shows who approved or rejected the transaction, using only the first row of the first
        /// table. Status "A" shows the approver columns, and any other status shows the rejecting
        /// user, date and reason. An empty result or a missing table both show the "not yet"
        /// message, and any exception, such as a missing column, shows nothing.
        /// </summary>
        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransMasterID > 0)
                {
                    DataSet dsResult = new DataSet();
                    // The empty DataSet created above is replaced by the one returned here.
                    dsResult = new IxdeNex.Transaction.InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);
                    string msg = "";
                    if (dsResult.Tables.Count > 0)
                    {
                        if (dsResult.Tables[0].Rows.Count > 0)
                        {
                            if(dsResult.Tables[0].Rows[0]["Status"].ToString() == "A")
                            {
                                msg = "Approved By : " + dsResult.Tables[0].Rows[0]["Approved"].ToString() + " " + dsResult.Tables[0].Rows[0]["Date"].ToString();
                            }
                            else
                            {
                                msg = "Rejected By : " + dsResult.Tables[0].Rows[0]["RejectedBy"].ToString() + " " + dsResult.Tables[0].Rows[0]["RejectedDate"].ToString();
                                msg = msg + Environment.NewLine + "Reason : " + dsResult.Tables[0].Rows[0]["Reason"].ToString();
                            }
                            General.ShowMessageBox(msg, "Approve/Reject Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            msg = "Not Yet Approved/Rejected";
                            General.ShowMessageBox(msg, "Approve/Reject Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        msg = "Not yet Approved/Rejected";
                        General.ShowMessageBox(msg, "Approve/Reject Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region clone button event
        /// <summary>
        /// Keeps every field and line already entered and only detaches the form from the saved
        /// record. With ID 0 and isEdit false, the next save creates a new transaction dated with
        /// the software date under a freshly fetched voucher number.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            InvTransMasterID = 0; //the master ID will be registered as a new value after saving the invoice
            isEdit = false;
            dtpTransDate.Value = General.SoftwareDate;
            // Edit, delete and print stay disabled because the clone has no saved record until it
            // is saved.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;           
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            GetNextVrNo();
            pnlMasters.Enabled = pnlAmountSummary.Enabled = true;
        }
        #endregion
        #region Load PO Items
        private void btnLoadPOItems_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception) { }
        }
        #endregion
        #region Load Branch requests
        private void btnLoadBranchRequest_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception) { }
        }
        #endregion
        #region Check Box Settings
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads the first line of UseSalesPriceForTransfer.txt, a path relative to the working
        /// directory, and converts it with Convert.ToBoolean, which accepts "True" or "False" in
        /// any case. A missing file or unparsable text throws and is ignored, leaving the checkbox
        /// as it was. Changing Checked raises CheckedChanged, which writes the same value back to
        /// the file.
        /// </summary>
        private void ReadUseSalesPriceForTransfer()
        {
            try
            {
                string sL = "";
                StreamReader rd = new StreamReader("UseSalesPriceForTransfer.txt");
                sL = rd.ReadLine();
                rd.Close();
                chkUserSalesPriceForTransfer.Checked = Convert.ToBoolean(sL);
            }
            catch (Exception) { }
        }

        private void chkUserSalesPriceForTransfer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the whole file with "True" or "False", the form
                // ReadUseSalesPriceForTransfer parses back.
                StreamWriter sw = new StreamWriter("UseSalesPriceForTransfer.txt");
                sw.WriteLine(chkUserSalesPriceForTransfer.Checked.ToString());
                sw.Close();
            }
            catch (Exception) { }
        }

        private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The VAT number can be typed only while the temporary-number option is ticked.
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }
        #endregion
        #region Cbparty Selection Event
        /// <summary>
        /// Clears the party fields first, so a party with no matching row leaves them blank rather
        /// than showing the previous party. Active parties are reloaded on every change and
        /// filtered by the selected ledger; for example, selected value 42 gives the filter
        /// "LedgerPartyID=42". A null selection throws on ToString and is caught by the outer
        /// catch, leaving the fields cleared.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtPartyName.Text = txtAddress.Text = txtVatNumber.Text = "";

                DataView dv = new DataView();
                DataTable dtable = new DataTable();
                dsPartyMaster = new Parties().LoadActiveParties();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerPartyID=" + cbParty.SelectedValue.ToString();
                dtable = dv.ToTable();
                if (dtable.Rows.Count > 0)
                {
                    txtPartyName.Text = dtable.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dtable.Rows[0]["Address"].ToString();
                    txtVatNumber.Text = dtable.Rows[0]["VatNo"].ToString();
                    // The party's price category is pushed into the price category combo, which
                    // can change the prices later lines pick up.
                    cbPriceCategory.SelectedValue = dtable.Rows[0]["PriceCategoryID"].ToString();
                }

                #region 15-07-18 TCS charges applicable
                try
                {
                    // Reset before the lookup so a failed lookup cannot leave the previous party's
                    // percentage in use.
                    TCSPerc = 0;
                    // A TCS percentage is loaded only for parties whose ledger is not under cash
                    // or bank. Cash or bank parties keep 0 and have the displayed TCS total
                    // zeroed.
                    if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    {
                        TCSPerc = new Parties().LoadTCSPercentage(Convert.ToInt64(cbParty.SelectedValue));
                    }
                    else
                    {
                        lblTotTCS.Text = "0.00";
                    }

                    // Recomputes totals with the new TCSPerc; it sits in the inner try so a
                    // failure here is ignored without skipping the party details already filled.
                    CalculateTotal();
                }
                catch (Exception) { }
                #endregion
            }
            catch (Exception) { }
        }
        #endregion
        #region Load Master3
        /// <summary>
        /// Loads the ship-to details and the stored TCS total for the current InvTransMasterID,
        /// taking only the first row. With no row the fields keep their values, and any exception,
        /// including an empty DataSet, is ignored.
        /// </summary>
        private void LoadInvTransactionMaster3()
        {
            try
            {
                DataSet ds = new DataSet();
                int IsSuccess = 0;

                InventoryTransactionMaster objInv = new InventoryTransactionMaster();
                objInv.InvTransactionMasterID = InvTransMasterID;
                ds = objInv.LoadInvTransactionMaster3();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtShipLegalName.Text=ds.Tables[0].Rows[0]["ShipToPartyName"].ToString();
                    txtShipTradeName.Text = ds.Tables[0].Rows[0]["ShipToTradeName"].ToString();
                    txtShipGSTIN.Text = ds.Tables[0].Rows[0]["ShipToGSTIN"].ToString();
                    txtShipAddress1.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
                    txtShipAddress2.Text = ds.Tables[0].Rows[0]["Address2"].ToString();
                    txtShipPincode.Text = ds.Tables[0].Rows[0]["PinCode"].ToString();
                    txtShipLocation.Text = ds.Tables[0].Rows[0]["City"].ToString();
                    txtShipStateCode.Text = ds.Tables[0].Rows[0]["StateCode"].ToString();
                    lblTotTCS.Text = ds.Tables[0].Rows[0]["TCS"].ToString();
                }
            }
            catch (Exception) { }
        }

        #endregion
        #region Prefix needs to be changed for transaction
        /// <summary>
        /// A document type must be chosen first, because the prefix list depends on it; otherwise
        /// the user is prompted and focus moves to that combo. The selector opens with the current
        /// prefix preselected. On OK the chosen prefix goes to cbprefixPI and the voucher number is
        /// regenerated for it.
        /// </summary>
        private void btnPrefix_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbfrmtype.Text != "")
                {
                    using (frmVoucherPrefixSelector objVoucherPrefix = new frmVoucherPrefixSelector("STPB", cbfrmtype.Text))
                    {
                        objVoucherPrefix.cmbPrefix.Text = txtVrPrefix.Text;
                        DialogResult result = objVoucherPrefix.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            try
                            {
                                cbprefixPI.Text = objVoucherPrefix.cmbPrefix.SelectedValue.ToString();
                                GetNextVrNo();
                            }
                            catch (Exception) { }
                        }
                    }
                }
                else
                {
                    General.ShowMessageBox("Select Document Type", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbfrmtype.Focus();
                    cbfrmtype.Select();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Fills the passed combo by reference with the prefixes for the voucher type and form
        /// type, and shows any error as a message instead of throwing.
        /// </summary>
        private void selectPrefix(string voucherType, string FormType, ref ZenbeVia.Windows.Forms.ComboBox combo)
        {
            try
            {
                InventoryTransactionMaster.GetVoucherPrefix(voucherType, FormType, ref combo);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region Cancel E-invoice
        private void btnCancelEinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // N starts at 0, so when no e-invoice row is found the cancel path below is still
                // taken.
                double N = 0;
                DataSet ds = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID);
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DateTime odate = System.Convert.ToDateTime(dt.Rows[0]["ACKDATE"].ToString());
                    DateTime currentdate = General.SoftwareDate;
                    // Hours from acknowledgement to the software date; an acknowledgement at 10:00
                    // one day and a software date of 09:00 the next gives 23 and is allowed, while
                    // 25 hours is refused.
                    N = (currentdate - odate).TotalHours;
                }

                if (N < 24)
                {
                    global::AltaTor.Helper.Services.ResultSet result = new global::AltaTor.Helper.Services.ResultSet();

                    // The provider setting chooses the overload; the other overload passes
                    // eInvSession by reference so the session it returns is kept on the form for
                    // later calls.
                    if (Settings.InventorySettings.EinvoiceProvider == "E-Invoice IRP GEN")
                        result = EwayBill.CancelEInvoice(InvTransMasterID);
                    else
                        result = EwayBill.CancelEInvoice(InvTransMasterID, ref eInvSession);

                    if (result.status == true)
                    {
                        // After a successful cancellation, the reason dialog is given the
                        // transaction ID and the success flag before the button is hidden.
                        frmCancelReason frm = new frmCancelReason(InvTransMasterID, Convert.ToBoolean(result.status));
                        frm.ShowDialog();
                        MessageBox.Show("E-Invoice IRN Cancelled Succefully ");
                        btnCancelEinvoice.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(result.msge);
                    }
                }
                else
                {
                    MessageBox.Show("E-Invoice IRN  Cancelled not be allowed  after 24 hours of IRN generation ");
                    btnCancelEinvoice.Visible = false;
                    // Past the 24-hour limit, saving, editing and deleting are disabled as well as
                    // the cancel button.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception)
            {
                // Unlike the other handlers here, errors are rethrown to the caller instead of
                // being ignored.
                throw;
            }
        }
        #endregion

        #region Cancel Ewaybill
        private void btnewaybill_Click(object sender, EventArgs e)
        {
            try
            {
                double N = 0;
                // The cancellation is tried only when an e-way bill row exists and its date is
                // less than 24 hours before the software date. EWBSession is passed by reference
                // so the session it returns stays on the form.
                DataSet ds = EwayBill.GetEWBDetailsByID(InvTransMasterID);
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DateTime odate = System.Convert.ToDateTime(dt.Rows[0]["EwayBillDate"].ToString());
                    DateTime currentdate = General.SoftwareDate;
                    N = (currentdate - odate).TotalHours;

                    if (N < 24)
                    {
                        global::AltaTor.Helper.Services.ResultSet result = new global::AltaTor.Helper.Services.ResultSet();
                        result = EwayBill.CancelEWB(InvTransMasterID, ref EWBSession);
                        if (result.status == true)
                        {
                            MessageBox.Show("EWaybill cancelled " + result.msge);
                            btnewaybill.Visible = false;
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            // Marks the form as cancelled and locks saving, editing and deleting
                            // so the transfer is not changed afterwards.
                            lblewbill.Visible = true;
                            lblewbill.Text = "Ewaybill Cancelled";
                            lblewbill.BackColor = System.Drawing.Color.LightYellow;
                        }
                        else
                        {
                            MessageBox.Show("EWaybill not cancelled" + result.msge);
                            // The button stays visible after a failed cancellation so the user can
                            // retry.
                            btnewaybill.Visible = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Ewaybill details not found");
                    btnewaybill.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ewaybill cancelled not be allowed after 24 hours of generation");
            }
        }
        #endregion
        #region formtype changed
        /// <summary>
        /// Refills the prefix combo for the chosen document type, then sets the customer type
        /// label: "REGULAR" shows "B2B interbranch", "EXPORT" shows "EXPWP", and any other type
        /// leaves the label unchanged.
        /// </summary>
        private void cbfrmtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                selectPrefix("STPB", cbfrmtype.Text, ref cbprefixPI);
                if (cbfrmtype.Text == "REGULAR")
                {
                    lblCustomerType.Text = "B2B interbranch";
                }
                else if (cbfrmtype.Text == "EXPORT")
                {
                    lblCustomerType.Text = "EXPWP";
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
