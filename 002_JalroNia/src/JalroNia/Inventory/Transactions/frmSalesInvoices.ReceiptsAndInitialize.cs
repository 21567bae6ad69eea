/*
 * Posts the receipt side of a sales invoice and prepares the sales form for a new entry. Cash and
 * card receipts are saved as accounting detail lines, and their IDs are kept in form fields.
 * SaveBillwiseDetails reads those fields, plus any rows in DsBillWiseTrans, to link each amount to
 * the party's invoice line PartyAccTransDetailID, so it depends on the receipt saves having run
 * first. Printing goes either to a standard routine or through PrintTrans, with an optional
 * authorisation dialog when the voucher has been printed before. Initialize sets the dates,
 * default party, salesman and voucher number for a fresh transaction and always ends by setting up
 * redeem points.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the caller's detail object with the cash receipt and saves it. The ledger starts
        /// as the warehouse combo's cash ledger and is replaced by the counter-wise cash ledger
        /// only when that ID is positive and sales counters are allowed. The saved ID is returned
        /// and also stored in PartyCashRcvdTransDetailID for SaveBillwiseDetails.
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
            // The particulars ledger is the same party as the related ledger, so the receipt line
            // points back to the customer.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            PartyCashRcvdTransDetailID = retValue;
            return retValue;
        }

        /// <summary>
        /// Same pattern as the cash receipt, but for the card amount. The ledger is the default
        /// bank account unless a credit card account is configured. For example, with bank 12 and
        /// card account 0, ledger 12 is used; with card account 30, ledger 30 is used. The ID is
        /// kept in PartyBankRcvdTransDetailID.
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

        /// <summary>
        /// Saves each coupon row against the inventory master ID and stops at the first row that
        /// fails, returning false. An empty coupon table returns true without any calls.
        /// </summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool retValue = true;
            if ((dtCouponDetails.Rows.Count > 0))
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
        /// Runs only when the party ledger is bill-wise. Positive cash and card amounts are linked
        /// to the invoice line first, then the credit-note rows are checked and linked. The method
        /// returns 1 when it finishes, and also for non bill-wise ledgers.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                var objTransMaster = new AccTransactionMaster();
                if (General.Val(txtCashRcvd.Text) > 0)
                    objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID,
                        General.Val(txtCashRcvd.Text));
                if (General.Val(txtCardAmt.Text) > 0)
                    objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyBankRcvdTransDetailID,
                        General.Val(txtCardAmt.Text));
                // Tables[0] is read without its own check, so a non-null DsBillWiseTrans must
                // contain at least one table.
                if ((DsBillWiseTrans != null))
                {
                    if ((DsBillWiseTrans.Tables[0].Rows.Count > 0))
                    {
                        // Totals the amounts that the rows will link, which are read from the
                        // RefTransDetailID column.
                        double TotRefTransAmount = 0;
                        for (var i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                            TotRefTransAmount += General.Val(DsBillWiseTrans.Tables[0].Rows[i]["RefTransDetailID"]
                                .ToString());
                        // If the invoice total is smaller than the total to link, a message is
                        // appended to Msg and 0 is returned before any credit-note row is linked.
                        // The cash and card links above are already saved at that point. For
                        // example, a total of 500 against rows of 300 and 250 (550) returns 0.
                        if (General.Val(lblGrandTotal.Text) < TotRefTransAmount)
                        {
                            Msg += "Some Entries have not been saved". ToString() +
                                "---------------------------------" +
                                "\rTotal Amount of Accounts Entry is less than the Sales Invoice Amount. ".ToString() +
                                "\rKindly verify the both in Credit note and Sales Invoice Transaction. ".ToString() +
                                "\rThen update the credit note by entering valid information instead of  Found Mismatch ";
                            return 0;
                        }

                        // Each row links its TransDetailID to the invoice line, using that row's
                        // amount from the same column that was summed above.
                        for (var i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                            objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID,
                                Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["TransDetailID"].ToString()),
                                General.Val(DsBillWiseTrans.Tables[0].Rows[i]["RefTransDetailID"].ToString()));
                    }
                }
            }

            return 1;
        }

        private bool Delete()
        {
            var retValue = true;
            return retValue;
        }

        private void GetNextVoucherNumber()
        {
        }


        /// <summary>
        /// Chooses the print path from the InvoicePrintingStyle setting. When
        /// UnpaidCustomerCareServiceExists is set, a message box is shown and nothing is printed.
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

            // The standard path receives only the master ID, so isReprint and DesignType do not
            // reach it.
            if (Settings.MainSettings.InvoicePrintingStyle == "Standard")
            {
                PrintVoucher_Std(InvTransMasterID);
            }
            else
            {
                try
                {
                    // With reprint authorisation on, a stored procedure returns how many times
                    // this voucher type, number and branch were printed. txtVrNumber must hold a
                    // number here, or Convert.ToInt64 throws.
                    if (Settings.MainSettings.ShowReprintAuthorisation)
                    {
                        var ds = new DataSet();
                        object[,] arrParms =
                        {
                            {"@VType", VOUCHERTYPE},
                            {"@VrNumber", Convert.ToInt64(txtVrNumber.Text)},
                            {"@BranchID", General.BRANCHID}
                        };

                        ds = DB.ExecuteQuery_SP("spGetPrintedCountofTrans", arrParms);
                        // Reads the first row, so the procedure must return at least one row.
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["PrintedCount"]) > 0)
                        {
                            // IsAuthorised is cleared before the modal dialog, and printing
                            // continues only if it is true once the dialog closes.
                            IsAuthorised = false;
                            var SearchField = "Voucher : " + VOUCHERTYPE + " Form : " + FORMTYPE + " VrNumber : " +
                                              txtVrPrefix.Text + txtVrNumber.Text;
                            var frmAuth =
                                new frmPrintAuthorisation(this, SearchField, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                            frmAuth.ShowDialog();
                            if (!IsAuthorised)
                                return;
                        }

                        // The preview choice comes from chkPrintPreview, and the caller's
                        // isReprint and DesignType are passed through.
                        var Print = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false,
                            DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType, false,
                            false, false, 0, false, false, "");
                        // Every print on this path is logged as a "Reprint" user action keyed by
                        // prefix plus number. The print is then recorded with both the inventory
                        // and the accounting master IDs and today's date.
                        General.SaveUserActions("VOUCHERTYPE : " + VOUCHERTYPE + " Form : " + FORMTYPE + " VrNumber : " +
                                                txtVrPrefix.Text + txtVrNumber.Text, "Reprint",
                            "AccTransMaster", txtVrPrefix.Text + txtVrNumber.Text);
                        var objTrans = new PrintTrans();
                        objTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE,
                            FORMTYPE);
                    }
                    else
                    {
                        // Same print, log and record steps as above, without the printed-count
                        // check.
                        var Print = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false,
                            DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType, false,
                            false, false, 0, false, false, "");
                        General.SaveUserActions("VOUCHERTYPE : " + VOUCHERTYPE + " Form : " + FORMTYPE + " VrNumber : " +
                                                txtVrPrefix.Text + txtVrNumber.Text, "Reprint",
                            "AccTransMaster", txtVrPrefix.Text + txtVrNumber.Text);
                        var objTrans = new PrintTrans();
                        objTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE,
                            FORMTYPE);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }


        private void Initialize()
        {
            // The project selector is shown only when project sites are maintained.
            if (Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }

            // For sales returns under KSA e-invoicing, delete and edit are hidden. Edit comes back
            // only when credit notes are created automatically on sales edit.
            if (Settings.MainSettings.MaintainKSAEInvoice && (FORMTYPE == "SALES_RETURN"))
            {
                btnDelete.Visible = btnEdit.Visible = false;
                if (Settings.MainSettings.CreateCreditNoteAutomaticallyOnSalesEdit)
                {
                    btnEdit.Visible = true;
                }
            }

            // The fresh-entry defaults are skipped when the form is opened by another transaction,
            // so the values that transaction loads are kept.
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // Indexes Rows[0], so the grid must already have a row when this runs.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // Voucher number, salesman and party defaults are set only when Constructor is
                // false.
                if (Constructor == false)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    // The party is assigned several times in sequence and the last assignment
                    // wins. First comes the counter cash ledger or the default cash ledger. The
                    // DBID check can replace it, and then the default customer setting can replace
                    // it again unless chkNotSetDefaultCustomer is ticked.
                    if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        // The party is locked to the counter ledger except for the "PT" form type.
                        // It is unlocked again when shifts are not maintained.
                        if (FORMTYPE != "PT") cbParty.Enabled = false;
                        if (General.IsMaintainshift == false)
                            cbParty.Enabled = true;
                    }
                    else
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    if (((General.DBID_VALUE.Trim() == "DEVUSER") ||
                         (General.DBID_VALUE.Trim() == "DEVSERVER")) || General.DBID_VALUE.Trim() == "")
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }

                    if (Settings.AccountsSettings.SetDefaultCustomerInSales)
                    {
                        if (!chkNotSetDefaultCustomer.Checked)
                        {
                            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                        }
                    }

                    // Cleared first so that no salesman stays selected when EMPLOYEEID is not
                    // positive.
                    cbSalesMan.SelectedIndex = -1;
                    if (General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                        if (General.DBID_VALUE.Trim() == "DEVUSER")
                        {
                            cbSalesMan.Enabled = false;
                        }
                    }
                }

                // These checkboxes and the tender button follow the current settings on each fresh
                // initialisation.
                chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = Settings.AccountsSettings.ShowTenderDialogInSales;
            }

            // Runs whether or not the transaction was invoked, so redeem points are set up in both
            // cases.
            SetupRedeemPoints();
        }

        /// <summary>
        /// Picks a voucher prefix and shows the next voucher number. Prefixes apply only when KSA
        /// e-invoicing is off. The counter prefix is applied after the cash-sales prefix, so it
        /// wins when both settings apply.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                var vrPrefix = "";
                long vrNumber = 1;
                if (IsCSI && Settings.MainSettings.MaintainSeperatePrefixforCashSales &&
                    !Settings.MainSettings.MaintainKSAEInvoice)
                {
                    txtVrPrefix.Text = vrPrefix = Settings.MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }

                if (Settings.MainSettings.MaintainCounterWisePrefixForTransaction &&
                    General.COUNTER_VR_PREFIX != "" && !Settings.MainSettings.MaintainKSAEInvoice)
                {
                    txtVrPrefix.Text = vrPrefix = General.COUNTER_VR_PREFIX;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }

                // The prefix box text and its enabled flag go in, and vrPrefix and vrNumber come
                // back by ref. They start as the chosen prefix (or empty) and 1, and whatever
                // values come back are shown in the form.
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked,
                    ref vrPrefix, ref vrNumber);
                txtVrPrefix.Text = vrPrefix;
                txtVrNumber.Text = vrNumber.ToString();
            }
            catch (Exception ex)
            {
            }
        }


        #region "FORM METHODS"

        private void InitializeFormControls()
        {
        }

        #endregion

        #region "Form Events"

        /// <summary>
        /// Only in edit mode, updates the current InvTransMasterID with TType "EU" and empty edit
        /// remarks through UpdateTransactionEditMode. Outside edit mode it does nothing.
        /// </summary>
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

        #endregion
    }
}
