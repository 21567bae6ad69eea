/*
 * Posts a service invoice to the accounts as single entries: the sales credit, the party or cash
 * debit, each tax part above zero, then discount, additional amount and round-off. Each posting
 * adds Debit minus Credit to a running balance; when all are posted, the balance must be zero, or
 * within half a unit so that it can go to the round-off account. The tax helpers take the caller's
 * AccTransactionDetails by ref, point LedgerID at an output tax account and post against its
 * RelatedLedgerID, so they must run after RelatedLedgerID and Credit are set. The form also prints
 * a voucher and records the print, and it sets up or clears its controls, default ledgers,
 * warehouse and next voucher number.
 */
using CsvHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using WpfSecondDisplay;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Generate New Voucher Number

        /// <summary>
        /// Returns the ID of the last entry saved, or 0 as soon as any save returns 0 or a needed
        /// default account is not set; a missing discount account is reported through Msg, while
        /// the other missing accounts show a message box.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD, long InvTransID)
        {
            long ID = 0;

            // With a credit account selected, the party becomes the counter ledger; with none, the
            // default service account stays the counter ledger.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount);

            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
              TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            

            TD.LedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);


            long lngToLedgerID = 0;
            long lngFromLedgerID = 0;

            // Running total of Debit minus Credit over every entry posted below. Example: a sales
            // credit of 1000 gives -1000, a party debit of 1050 gives +50, and SGST and CGST
            // credits of 25 each bring it back to 0.
            decimal sumAmt = 0;

            double _dblDiscount = 0;

            // The bill discount, rounded to the configured number of decimal places.
            _dblDiscount = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);

            lngFromLedgerID = TD.RelatedLedgerID;

            lngToLedgerID = TD.LedgerID;

            TD.Debit = 0;

            // The sales credit is the sum of the grid column two places before the first visible
            // writable column.
            TD.Credit = dgvInventory.CalculateColumnSum(dgvInventory.FirstVisibleWritableColumnIndex - 2);


            // When tax is charged on the bill discount, the discount is taken off the sales credit
            // and set to 0. This means no separate discount entry is posted below. Example: 1000
            // less 50 gives a credit of 950.
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
            {
                TD.Credit = TD.Credit - _dblDiscount;
                _dblDiscount = 0;
            }

            sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);


            // First entry: the credit account (to ledger) against the counter ledger (from
            // ledger).
            ID = TD.Save_SingleEntry(lngToLedgerID, lngFromLedgerID, TD.Debit, TD.Credit);
            if (ID == 0) return 0;
            // For a party outside cash and bank, the party is debited with the grand total less
            // the SR amount, and that entry's ID is kept in PartyAccTransDetailID.
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                TD.Credit = 0;
                TD.Debit = General.Val(lblGrandTotal.Text) - General.Val(txtSRAmount.Text);

                sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(lngFromLedgerID, lngToLedgerID, TD.Debit, TD.Credit);
                if (ID == 0) return 0;
                this.PartyAccTransDetailID = ID;
            }

            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {
                //Debit To Cash Account.

                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                double _dblCashAmount = 0;

                _dblCashAmount = General.Val(lblGrandTotal.Text) - General.Val(txtSRAmount.Text);


                double _dblPayingAmount = 0;

                _dblPayingAmount = _dblCashAmount;


                if (_dblPayingAmount > 0)
                {

                    if (_dblPayingAmount > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue); ;

                        TD.Amount = _dblPayingAmount;

                        // The whole amount goes into one entry, so this leaves _dblPayingAmount at
                        // 0.
                        _dblPayingAmount = _dblPayingAmount - TD.Amount;

                        TD.Debit = TD.Amount;

                        TD.Credit = 0;

                        sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                        ID = TD.Save_SingleEntry(TD.LedgerID, lngToLedgerID, TD.Debit, TD.Credit);
                        // PartyAccTransDetailID is set before the check, so a failed save leaves
                        // it at 0.
                        this.PartyAccTransDetailID = ID;
                        if (ID == 0) return 0;
                    }
                }
            }



            #region Save Tax Details
            // The tax parts come from the data source of lblTotTax, a list of (name, amount)
            // pairs. Each of the five names must be in that list, because Item2 is read straight
            // from the FirstOrDefault result.
            if (General.Val(lblTotTax.Text) > 0)
            {
                var SGSTAmount = (lblTotTax.Properties.DataSource as List<Tuple<string, double>>).Where(x => x.Item1 == "SGST").FirstOrDefault().Item2;

                var CGSTAmount = (lblTotTax.Properties.DataSource as List<Tuple<string, double>>).Where(x => x.Item1 == "CGST").FirstOrDefault().Item2;

                var IGSTAmount = (lblTotTax.Properties.DataSource as List<Tuple<string, double>>).Where(x => x.Item1 == "IGST").FirstOrDefault().Item2;

                var CessAmount = (lblTotTax.Properties.DataSource as List<Tuple<string, double>>).Where(x => x.Item1 == "Cess").FirstOrDefault().Item2;

                var AdditionalCessAmount = (lblTotTax.Properties.DataSource as List<Tuple<string, double>>).Where(x => x.Item1 == "AdditionalCess").FirstOrDefault().Item2;


                // Debit is cleared once here and each tax branch sets only Credit. Each helper
                // then credits its own output account against RelatedLedgerID and adds the amount
                // to the running balance.
                TD.Debit = 0;
                if (General.Val(SGSTAmount) > 0)
                {
                    TD.Credit = General.Val(SGSTAmount);

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = SaveSGSTAccountDetails(ref TD);
                    if (ID == 0) return 0;
                }
                if (General.Val(CGSTAmount) > 0)
                {
                    TD.Credit = General.Val(CGSTAmount);

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = SaveCGSTAccountDetails(ref TD);
                    if (ID == 0) return 0;
                }

                if (General.Val(IGSTAmount) > 0)
                {
                    TD.Credit = General.Val(IGSTAmount);

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = SaveIGSTAccountDetails(ref TD);
                    if (ID == 0) return 0;
                }

                if (General.Val(CessAmount) > 0)
                {
                    TD.Credit = General.Val(CessAmount);

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = SaveCessAccountDetails(ref TD);
                    if (ID == 0) return 0;
                }

                if (General.Val(AdditionalCessAmount) > 0)
                {
                    TD.Credit = General.Val(AdditionalCessAmount);

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = SaveaddnlCessAccountDetails(ref TD);
                    if (ID == 0) return 0;
                }
            }

            #endregion


            // A discount reaches this point only when tax on bill discount is off. The "0" prefix
            // makes an empty setting convert to 0, which counts as a missing discount account.
            if (_dblDiscount > 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + Convert.ToString(InventorySettings.defaultBillDiscGivenAccount)) == 0)
                    {
                        Msg = Msg + " Default Discount Account Has Not Been Set" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }

                long DiscountAccount = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Discount";
                // The discount is debited to the default discount account against the from ledger.
                TD.Debit = _dblDiscount;
                TD.Credit = 0;

                sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(DiscountAccount, lngFromLedgerID, TD.Debit, TD.Credit);
                if (ID == 0) return 0;
            }

            // Any additional amount is credited to its default account against the from ledger. If
            // that account is not set, a message is shown and 0 is returned.
            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long lngAdditionalAmount = 0;

                try
                {
                    if (Convert.ToInt64("0" + Convert.ToString(InventorySettings.DefaultAdditionalAmountAccount)) == 0)
                    {
                        General.ShowMessageBox("Additional Amount Account Not Set", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }

                long AdditionalAccount = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);

                TD.Narration = "Addntional Amt";
                TD.Credit = General.Val(txtAdditionalAmount.Text);
                TD.Debit = 0;

                sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                ID = TD.Save_SingleEntry(AdditionalAccount, lngFromLedgerID, TD.Debit, TD.Credit);
                if (ID == 0) return 0;
            }

            // The round-off amount typed in txtRoundAmt is posted at its absolute value. A
            // positive amount credits the round-off account and a negative one debits it. Example:
            // 0.40 posts a credit of 0.40, and -0.40 posts a debit of 0.40.
            decimal _dcmlRoundAmount = 0;
            _dcmlRoundAmount = General.ValDecimal(txtRoundAmt.Text);


            if (_dcmlRoundAmount != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + Convert.ToString(InventorySettings.DefaultRoundOffAccount)) == 0)
                    {
                        General.ShowMessageBox("Round off Account Not Set" + Environment.NewLine, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }


                TD.Narration = "Round Off";

                if (_dcmlRoundAmount > 0)
                {
                    long RoundAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                    TD.Credit = Math.Abs((double)_dcmlRoundAmount);
                    TD.Debit = 0;

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = TD.Save_SingleEntry(RoundAccount, lngFromLedgerID, TD.Debit, TD.Credit);
                    if (ID == 0) return 0;
                }
                else
                {
                    long RoundAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)_dcmlRoundAmount);

                    sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                    ID = TD.Save_SingleEntry(RoundAccount, lngFromLedgerID, TD.Debit, TD.Credit);
                    if (ID == 0) return 0;
                }
            }

            // If Round Off Amount
            if (sumAmt != 0)
            {
                // Any balance left within plus or minus 0.5 is posted to the round-off account so
                // the voucher ends at 0. A larger balance shows a message and returns 0 without
                // posting a round-off entry.
                if (sumAmt >= -0.5M && sumAmt <= 0.5M)
                {
                    _dcmlRoundAmount = sumAmt;

                    if (_dcmlRoundAmount != 0)
                    {
                        TD.Narration = "Round Off";
                        // A positive balance means debits exceed credits, so it is credited.
                        // Example: +0.30 posts a credit of 0.30, which brings sumAmt to 0; -0.20
                        // posts a debit of 0.20.
                        if (_dcmlRoundAmount > 0)
                        {
                            long RoundAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                            TD.Credit = Math.Abs((double)_dcmlRoundAmount);
                            TD.Debit = 0;

                            sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(RoundAccount, lngFromLedgerID, TD.Debit, TD.Credit);
                            if (ID == 0) return 0;
                        }
                        else
                        {
                            long RoundAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)_dcmlRoundAmount);

                            sumAmt = sumAmt + (decimal)(TD.Debit - TD.Credit);

                            ID = TD.Save_SingleEntry(RoundAccount, lngFromLedgerID, TD.Debit, TD.Credit);
                            if (ID == 0) return 0;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Round Off Amount Is Not Setted the Total is " + sumAmt.ToString() + ", So  Transaction is not saved, Please set Round Off Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return 0;
                    }
                }

                else
                {
                    General.ShowMessageBox("Round Off Amount Can Not Be greater Thans 0.5, the Total is " + sumAmt.ToString() + ", So Transaction is not saved, Please change Item quantity Please set Round Off Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return 0;
                }

            }
            // ID of the last entry saved by any of the steps above.
            return ID;
        }

        /// <summary>
        /// Credits TD.Credit to the TCS payable account against TD.RelatedLedgerID, with
        /// RelatedLedgerID also set as the particulars ledger.
        /// </summary>
        private long SaveTCSAccount(ref AccTransactionDetails TD)
        {
            long ID = 0;
            //Save Credit
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputTCSPayableAccount);
            TD.Narration = "Bill No ";

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return ID;
        }
        /// <summary>
        /// The caller puts the SGST amount in TD.Credit first. TD.LedgerID is overwritten with the
        /// output SGST account, and through ref that change stays with the caller until the next
        /// helper overwrites it.
        /// </summary>
        private long SaveSGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            //Save Credit
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputSGSTAccount);
            TD.Narration = "Bill No ";

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return ID;
        }
        /// <summary>
        /// The CGST counterpart of the SGST helper, posting to the output CGST account.
        /// </summary>
        private long SaveCGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            //Save Credit
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputCGSTAccount);
            TD.Narration = "Bill No ";

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return ID;
        }

        /// <summary>
        /// The IGST counterpart, posting to the output IGST account.
        /// </summary>
        private long SaveIGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            //Save Credit
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputIGSTAccount);
            TD.Narration = "Bill No ";

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return ID;
        }

        /// <summary>
        /// The cess counterpart, posting to the output cess account.
        /// </summary>
        private long SaveCessAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            //Save Credit
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputCessAccount);
            TD.Narration = "Bill No ";

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return ID;
        }
        /// <summary>
        /// The additional cess counterpart, posting to the output additional cess account.
        /// </summary>
        private long SaveaddnlCessAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            //Save Credit
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputAddCessAccount);
            TD.Narration = "Bill No ";

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return ID;
        }

        /// <summary>
        /// Unlike the per-tax helpers, this one calls TD.Save with Amount taken from the tax total.
        /// It also overwrites both ledgers: the sales tax account becomes the related ledger and
        /// the default sales account the ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

            TD.Narration = "Bill No ";
            TD.Amount = General.Val(((TextEdit)lblTotTax).Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();
            return ID;
        }
        #region Billwise Details

        private long SaveBillwiseDetails()
        {
            return 0;
        }
        #endregion

        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {

        }

        private void GetNextVoucherNumber()
        {

        }


        #endregion

        #region Print Voucher
        /// <summary>
        /// The log entry and the print record run only if constructing PrintTrans does not throw,
        /// because any exception skips straight past them.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint);
                // Records the print as a user action under the voucher prefix and number.
                General.SaveUserActions("Printed Transaction Type : " + VOUCHERTYPE + " Form Type : " + FORMTYPE + " Voucher Number : " + txtVrPrefix.Text + txtVrNumber.Text, "SAVE", "FRMSALESINVOICE", txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                // Stores a print record for the master ID, with today's date and the form's
                // voucher and form types.
                PT.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
            }
            catch (Exception ex)
            {
            }

        }


        #endregion

        #region Set Properties.

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }


        private void editButton1_Click(object sender, EventArgs e)
        {

        }


        #endregion

        #region UserDefinedFunctions

        /// <summary>
        /// Sets defaults only when isInvokingTrans is false; when a transaction is being invoked,
        /// the controls are left as they are.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // Adds 1000 blank grid rows so there are rows to edit, then focuses the first
                // writable cell of row 0.
                dgvInventory.Rows.Add(1000);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = -1;
                // Fetches the next voucher number only after the controls are set up, using
                // whatever prefix is currently shown.
                GetNextVrNo();
                // The party defaults to the default cash ledger, which makes the cash posting path
                // the default when saving.
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;

                // Preselects the employee of the logged-in user when one is set.
                if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();

                // A preset warehouse is selected and locked; without one, the inventory default
                // warehouse is selected and stays editable.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }

                // For this one database identifier and for staff users, the settings button is
                // hidden and the product info popup is turned off.
                if (ZenbeVia.General.DBID_VALUE == "DID20130811-2432-1521-4925" && General.USERTYPECODE == "STAFF")

                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;

                }
                // The checkbox follows the ShowRateBeforeTax setting.
                if (InventorySettings.ShowRateBeforeTax == true)
                {
                    chkShowRateBeforeTax.Checked = true;
                }
                else
                {
                    chkShowRateBeforeTax.Checked = false;
                }
            }
        }

        /// <summary>
        /// Passes the current prefix and receives the prefix and number by ref. If the call leaves
        /// them untouched, an empty prefix and number 1 are shown.
        /// </summary>
        private void GetNextVrNo()
        {
            string Prefix = "";
            long Number = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, this.txtVrPrefix.Text, false, ref Prefix, ref Number);

            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = Number.ToString();
        }

        private void InitializeFormControls()
        {

        }


        /// <summary>
        /// Resets the form for a new voucher. Pass false to keep the voucher number now shown
        /// instead of fetching the next one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            // Scrolls the grid to its top row before the grid is cleared.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;

            dgvInventory.ClearGridView();

            btnSave.Enabled = false;
            CreditStopped = false;

            cbEmployee.SelectedIndex = -1;
            LastWarehouseID = 0;

            blnDetailsNotCleared = false;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";

            isInvokingTrans = false;
            pnlProductInfo.Visible = false;

            this.txtPartyName.Text = "";
            this.Address2 = this.Address3 = "";
            // A new bill starts as a walk-in with a zero SR amount and the default cash ledger as
            // party.
            txtOrderCardNo.Text = "Walkin";
            if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            txtMobileNo.Text = "";
            dtpTransDate.Value = General.SoftwareDate;
            this.txtRemarks.Text = "";
            // Index 0 is only a starting point; the preset or default warehouse below replaces it.
            cbWarehouse.SelectedIndex = 0;
            // The "0" prefix makes an empty default service account setting convert to 0.
            cbCreditAccount.SelectedValue = Convert.ToInt32("0" + ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount);
            //Set Preset Warehouse
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
            }

            // The chained assignment sets the discount, net amount, tax total and additional
            // amount to 0.00 in one statement.
            txtBillDiscount.Text = this.txtNetAmount.Text = ((TextEdit)lblTotTax).Text = this.txtAdditionalAmount.Text = "0.00";
            txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";

            if (LoadNextVrNo) GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            // The save, edit, delete and print buttons stay disabled until a new entry enables
            // them.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            // Controls are enabled again and the edit flags cleared, so the next save is treated
            // as a new voucher.
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }
        #endregion
    }
}
