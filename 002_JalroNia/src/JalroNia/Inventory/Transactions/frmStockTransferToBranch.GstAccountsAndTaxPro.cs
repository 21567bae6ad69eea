/*
 * Posts the accounting side of a stock transfer to branch as a chain of single entries through one
 * shared AccTransactionDetails record, and handles the form's side actions: e-way bill and
 * e-invoice dialogs, Excel export on a background worker, loading saved data, choosing a voucher
 * prefix, storing the TaxPro e-invoice session in BranchMaster, and taking an edit lock. The
 * posting method reads its amounts from the grid and the total labels. It credits the item amount,
 * debits the party, credits each tax, then books the discount and round-off. It keeps a running
 * debit-minus-credit balance that must end at zero or be absorbed when it lies within five units
 * either way. The tax helpers overwrite fields on the shared record, so a value set by one step
 * carries into the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using TaxProEWB.API;
using ZenleTo;
using DevExpress.XtraEditors;
using CydaVo.Transactions;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region Instance Methods

        /// <summary>
        /// Returns 0 when any save returns 0 or a required default account is not set; in the
        /// settings cases it also appends to Msg. Otherwise it returns the id from the last save.
        /// TD must arrive with LedgerID and RelatedLedgerID set. Both are copied first because the
        /// tax helpers overwrite TD.LedgerID. Despite its name, TotalTaxesAmount tracks the debit
        /// minus the credit of every entry posted here, so a balanced voucher ends at zero.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD)
        {
            long resultVal = 0;
            long sourceid = 0;
            long destid = 0;
            decimal TotalTaxesAmount = 0;
            double billdiscount = 0;
            billdiscount = Math.Round(General.Val(txtBillDiscount.Text), Settings.MainSettings.decimalPoints);
            destid = TD.LedgerID;
            sourceid = TD.RelatedLedgerID;
            // credit entry
            TD.Debit = 0;
            // The credit is the sum of the grid's Amount column, posted from sourceid to destid. A
            // sum of 1000 moves the running balance to -1000.
            TD.Credit = dgvInventory.CalculateColumnSum("Amount");
            TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
            resultVal = TD.Save_SingleEntry(sourceid, destid, TD.Debit, TD.Credit);

            if (resultVal == 0)
                return 0;

            double Total = 0;
            // The party debit is the grand total plus TCS plus the SR amount field. For example,
            // 1180 + 0 + 0 = 1180 moves the balance from -1000 to 180.
            Total = General.Val(lblGrandTotal.Text) + General.Val(lblTotTCS.Text) + General.Val(txtSRAmount.Text);
            double TotalGst = 0;
            TotalGst = Total;

            if (TotalGst > 0)
            {
                if (TotalGst > 0)
                {
                    TD.Amount = TotalGst;
                    // The whole total goes into one entry, and TotalGst drops to zero right after.
                    // The ledger arguments are the reverse of the item credit, and the id of this
                    // party line is kept in PartyAccTransDetailID.
                    TotalGst -= TD.Amount;
                    TD.Debit = TD.Amount;
                    TD.Credit = 0;
                    TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                    resultVal = TD.Save_SingleEntry(destid, sourceid, TD.Debit, TD.Credit);

                    PartyAccTransDetailID = resultVal;
                    if (resultVal == 0)
                        return 0;
                }
            }


            if (General.Val(lblTotTax.Text) > 0)
            {
                // In global mode with a form type, tax is split by head using the tuples bound to
                // lblTotTax. Each head's Item2 value is posted as the credit amount. All five
                // names must be present in the list, because FirstOrDefault returns null for a
                // missing name and reading Item2 would then throw.
                if ((General.IS_APP_GLOBAL && FORMTYPE != ""))
                {
                    List<Tuple<string, double>> li = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;
                    double SGSTRate = li.Where(a => a.Item1 == "SGST Output Rate").FirstOrDefault().Item2;
                    double CGSTRate = li.Where(a => a.Item1 == "CGST Output Rate").FirstOrDefault().Item2;
                    double IGSTRate = li.Where(a => a.Item1 == "IGST Output Rate").FirstOrDefault().Item2;
                    double CessRate = li.Where(a => a.Item1 == "Cess Output Rate").FirstOrDefault().Item2;
                    double addnlCessRate = li.Where(a => a.Item1 == "Add'l Cess Output Rate").FirstOrDefault().Item2;
                    // Debit is reset once here, so every head below posts a credit only.
                    // Continuing the example, SGST 90 and CGST 90 bring the balance from 180 to 0.
                    TD.Debit = 0;
                    if (General.Val(SGSTRate) > 0)
                    {
                        TD.Credit = General.Val(SGSTRate);
                        TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                        resultVal = SaveSGSTAccountDetails(ref TD);
                        if (resultVal == 0)
                            return 0;
                    }
                    if (General.Val(CGSTRate) > 0)
                    {
                        TD.Credit = General.Val(CGSTRate);
                        TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                        resultVal = SaveCGSTAccountDetails(ref TD);
                        if (resultVal == 0)
                            return 0;
                    }
                    if (General.Val(IGSTRate) > 0)
                    {
                        TD.Credit = General.Val(IGSTRate);
                        TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                        resultVal = SaveIGSTAccountDetails(ref TD);
                        if (resultVal == 0)
                            return 0;
                    }
                  
                    if (General.Val(CessRate) > 0)
                    {
                        TD.Credit = General.Val(CessRate);
                        TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                        resultVal = SaveCessAccountDetails(ref TD);
                        if (resultVal == 0)
                            return 0;
                    }
                    if (General.Val(addnlCessRate) > 0)
                    {
                        TD.Credit = General.Val(addnlCessRate);
                        TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                        resultVal = SaveaddnlCessAccountDetails(ref TD);
                        if (resultVal == 0)
                            return 0;
                    }
                    // TCS is credited only in this branch. In the non-global branch, the TCS added
                    // to the party debit stays in the running balance and goes on to the residual
                    // check.
                    if (General.Val(lblTotTCS.Text) > 0)
                    {
                        TD.Credit = General.Val(lblTotTCS.Text);
                        TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                        resultVal = SaveTCSAccount(ref TD);
                        if (resultVal == 0)
                            return 0;
                    }

                }
                else
                {
                    // Outside global mode, the whole tax goes as one credit to the configured
                    // sales tax account against destid, not through the per-head helpers.
                    long vatAccID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
                    TD.Narration = "CGST Account";//this is done to track voucher for a tax amount
                    TD.Debit = 0;
                    TD.Credit = General.Val(lblTotTax.Text);
                    TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                    resultVal = TD.Save_SingleEntry(vatAccID, destid, TD.Debit, TD.Credit);
                    if (resultVal == 0)
                        return 0;
                }
            }

            // The discount is debited to the default bill discount account. If that setting
            // converts to zero, a message is added and 0 is returned. An exception raised inside
            // the check is ignored, and the conversion after it runs unguarded.
            if (billdiscount > 0)
            {

                try
                {
                    if (Convert.ToInt64(Settings.InventorySettings.defaultBillDiscGivenAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Default Bill Discount Given Account Not Set" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                { }
                long id = Convert.ToInt64(Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Bill Discount";//this is done to track voucher for a tax amount
                TD.Debit = billdiscount;
                TD.Credit = 0;
                TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                resultVal = TD.Save_SingleEntry(id, destid, TD.Debit, TD.Credit);
                if (resultVal == 0)
                    return 0;
            }
            decimal round = new decimal();
            round = General.ValDecimal(txtRoundAmt.Text);
            // The sign of the entered round amount picks the side. A positive amount is credited
            // to the round-off account, and a negative one is debited at its absolute value; for
            // example, -0.40 posts a debit of 0.40 and raises the balance by 0.40.
            if (round != 0)
            {
                try
                {
                    if (Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Round off Not Set" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                { }
                TD.Narration = "Round Off";//this is done to track voucher for a tax amount
                if (round > 0)
                {
                    long id = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = Math.Abs((double)round);
                    TD.Debit = 0;
                    TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                    resultVal = TD.Save_SingleEntry(id, destid, TD.Debit, TD.Credit);
                    if (resultVal == 0)
                        return 0;
                }
                else
                {
                    long id = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)round);
                    TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                    resultVal = TD.Save_SingleEntry(id, destid, TD.Debit, TD.Credit);
                    if (resultVal == 0)
                        return 0;
                }
            }
            // Any leftover imbalance is checked against a band. new decimal(500,0,0,true,2) is
            // -5.00 and the false form is 5.00, so a leftover from -5.00 to 5.00 inclusive is
            // posted to the round-off account and brings the balance to zero. Anything outside
            // that band adds a message with the amount and returns 0.
            if (TotalTaxesAmount != 0)
            {
                if (TotalTaxesAmount >= new decimal(500, 0, 0, true, 2) && TotalTaxesAmount <= new decimal(500, 0, 0, false, 2))
                {
                    round = TotalTaxesAmount;
                    if (round != 0)
                    {
                        TD.Narration = "Round Off";//this is done to track voucher for a tax amount
                        // A positive leftover means debits exceed credits, so it is credited; a
                        // leftover of 0.02 posts a credit of 0.02. A negative one is debited at
                        // its absolute value.
                        if (round > 0)
                        {
                            long id = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)round);
                            TD.Debit = 0;
                            TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                            resultVal = TD.Save_SingleEntry(id, destid, TD.Debit, TD.Credit);
                            if (resultVal == 0)
                                return 0;
                        }
                        else
                        {
                            long id = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)round);
                            TotalTaxesAmount += (decimal)(TD.Debit - TD.Credit);
                            resultVal = TD.Save_SingleEntry(id, destid, TD.Debit, TD.Credit);
                            if (resultVal == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + "Round off Not Set" + TotalTaxesAmount.ToString() + " Amount Not Set";
                        return 0;
                    }
                }
                else
                {
                    Msg = Msg + "Please raise mis-match amount to admin rounoff amt: " + TotalTaxesAmount.ToString() + "..ka";
                    return 0;
                }
            }
            // This is the id from the last save made on the path taken, which may be the party, a
            // tax, discount or round-off entry.
            return resultVal;
        }

        /// <summary>
        /// Points TD.LedgerID at the configured output TCS account, sets the particulars ledger to
        /// RelatedLedgerID, and saves from that account to RelatedLedgerID using the Debit and
        /// Credit the caller set. TD.LedgerID keeps the TCS account after the method returns.
        /// </summary>
        private long SaveTCSAccount(ref AccTransactionDetails TD)
        {
            long rtnvalue = 0;
            //Credit TCS Acc. Entry
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.OutputTCSPayableAccount);
            TD.Narration = "TCS Account";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rtnvalue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rtnvalue;
        }

        /// <summary>
        /// Same pattern for SGST: the configured output SGST account is posted against
        /// RelatedLedgerID with the caller's amounts. The return value is the save id, and 0 is
        /// treated as failure by the caller.
        /// </summary>
        private long SaveSGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long rtnvalue = 0;
            //Credit SGST Acc. Entry
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.OutputSGSTAccount);
            TD.Narration = "SGST Account";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rtnvalue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rtnvalue;
        }
        /// <summary>
        /// CGST variant; only the account setting and the narration differ from the SGST helper.
        /// </summary>
        private long SaveCGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long rtnvalue = 0;
            //Credit CGST Acc. Entry
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.OutputCGSTAccount);
            TD.Narration = "CGST Account";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rtnvalue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rtnvalue;
        }
        /// <summary>
        /// IGST variant, posted against RelatedLedgerID like the other tax helpers.
        /// </summary>
        private long SaveIGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long rtnvalue = 0;
            //Credit IGST Acc. Entry
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.OutputIGSTAccount);
            TD.Narration = "IGST Account";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rtnvalue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rtnvalue;
        }
        /// <summary>
        /// Cess variant, using the configured output cess account.
        /// </summary>
        private long SaveCessAccountDetails(ref AccTransactionDetails TD)
        {
            long rtnvalue = 0;
            //Credit Cess Acc. Entry
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.OutputCessAccount);
            TD.Narration = "Cess Account";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rtnvalue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rtnvalue;
        }
        /// <summary>
        /// Additional cess variant, using OutputAddCessAccount. It is called only when the "Add'l
        /// Cess Output Rate" value is positive.
        /// </summary>
        private long SaveaddnlCessAccountDetails(ref AccTransactionDetails TD)
        {
            long rtnvalue = 0;
            //Credit Add'l Cess Acc. Entry
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.OutputAddCessAccount);
            TD.Narration = "addnlCess Account";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rtnvalue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rtnvalue;
        }
       
        
        

        /// <summary>
        /// Loads the voucher named by the prefix, form type and number fields. If one is found, the
        /// master id is cleared, edit state is turned off and the next voucher number is fetched,
        /// so the form holds the loaded lines under a fresh number with Save enabled by add rights.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Getdatas("IV", cbprefixPI.Text, cbfrmtype.Text, txtVoucher.Text, true);
                if (this.InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    InvTransMasterID = 0;
                    isEdit = false;
                    GetNextVrNo();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Opens the e-way bill dialog and then the e-invoice dialog for the current transaction,
        /// depending on the two checkboxes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            try
            {
               
                if (chkEwayBill.Checked == true)
                {
                    
                    // E-way bills are handled only when BRANCHID is 1. Mode "I" is passed only
                    // when both the automation checkbox and the EnableEWB setting are on.
                    if (General.BRANCHID == 1)
                    {
                        string TypeStr = "Generate";

                        if (chkewbautomation.Checked == true && Settings.InventorySettings.EnableEWB == true)
                        {
                            try
                            {
                                string mode = "I";

                                frmEWayBillEntry frmEWB = new frmEWayBillEntry(this.InvTransMasterID, this.InvTransMasterID, mode, "", TypeStr);
                                frmEWB.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            try
                            {
                                frmEWayBillEntry frmEWB = new frmEWayBillEntry(this.InvTransMasterID, this.InvTransMasterID, TypeStr);
                                frmEWB.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }

                    }
                    
                }
                if (chkEInvoice.Checked==true)
                {
                    // Returning here for other branches ends the handler. The e-invoice dialog
                    // opens only when the party ledger is not under cash or bank.
                    if (General.BRANCHID != 1)
                       return;
                    if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    {
                        FrmEInvoiceDetails frmEInvDetail = new FrmEInvoiceDetails(this.InvTransMasterID, this.InvTransMasterID, VOUCHERTYPE);
                        frmEInvDetail.ShowDialog();

                    }
                    else
                        ZenbeVia.General.ShowMessageBox("To Generate E-Invoice Party selected must be Sundry Debtors or Sundry Creditors", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                
            }
            catch(Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Runs on the worker thread and exports the grid to Excel. The worker is passed by
        /// reference so the export can report progress, and any failure is ignored.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Progress reports arrive on the UI thread, so the bar can be updated here.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Export starts only when the net amount is positive. RunWorkerAsync throws while
                // the worker is still busy, and the empty catch below ignores that, so a second
                // click during an export has no effect.
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Select Transaction To Export", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }

            }
            catch (Exception ex)
            {

            }
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Fills the grid with the temporarily saved transaction for this voucher and form
                // type. CalculateTotal runs after the grid is filled.
                ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmVoucherPrefixSelector frmInv = new frmVoucherPrefixSelector(this.VOUCHERTYPE, this.FORMTYPE))
            {
                frmInv.cmbPrefix.Text = txtVrPrefix.Text;
                DialogResult result = frmInv.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The prefix changes only when a row was selected, but the next voucher number
                    // is fetched on every OK. The using block disposes the selector dialog.
                    if (frmInv.cmbPrefix.SelectedIndex > -1) this.VOUCHERPREFIX = txtVrPrefix.Text = frmInv.cmbPrefix.SelectedValue.ToString();
                    GetNextVrNo();
                }
            }
        }
        private void RefreshLoginDetailsDisplay(object sender, EventArgs e)
        {
            updateTaxPro();
        }
        private void RefreshLoginDetailsDisplayEWB(object sender, EventArgs e)
        {
            // The call is forwarded to a new, never shown e-way bill form instance.
            frmEWayBillEntry eway = new frmEWayBillEntry();
            eway.RefreshLoginDetailsDisplay(sender,e);
        }
        /// <summary>
        /// Stores the current e-invoice login details as JSON in the branch row, then reloads the
        /// session from the database.
        /// </summary>
        private void updateTaxPro()
        {
            DataSet ds = new DataSet();
            long BRANCHID = 0;
            ds = ZenbeVia.DB.ExecuteQuery(String.Format("select * from BranchMaster where BranchMasterID={0}", General.BRANCHID));
            if (ds.Tables[0].Rows.Count > 0)
            {
                string eInvoiceAPIDetails = ds.Tables[0].Rows[0]["eInvoiceAPIDetails"].ToString();
                string eInvoiceAPIAuthDetails = ds.Tables[0].Rows[0]["eInvoiceAPIAuthDetails"].ToString();
                BRANCHID = long.Parse(ds.Tables[0].Rows[0]["BranchMasterID"].ToString());
                string eInv = Newtonsoft.Json.JsonConvert.SerializeObject(eInvSession.eInvApiLoginDetails);
                if (BRANCHID > 0)
                {
                    try
                    {
                        // Single quotes are doubled so the JSON fits inside the SQL string
                        // literal. Both ids in the WHERE clause hold the same value, because the
                        // second was read from the row selected by the first.
                        ZenbeVia.DB.ExecuteNonQuery(string.Format("update BranchMaster set eInvoiceAPIAuthDetails='{0}' where BranchMasterID={1} and BranchMasterID={2}", eInv.Replace("'", "''"), General.BRANCHID, BRANCHID));
                        LoadTaxProData();
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the current branch row and restores the e-invoice API settings and login details
        /// into eInvSession. Nothing is loaded unless both JSON columns are non-empty.
        /// </summary>
        private void LoadTaxProData()
        {
            DataSet dscomp = new DataSet();
            dscomp = ZenbeVia.DB.ExecuteQuery(String.Format(@"select * from BranchMaster where BranchMasterID={0}", General.BRANCHID));
            if (dscomp.Tables[0].Rows.Count > 0)
            {
                string eInvoiceAPIDetails = dscomp.Tables[0].Rows[0]["eInvoiceAPIDetails"].ToString();
                string eInvoiceAPIAuthDetails = dscomp.Tables[0].Rows[0]["eInvoiceAPIAuthDetails"].ToString();

                try
                {
                    if (eInvoiceAPIDetails != "" && eInvoiceAPIAuthDetails != "")
                    {
                        eInvSession.eInvApiSetting = JsonConvert.DeserializeObject<eInvoiceAPISetting>(eInvoiceAPIDetails);
                        eInvSession.eInvApiLoginDetails = JsonConvert.DeserializeObject<eInvoiceAPILoginDetails>(eInvoiceAPIAuthDetails);
                        // Authentication is requested only when AppKey, Sek and AuthToken are all
                        // empty.
                        if (eInvSession.eInvApiLoginDetails.AppKey == "" && eInvSession.eInvApiLoginDetails.Sek == "" && eInvSession.eInvApiLoginDetails.AuthToken == "")
                        {
                            TaxProAuthonticatrion();
                        }

                    }

                }
                catch (Exception ex)
                {
                    throw;
                }
            }
        }
        private async void TaxProAuthonticatrion()
        {
        }

        /// <summary>
        /// Takes the edit lock for the current stock transfer ("STTB") if no other session holds
        /// it, then switches the form into edit state.
        /// </summary>
        private void btnRefrshSync_Click(object sender, EventArgs e)
        {
            try
            {

                // A return value of 0 from the date check stops the handler before any lock is
                // read.
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    return;
                }

                IxdeNex.Transaction.InventoryTransactionMaster srcInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                srcInvMaster.TType = "STTB";
                srcInvMaster.InvTransactionMasterID = this.InvTransMasterID;
                string response = "";
                response = srcInvMaster.SelectTransactionEditMode();
                // An empty response means the voucher is not locked. Any other response is a lock
                // record written by another session.
                if (response == "")
                {
                    this.isEdit = true;
                    DisableControls();
                    if (!ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    btnSave.Visible = true;
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                    // The lock record is written as "machine;user;time". The split in the else
                    // branch reads it back in that order, so the message shows the user, the
                    // machine and the time.
                    srcInvMaster.EditRemarks = Environment.MachineName + ";" + ZenbeVia.General.LOGGED_USERNAME + ";" + DateTime.Now.ToString();
                    srcInvMaster.UpdateTransactionEditMode();
                }
                else
                {
                    string[] result = response.Split(';');
                    ZenbeVia.General.ShowMessageBox("Transaction vouvher is being used " + result[1] + " from " + result[0] + " at " + result[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void label28_Click(object sender, EventArgs e)
        {
            try
            {
                // A hidden trigger: btnRefrshSync becomes visible from the 16th click on. The
                // counter is never reset here, so later clicks keep it visible.
                this.Isclick++;
                btnRefrshSync.Visible = Isclick > 15;
            }
            catch (Exception ex)
            { }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Any exception raised while disposing is caught and ignored.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex) { }
        }
    }
}
