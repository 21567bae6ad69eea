/*
 * Checks an invoice entry on the form before it is saved, then writes it to the database in
 * stages. Validate runs a fixed sequence of guards: settings-driven prompts, cost centre, cash,
 * date and closing-book checks, credit limits, counter shift, and per-row quantity, stock, rate,
 * serial and hold-item checks. It returns false at the first failing guard, usually after a
 * message. On success it recomputes the grid summary and totals. Save then calls the master,
 * detail, accounts and bill-wise savers in that order, each only when the previous one succeeded,
 * and returns the master ID or a non-positive code. RefreshCombo reloads the lookup lists, and
 * EnableControls and DisableControls switch the entry panels on and off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo.Transactions;
using CydaVo.Masters;
using CydaVo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenbeVia.Extensions;
using ZenbeVia.Windows;
using JalroNia.General;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices.ComTypes;
using System.Net.Http;
using Newtonsoft.Json;
using System.Web.Services.Description;
using System.Web;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private bool Validate()
        {
            // Every row loop below covers rows 0 through FirstFreeRow - 1. With FirstFreeRow 3,
            // rows 0, 1 and 2 are validated and rows from 3 on are ignored.
            int iRows = dgvInventory.FirstFreeRow;
            // Turning off stock update needs explicit confirmation. No cancels the save, and Yes
            // lets the remaining checks run.
            if (AllowStockUpdate == false)
            {
                if (General.ShowMessageBox("Do You Really Want To Disable StockAdjustment ?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) return false;
            }
            // When cost centres are maintained, a cost centre must be selected. RefreshCombo
            // preselects the default one.
            if (AccountsSettings.MaintainCostCenter == true)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("CostCenter Value Is Empty ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Cash above the grand total passes only when the excess-receipt box is ticked and
            // bill-wise accounts are not maintained. Example: with total 100, cash 120, the box
            // ticked and bill-wise off, it passes. With bill-wise on, it is rejected even with the
            // box ticked.
            if (General.Val(txtCashRcvd.Text) > General.Val(lblGrandTotal.Text))
            {
                if (!(chkExcessCashRcpt.Checked == true) || AccountsSettings.MaintainBillwiseAccount == true)
                {
                    General.ShowMessageBox("Received Balance Really Very High?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            //  Verify if the date is valid
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Unable To Continue As Transaction Date Is Not A Valid Accounting Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            //  Verify if date changed in edit mode then if date would it attempt to write to closed book
            var InvTrans = new InvAccTransactions();
            // The closing date is fetched once and used for both the new date and, in edit mode,
            // the original date. The comparisons use >=, so a transaction dated on the closing
            // date itself is refused.
            DateTime ClosedDate = InvTrans.GetClosedDate("");
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Unable To Continue As Transaction Date Lies Either On Or Before Closing Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Editing also checks PrevTransDate, so an invoice already inside a closed period
            // can't be changed even by moving its date to a later one.
            if (isEdit == true)
            {
                if (ClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Unable To Modify The Transaction As Date Lies On Or Before Closing Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Credit limit mode "1" blocks the save when checkthePartyCreditLimit returns true.
            // Mode "2" below only shows a warning and lets validation continue. Any other value
            // skips both.
            if (AccountsSettings.BlockOnCreditLimit == "1")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Credit Limit Has Been Exceeded For This Customer. Entry Cant Be Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if (AccountsSettings.BlockOnCreditLimit == "2") 
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Credit Limit Has Been Exceeded For This Customer", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                }
                // The sales route check runs whatever the credit limit mode is. maxAmt stays 0
                // when no table comes back, and a limit of 0 turns the check off.
                if (MainSettings.MaintainSalesRouteCreditLimit)
                {
                    DataSet ds = new DataSet();
                    InventoryTransactionMaster IL = new InventoryTransactionMaster();
                    double maxAmt = 0;
                    double routeAmt = 0;
                    IL.LedgerID = Convert.ToInt64("" + cbParty.SelectedValue);
                    ds = IL.LoadSalesRouteCreditLimit();
                    if (ds.Tables.Count > 0)
                    {
                        routeAmt = General.Val(ds.Tables[0].Rows[0]["TotalAmount"].ToString());
                        maxAmt = General.Val("" + ds.Tables[0].Rows[0]["MaxAmount"].ToString());
                    }
                    // Example: route total 8000, this invoice 3000 and limit 10000 give 11000,
                    // which exceeds the limit. The user is asked, with No as the default button,
                    // and No cancels the save.
                    if (maxAmt > 0) 
                    if (routeAmt + General.Val(lblGrandTotal.Text) > maxAmt)
                    {
                        if (General.ShowMessageBox("Salesroute Total Billamount is " + routeAmt.ToString() + "  , Do You Want To Continue", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                            MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) return false;
                }
                }
                // The party must be chosen before the salesman is checked. Only the first of the
                // two that is empty is reported.
                if (cbParty.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Account Name Cant Be Empty ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                    cbParty.Focus();
                    return false;
                }
                else if (cbSalesMan.SelectedIndex == -1)
                {
                    // An empty salesman rejects the save with no message. Focus moves to the
                    // salesman box instead.
                    cbSalesMan.Focus();
                    return false;
                }
                if (AccountsSettings.AllowSalesCounter)
                {
                    // When no shift is registered, the counter shift dialog opens modally and this
                    // save still returns false. The user has to save again after registering.
                    if (General.COUNTERSHIFTID == 0)
                    {
                        General.ShowMessageBox("Please Register The Counter Shift ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                    frmCounterShift lCSR1 = new frmCounterShift();
                    lCSR1.ShowDialog();
                        return false;
                    }
                    else
                    {
                        object[,] Params = new object[,] { { "BranchID:BI", General.BRANCHID }, { "CounterID:BI", General.COUNTERID }, { "shiftID:BI", General.COUNTERSHIFTID } };
                        DataSet ds = new DataSet();
                        ds = DB.ExecuteQuery_SP("spCounterShift_GetCounterDetails", Params);
                        // The shift's start time is read from the first row of the counter details
                        // returned for this branch, counter and shift.
                        DateTime StartDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["transdate"].ToString());
                        DateTime dt1 = StartDate.Date;
                        // dt2 is midnight of the shift's start day plus 29 hours, which is 05:00
                        // the next morning. The shift is accepted when the software date falls on
                        // the same calendar day or between the start time and dt2. Example: a
                        // shift started at 21:00 still accepts 03:00 the next day but not 06:00.
                        DateTime dt2 = dt1.AddHours(29);
                        if (StartDate.Date == General.SoftwareDate.Date || (StartDate <= General.SoftwareDate && General.SoftwareDate <= dt2))
                        {
                            // Users whose type code is neither of these two must be the user
                            // recorded on the shift. Users of those two types skip the ownership
                            // check.
                            if (General.USERTYPECODE != "USR01" && General.USERTYPECODE != "ADM02")
                            {
                                if (!(General.USERID == Convert.ToInt64(ds.Tables[0].Rows[0]["UserID"].ToString())))
                                {
                                    General.ShowMessageBox("You cant open counter,as it already Allocated to other, pls Register another counter", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly, false);
                                    frmCounterShift lCSR1 = new frmCounterShift();
                                    lCSR1.ShowDialog();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            General.ShowMessageBox("Date Miss Match,Please Register The Counter Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                            frmCounterShift lCSR1 = new frmCounterShift();
                            lCSR1.ShowDialog();
                            return false;
                        }
                    }
                }
                // check each Row of the list
                for (int iRow = 0; iRow < iRows; iRow++)
              {
                    // A row fails when its quantity parses to 0 or its product name is blank. Line
                    // numbers in the messages are 1-based.
                    if (General.Val(dgvInventory.Rows[iRow].Cells["GridQty"].FormattedValue.ToString()) == 0 || dgvInventory.Rows[iRow].Cells["GridProductName"].FormattedValue.ToString() == "")
                    {
                        General.ShowMessageBox("Enter Valid Qty/Product For Line " + (iRow + 1).ToString() + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                    }
                }
            // When the setting is "1", any row whose added demand exceeds its available stock
            // stops the save.
            if (InventorySettings.ShowNegativeStockWarning == "1")
            {                
                for (int i = 0; i < iRows; i++)
                {
                    double Qty;
                    double ori;
                    double Factor;
                    Qty =General.Val( dgvInventory.Rows[i].Cells["GridQty"].FormattedValue);
                    ori = General.Val(dgvInventory.Rows[i].Cells["GridOrgQty"].Tag);
                    // Only the increase over the quantity kept in GridOrgQty's Tag is counted. A
                    // row whose quantity did not grow never fails this check.
                    Qty = Qty - ori;
                    // The quantity change is multiplied by the factor for the row's product and
                    // unit before it is compared with GridAvailable. The product and unit IDs are
                    // the Value of the name and unit cells. Example: 5 entered, 2 original and
                    // factor 12 give 36, which fails when 30 are available.
                    Factor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["GridProductName"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["GridUnits"].Value.ToString()));
                    Qty = Qty * Factor;
                    double iavble;
                    iavble = General.Val( dgvInventory.Rows[i].Cells["GridAvailable"].FormattedValue);
                    if (Qty > iavble)
                    {
                        General.ShowMessageBox("Negative Stock Not Allowed, Which Is There At Row "+(i+1).ToString()+" ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    
                }
            }
            if (MainSettings.ShowRateWarnings == "1")
            {
                for (int iRow = 0; iRow < iRows; iRow++)
                {
                    double sellingRate = General.Val(dgvInventory.Rows[iRow].Cells["GridRate"].FormattedValue);
                    double standRate = General.Val(dgvInventory.Rows[iRow].Cells["GridStdRate"].FormattedValue);
                    double amt = General.Val(dgvInventory.Rows[iRow].Cells["GridAmount"].FormattedValue);
                    // The standard rate is compared against the selling rate. A
                    // standard rate of 0 skips this check and falls to the rate test below.
                    if (standRate > sellingRate && standRate > 0)
                    {
                        General.ShowMessageBox("Kindly Verify Rate of Row " + (iRow + 1).ToString() + ", Cost price greater than selling price ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // With no standard rate, a rate above the row amount is rejected. Example:
                    // rate 50 with amount 40 fails, while rate 50 with amount 60 passes.
                    if (sellingRate > amt && standRate == 0)
                    {
                        General.ShowMessageBox("Kindly Verify Rate of Row " + (iRow + 1).ToString() + ", MRP price greater than selling price ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }     
            }
            // A row whose rate and amount are both 0 is only questioned, not blocked. The default
            // button is No. No returns false and puts the cursor on that row's first writable
            // column.
            for (int iRow = 0; iRow < iRows; iRow++)
               {
                    if (General.Val(dgvInventory.Rows[iRow].Cells["GridRate"].FormattedValue.ToString()) == 0)
                    {
                       if (General.Val(dgvInventory.Rows[iRow].Cells["GridAmount"].FormattedValue.ToString()) == 0)
                       {
                           if (General.ShowMessageBox("Rate is zero pls verify Row : " + (iRow + 1).ToString() + " .Do You Want To Continue", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                     MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                           {
                               dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, iRow];
                               return false;
                           }
                       }
                    }
                }
                // check each Row of the list
                for (int iRow = 0; iRow < iRows; iRow++)
                {
                    if (dgvInventory.Rows[iRow].Cells["GridSerial"].FormattedValue.ToString() != "")
                    {
                        string lvouno = "";
                        // GridSerial holds comma-separated serials. Blank entries left by extra
                        // commas or spaces are skipped.
                        string[] serials = dgvInventory.Rows[iRow].Cells["GridSerial"].FormattedValue.ToString().Split(',');

                        foreach (string s in serials)
                        {
                            if (s.Trim() != "")
                            {
                                // An exception from either lookup ends the checks for that serial
                                // only. The catch discards it and the loop moves on to the next
                                // serial.
                                try
                                {
                                    // When non-stock serials are blocked, a count of 0 or less for
                                    // the serial, looked up with the current InvTransMasterID,
                                    // rejects the save.
                                    if (InventorySettings.BlockNonStockSerialSelling)
                                    {
                                        InventoryTransactionMaster Ni1 = new InventoryTransactionMaster();
                                        int cnt = Ni1.SelectCountofIMEI(s, InvTransMasterID);
                                        if (cnt <= 0)
                                        {
                                            General.ShowMessageBox((iRow + 1).ToString() + " Serial - " + s + " is not there in stock ?", "ERP-EINVOICE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.DefaultDesktopOnly, false);
                                            return false;

                                        }
                                    }
                                    // A non-empty result is shown as the voucher that already
                                    // billed the serial. Yes continues with the next serial, and
                                    // No cancels the save.
                                    lvouno = new InventoryTransactionMaster().GetDuplicateSerialVoucher(s, VOUCHERTYPE, InvTransMasterID);
                                    if (lvouno != "")
                                    {
                                        if (General.ShowMessageBox((iRow + 1).ToString() + " Serial - " + s + " already Billed in " + lvouno + ",Do u want to continue ?", "ERP-EINVOICE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                        {                                           
                                            return false;                                            
                                        }                                        
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }
                }
                if (InventorySettings.BlockHoldItems)
                {
                    // Each row's product ID is checked for held stock in the current branch. A
                    // Count above 0 in the first result row rejects the save.
                    for (int iRow = 0; iRow < iRows; iRow++)
                    {
                        long lProdID;
                        lProdID = Convert.ToInt64(dgvInventory.Rows[iRow].Cells["GridProductID"].FormattedValue.ToString());
                        DataSet ds1 = new DataSet();
                        object[,] aparam = new object[,] { { "@fldProductID:NU", Convert.ToInt64(lProdID) }, 
                        { "BranchID:BI", General.BRANCHID} };
                        ds1 = DB.ExecuteQuery_SP("spProducts_GetHoldProductsCount", aparam);
                        if (ds1.Tables.Count > 0)
                        {
                            if ((Convert.ToInt32("" + ds1.Tables[0].Rows[0]["Count"].ToString()) > 0))
                            {
                                General.ShowMessageBox("Unable To Continue As  Row " + (iRow + 1).ToString() + " Items  Is hold Items in Stock", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                    }
                }
                //Calculate Total
                dgvInventory.ShowAutoSummary = true;
                // The summary is switched on only for this calculation and set back to false
                // afterward. CalculateTotal runs last, so totals are recomputed just before
                // Validate returns true.
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
                return true;
            }

        private void RefreshCombo()
        {
            // Reloads each lookup combo from its source, then selects the default cost centre. The
            // selection happens even when cost centres are not maintained.
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
                cbDeliveryman.RefreshEmployees();
                cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
            // The cost centre controls are only ever made visible here, never hidden.
            if (AccountsSettings.MaintainCostCenter == true)
            { lblCostCentre.Visible = cbCostCentre.Visible = true; }
        }
        /// <summary>
        /// Enable All Controls
        /// </summary>
        private void EnableControls()
        {
            // Re-enables the panels and grid but does not bring back the text box, batches panel
            // or product label that DisableControls hides.
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Disable All Controls
        /// </summary>
        private void DisableControls()
        {
            // Besides disabling entry, this hides the data text box, the batches panel and the
            // product name label. The grand total label stays enabled here as well.
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;
        }

        private long Save()
        {
            // lResult starts at -1. It becomes the master ID only when the master, detail and
            // accounts saves all return positive values.
            long lResult = -1;
            long lInvMasterID = 0;
            long result1 = 0;
            long result2 = 0;
            // Saving is staged: details need the master ID, accounts run only after details
            // succeed, and bill-wise details are written only after accounts.
            lInvMasterID = SaveInvTranMaster();
            // When editing, a master result of 0 appends a reason to Msg, so the caller can show
            // why nothing was saved.
            if (isEdit && lInvMasterID == 0) { Msg = Msg + "Unable To Save As Invoice Is Already Billed " + Environment.NewLine; }
            // Only master IDs greater than 0 go on to save details. Zero signals an invoice that
            // is already billed while editing.
            if (lInvMasterID > 0)
            {
                result1 = SaveInvTransDetails(lInvMasterID);
                if (result1 > 0)
                {
                    result2 = SaveAccounts(lInvMasterID);
                    if (result2 > 0)
                    {
                        // Bill-wise details are saved only when the party ledger is bill-wise
                        // applicable. Their result is not checked and does not change the return
                        // value.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                          
                            SaveBillwiseDetails();
                        }
                        
                        // The last bill label is updated only after the master, detail and
                        // accounts saves all succeed.
                        lblLastBillAmount.Text = "Last Bill Amt(Dr/Cr) : " + lblGrandTotal.Text + " " + lblBillBalance.Text;
                        lResult = lInvMasterID;
                    }
                }
            }
            // Any stage returning 0, or any connection close counted by DB, turns the result into
            // 0. A master save of 0 leaves both stage results at 0, so it also returns 0. -1 comes
            // back only when details succeed and accounts return a negative value with no
            // connection closes. Only a positive return carries a master ID.
            if (result1 == 0 || result2 == 0 || DB.DBConnectionCloseCount > 0) lResult = 0;
            return lResult;
        }
    }
}
