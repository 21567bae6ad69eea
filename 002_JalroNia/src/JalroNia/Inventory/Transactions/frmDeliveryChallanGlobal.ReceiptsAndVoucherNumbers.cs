/*
 * Posts the cash and card receipt lines of a delivery challan to the accounts, records its gift
 * coupons and bill-wise allocations, prints the voucher and sets the form's starting state. Each
 * receipt saver fills the AccTransactionDetails passed by ref, saves it and keeps the returned id
 * in a form field. SaveBillwiseDetails later reads those ids, together with PartyAccTransDetailID,
 * so the receipt lines must be saved before it runs. PrintVoucher may ask for reprint
 * authorisation before printing, and Initialize sets defaults and calls GetNextVrNo for a new
 * voucher.
 */
using ZenbeVia;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Management;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.IO.Compression;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Debits the warehouse cash ledger with the cash received. The other ledger depends on the
        /// party: a bank-type party with no card amount gets the default sales account, or a
        /// positive cbCreditAccount choice instead; any other case uses the party itself.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ATDID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;

            CydaVo.Masters.AccountLedgers objLedg = new CydaVo.Masters.AccountLedgers();
            // Example: the party is a bank ledger and txtCardAmt is empty, so Val gives 0 and the
            // sales account path is taken; with a card amount of 50 the party is used.
            if (objLedg.CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && ZenbeVia.General.Val(txtCardAmt.Text) == 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // The empty-string prefix turns a null SelectedValue into "", which
                // Val reads as zero.
                if (ZenbeVia.General.Val("" + cbCreditAccount.SelectedValue) > 0)
                {
                    TD.RelatedLedgerID = Convert.ToInt32("" + cbCreditAccount.SelectedValue);
                }
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            // The saved id goes into PartyCashRcvdTransDetailID so SaveBillwiseDetails can link
            // the cash receipt to the party line.
            ATDID = TD.Save();
            PartyCashRcvdTransDetailID = ATDID;
            return ATDID;
        }

        /// <summary>
        /// Unlike SaveCashRcvdDetails, the related ledger here is always the party. Both methods
        /// write PartyCashRcvdTransDetailID, so whichever one ran last decides which line the
        /// bill-wise link uses.
        /// </summary>
        private long SavePartyCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ATDID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            // When the sales counter is enabled and has a positive cash ledger, the counter's
            // ledger replaces the warehouse cash ledger.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
            }
            TD.Narration = "Cash amount received";
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ATDID = TD.Save();
            PartyCashRcvdTransDetailID = ATDID;
            return ATDID;
        }

        /// <summary>
        /// Debits the default bank account, or the default credit card account when one is set
        /// above zero, with txtCardAmt against the party.
        /// </summary>
        private long SavePartyBankRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ATDID = 0;
            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
            if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            }
            TD.Narration = "Amount received via card";
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ATDID = TD.Save();
            // The kept id is the card line that SaveBillwiseDetails links when the card amount is
            // positive.
            PartyBankRcvdTransDetailID = ATDID;
            return ATDID;
        }

        /// <summary>
        /// Saves one coupon record per row of dtCouponDetails and stops at the first failed save,
        /// returning false. An empty table returns true without any call.
        /// </summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool checkSave = true;

            if (dtCouponDetails.Rows.Count > 0)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objITM = new IxdeNex.Transaction.InventoryTransactionMaster();
                for (int i = 0; i < dtCouponDetails.Rows.Count; i++)
                {
                    checkSave = objITM.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["CouponType"].ToString(), dtCouponDetails.Rows[i]["CouponNo"].ToString(), dtCouponDetails.Rows[i]["CouponAmount"].ToString());
                    if (!checkSave)
                    {
                        return false;
                    }
                }
            }
            return checkSave;
        }

        /// <summary>
        /// Runs only for party ledgers with bill-wise tracking, and returns 1 whenever that is off.
        /// The positive cash and card amounts are linked to the party line first. Then each row of
        /// DsBillWiseTrans is allocated against a bill. It returns 0, with a note added to Msg,
        /// when the allocations exceed the grand total.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers objLedg = new CydaVo.Masters.AccountLedgers();

            if (objLedg.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objAC = new CydaVo.Transactions.AccTransactionMaster();

                // These links use the detail ids stored by the receipt savers, so they must have
                // run earlier in the same save.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    objAC.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashRcvd.Text));
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                    objAC.SaveBillwiseDetails(PartyAccTransDetailID, PartyBankRcvdTransDetailID, ZenbeVia.General.Val(txtCardAmt.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double total = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            total += ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString());
                        }
                        // Example: a grand total of 1000 with rows of 600 and 500 gives 1100, so
                        // the method returns 0 and saves no allocation rows. Rows of 600 and 400
                        // equal the total and pass. The cash and card links above are already
                        // written when this check fails.
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) < total)
                        {
                            Msg += "Invalid Credit Period Distribution.." + Environment.NewLine;
                            return 0;
                        }

                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Each row links the party line to the bill detail named by
                            // BillNumberDetailID, for that row's Amount.
                            objAC.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillNumberDetailID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }

        bool Delete()
        {
            bool checkDelete = true;

            return checkDelete;
        }


        void GetNextVoucherNumber()
        {
          
        }

        /// <summary>
        /// Prints the saved voucher for InvTransMasterID and logs the print, with an authorisation
        /// gate for repeat prints.
        /// </summary>
        void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            // When this flag is set, the method only shows a notice and prints nothing.
            if (ZenbeVia.General.UnpaidCustomerCareServiceExists)
            {
                ZenbeVia.General.ShowMessageBox("Sorry! Your software is expired. Please contact Briterel Support -555-0100.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The CRYSTAL_REPORT style hands off to PrintVoucher_Std and returns, so the
            // authorisation, logging and print record below are skipped.
            if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "CRYSTAL_REPORT")
            {
                PrintVoucher_Std(InvTransMasterID);
                return;
            }
            try
            {
                // The stored procedure is keyed by voucher type, voucher number and branch, so
                // txtVrNumber must hold a number or Convert throws.
                if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    DataSet ds = new DataSet();
                    object[,] Params = new object[,]{{"@VoucherType", VOUCHERTYPE},
                                                    {"@VoucherNumber", Convert.ToInt64(txtVrNumber.Text)},
                                                    { "@BranchID",ZenbeVia.General.BRANCHID}
                                                 };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetVrPrintCountByVrNumber", Params);
                    // Only row 0 is read, so the procedure must return a row. Example: a
                    // PrintCount of 2 opens the authorisation dialog, while 1 prints directly.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["PrintCount"]) > 1)
                    {
                        // Reset before the dialog, which receives this form; printing continues
                        // only if IsAuthorised is true once the dialog closes.
                        IsAuthorised = false;
                        string VrNo = "-Vr No :" + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text;
                        JalroNia.General.frmPrintAuthorisation objPrintAuth = new JalroNia.General.frmPrintAuthorisation(this, VrNo, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        objPrintAuth.ShowDialog();
                        if (!IsAuthorised)
                        { return; }
                    }
                    // After printing, the action is logged with the prefixed voucher number, and
                    // InsertInvPrintDetails stores a print entry with today's date and
                    // AccTransMasterID.
                    JalroNia.Accounts.Transactions.PrintTrans objP = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    ZenbeVia.General.SaveUserActions("Printed " + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text, "Voucher Print", "General", txtVrPrefix.Text + txtVrNumber.Text);

                    JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                    PT.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
                }
                else
                {
                    // Same print and logging steps, without the print-count check.
                    JalroNia.Accounts.Transactions.PrintTrans objP = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    ZenbeVia.General.SaveUserActions("Printed " + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text, "Voucher Print", "General", txtVrPrefix.Text + txtVrNumber.Text);

                    JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                    PT.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
                }
            }
            catch (Exception)
            {
            }
        }

        #region Common & Form Methods

        /// <summary>
        /// Most setup is skipped when isInvokingTrans is set, and the voucher number, party and
        /// salesman defaults also need Constructor to be false. SetupRedeemPoints runs in every
        /// case.
        /// </summary>
        void Initialize()
        {
          
            Icon = this.Icon;
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }
            // Under KSA e-invoicing, a form of type "I" hides its edit and delete buttons.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "I")
            {
                btnEdit.Visible = btnDelete.Visible = false;
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value =ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // Puts the cursor in the first writable column of row 0, so the grid needs at
                // least one row at this point.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    // The party default is set in steps, and each later step overrides the one
                    // before. The counter cash ledger is used, or else the default cash ledger.
                    // Then the T, M and H database ids switch to the default customer. Finally
                    // SetDefaultCustomerInSales does the same unless chkNotSetDefaultCustomer is
                    // checked.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        // The party is locked to the counter ledger on non-"I" forms, but it is
                        // unlocked again when shifts are not maintained.
                        if(FORMTYPE != "I") cbParty.Enabled = false;
                        if (!ZenbeVia.General.IsMaintainshift)
                        {
                            cbParty.Enabled = true;
                        }
                    }
                    else
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

                      if(ZenbeVia.General.DBID_VALUE.Trim()=="T" || ZenbeVia.General.DBID_VALUE.Trim() == "M" || ZenbeVia.General.DBID_VALUE.Trim() == "H") { 
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }          
                      if(ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
                    {
                        if (!chkNotSetDefaultCustomer.Checked)
                        {
                            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                        }
                    }

                    // Cleared first so that no salesman stays selected when no employee is logged
                    // in; a positive EMPLOYEEID selects that employee.
                    cbSalesMan.SelectedIndex = -1;
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "T")
                        {
                            cbSalesMan.Enabled = false;
                        }
                    }
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
            SetupRedeemPoints();
        }
        /// <summary>
        /// Picks the prefix and next number for a new voucher. Neither prefix rule applies under
        /// KSA e-invoicing. When both apply, the counter prefix is assigned last and wins over the
        /// cash sales prefix.
        /// </summary>
        void GetNextVrNo()
        {
            try
            {
                string prefix = "";
                Int64 LastVrNo = 1;

                if (IsCSI && ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    prefix = txtVrPrefix.Text = ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && ZenbeVia.General.COUNTER_VR_PREFIX != "" && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    prefix = txtVrPrefix.Text = ZenbeVia.General.COUNTER_VR_PREFIX;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                // getLastVoucherNumber receives the current prefix text and whether prefixes are
                // enabled, and may replace prefix and LastVrNo through ref; LastVrNo starts at 1.
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref prefix, ref LastVrNo);
                txtVrPrefix.Text = prefix;
                txtVrNumber.Text = LastVrNo.ToString();
            }
            catch (Exception)
            {
            }
        }

        void InitializeFormControls()
        {
        }

        /// <summary>
        /// Only in edit mode, sends the TType "DELETEDELIVERYCHALLANGLOBAL" with this master id and
        /// empty remarks to UpdateTransactionEditMode.
        /// </summary>
        void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objIC = new IxdeNex.Transaction.InventoryTransactionMaster();

                objIC.TType = "DELETEDELIVERYCHALLANGLOBAL";
                objIC.InvTransactionMasterID = InvTransMasterID;
                objIC.EditRemarks = "";
                objIC.UpdateTransactionEditMode();
            }
        }
        #endregion
    }
}
