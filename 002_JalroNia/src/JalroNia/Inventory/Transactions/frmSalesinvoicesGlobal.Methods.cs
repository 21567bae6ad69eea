// Methods of the global sales invoice that its pieces call and that were missing from it: the receipt, billwise,
// gift-coupon and print steps of the save, the form set-up and the edit-mode release (written from the sales
// invoice's own versions, frmSalesInvoices.ReceiptsAndInitialize.cs, for this form's controls), and the holders RunDataSync passes to
// the UI thread.
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using Settings = ZenbeVia.Settings;

    public partial class frmSalesinvoicesGlobal
    {
        /// <summary>
        /// Writes the cash received line: into the warehouse's cash ledger, or the counter's when sales counters are
        /// allowed and one is set. Its ID is kept for the billwise settlement.
        /// </summary>
        private long SavePartyCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
            }
            TD.Narration = "Amount received for Sales Invoice# ";
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            PartyCashRcvdTransDetailID = retValue;
            return retValue;
        }

        /// <summary>
        /// Writes the card received line: into the credit card account when one is set, else the default bank
        /// account. Its ID is kept for the billwise settlement.
        /// </summary>
        private long SavePartyBankRcvdDetails(ref AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.LedgerID = Settings.AccountsSettings.DefaultBankAccID;
            if (Settings.AccountsSettings.DefaultCreditCardAccID > 0)
            {
                TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCreditCardAccID);
            }
            TD.Narration = "Amount received for Sales Invoice# ";
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            PartyBankRcvdTransDetailID = retValue;
            return retValue;
        }

        /// <summary>Saves each gift coupon taken against the invoice; stops at the first that fails.</summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool retValue = true;
            if (dtCouponDetails.Rows.Count > 0)
            {
                var objInvVr = new InventoryTransactionMaster();
                for (var i = 0; i < dtCouponDetails.Rows.Count; i++)
                {
                    retValue = objInvVr.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["BarCode"].ToString(), dtCouponDetails.Rows[i]["RefBarCode"].ToString(), dtCouponDetails.Rows[i]["BarCodeType"].ToString());
                    if (!retValue)
                        return false;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Settles the party line against the cash and card receipts and the credit notes taken, when the party is
        /// billwise. Returns 0 (and adds to Msg) when the notes exceed the invoice total, else 1.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                var objTransMaster = new AccTransactionMaster();
                if (General.Val(txtCashRcvd.Text) > 0)
                    objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));
                if (General.Val(txtCardAmt.Text) > 0)
                    objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyBankRcvdTransDetailID, General.Val(txtCardAmt.Text));
                if (DsBillWiseTrans != null && DsBillWiseTrans.Tables[0].Rows.Count > 0)
                {
                    double TotRefTransAmount = 0;
                    for (var i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        TotRefTransAmount += General.Val(DsBillWiseTrans.Tables[0].Rows[i]["RefTransDetailID"].ToString());
                    if (General.Val(lblGrandTotal.Text) < TotRefTransAmount)
                    {
                        Msg += "Some Entries have not been saved" +
                            "---------------------------------" +
                            "\rTotal Amount of Accounts Entry is less than the Sales Invoice Amount. " +
                            "\rKindly verify the both in Credit note and Sales Invoice Transaction. " +
                            "\rThen update the credit note by entering valid information instead of  Found Mismatch ";
                        return 0;
                    }
                    for (var i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID,
                            Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["TransDetailID"].ToString()),
                            General.Val(DsBillWiseTrans.Tables[0].Rows[i]["RefTransDetailID"].ToString()));
                }
            }
            return 1;
        }

        /// <summary>
        /// Prints the invoice: the standard layout when that printing style is set, else the voucher print, which
        /// asks for authorisation before a reprint when reprint authorisation is on, and records the print.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            if (General.UnpaidCustomerCareServiceExists)
            {
                General.ShowMessageBox("Your year subscription is already renewed. Please contact Software Vendor.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            if (Settings.MainSettings.InvoicePrintingStyle == "Standard")
            {
                PrintVoucher_Std(InvTransMasterID);
                return;
            }
            try
            {
                if (Settings.MainSettings.ShowReprintAuthorisation)
                {
                    object[,] arrParms =
                    {
                        {"@VType", VOUCHERTYPE},
                        {"@VrNumber", Convert.ToInt64(txtVrNumber.Text)},
                        {"@BranchID", General.BRANCHID}
                    };
                    DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("spGetPrintedCountofTrans", arrParms);
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["PrintedCount"]) > 0)
                    {
                        IsAuthorised = false;
                        var SearchField = "Voucher : " + VOUCHERTYPE + " Form : " + FORMTYPE + " VrNumber : " + txtVrPrefix.Text + txtVrNumber.Text;
                        new JalroNia.General.frmPrintAuthorisation(this, SearchField, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text)).ShowDialog();
                        if (!IsAuthorised)
                            return;
                    }
                }
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false,
                    DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType, false,
                    false, false, 0, false, false, "");
                General.SaveUserActions("VOUCHERTYPE : " + VOUCHERTYPE + " Form : " + FORMTYPE + " VrNumber : " + txtVrPrefix.Text + txtVrNumber.Text, "Reprint",
                    "AccTransMaster", txtVrPrefix.Text + txtVrNumber.Text);
                new PrintTrans().InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the form up for a new invoice: the project box, and (unless opened from another transaction) the
        /// dates, price category, grid design, next number, default party and salesman and the option boxes.
        /// </summary>
        private void Initialize()
        {
            if (Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }

            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                if (Constructor == false)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        if (FORMTYPE != "PT") cbParty.Enabled = false;
                        if (General.IsMaintainshift == false)
                            cbParty.Enabled = true;
                    }
                    else
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    if (Settings.AccountsSettings.SetDefaultCustomerInSales && !chkNotSetDefaultCustomer.Checked)
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }

                    cbSalesMan.SelectedIndex = -1;
                    if (General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                }

                chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = Settings.AccountsSettings.ShowTenderDialogInSales;
            }

            SetupRedeemPoints();
        }

        /// <summary>Clears the edit-mode mark (TType "EU") on the stored invoice when the form leaves edit mode.</summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                var objTrans = new InventoryTransactionMaster();
                objTrans.TType = "EU";
                objTrans.InvTransactionMasterID = InvTransMasterID;
                objTrans.EditRemarks = "";
                objTrans.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Checks the product's quantity-limit scheme: once the quantity entered for its batch and unit, up to the
        /// current row, goes above the scheme's limit, the scheme discount no longer applies (SchemeDiscount is
        /// cleared). ShowMessage tells the user so.
        /// </summary>
        private void GetQtyLimitOffers(long PID, bool ShowMessage)
        {
            DataTable dtLimit = SelectQtyLimitScheme(PID);
            if (dtLimit.Rows.Count > 0 && dtLimit.Columns.Contains("QTYLIMIT")
                && CheckSpecialSpriceLimitReached(Convert.ToInt32(General.Val(dtLimit.Rows[0]["QTYLIMIT"])), dgvInventory.CurrentRow.Index))
            {
                SchemeDiscount = 0;
                if (ShowMessage)
                    General.ShowMessageBox("The quantity limit of the scheme is reached.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        // What RunDataSync hands to the UI thread: the progress window it opens and closes (fe), the result
        // message (ff), the time zone warning (fg) and the error (fh), each shown as the sales estimate's sync does.
        private class fe
        {
            public ZenbeVia.frmSyncProgress frmSyncPrgrss;

            public void cpr()
            {
                frmSyncPrgrss = new ZenbeVia.frmSyncProgress("Sync & Backup", "Please Wait...", "Database");
                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Show();
            }

            public void cps() { frmSyncPrgrss?.Close(); }
            public void cpt() { frmSyncPrgrss?.Close(); }
            public void cpu() { frmSyncPrgrss?.Close(); }
        }

        private class ff
        {
            public string message;

            public void cpv()
            {
                General.ShowMessageBox(message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private class fg
        {
            public string timeZoneMessage;

            public void cpw()
            {
                General.ShowMessageBox(timeZoneMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private class fh
        {
            public Exception ex;

            public void cpx()
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
