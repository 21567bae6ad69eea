/*
 * Checks a GST sales invoice form before it is accepted, in one method that runs a fixed chain of
 * checks and stops at the first one that fails. It reads the form's controls, the grid rows before
 * dgvInventory.FirstFreeRow, settings flags and General statics, and makes database lookups for
 * the closed date, credit limits, counter shifts, serial numbers and held items. Most failures
 * show a message and return false, while some checks ask Yes/No and continue only on Yes. Some
 * checks open authorisation, date-change or shift dialogs, and the date and shift checks can
 * rewrite General.SoftwareDate and dtpTransDate as a side effect. The method returns true only
 * after all checks pass and the grid summary and totals have been recalculated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using CydaVo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;


using Microsoft.SqlServer.Server;
using JalroNia.General;
using System.Web.Configuration;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Media;
using DevExpress.XtraReports.UI;

using System.Security;
using System.Web;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when the invoice may go ahead. The checks run in sequence and each can stop
        /// it early, so their order decides which message the user sees first and which dialogs or
        /// date changes happen before a later check rejects the invoice.
        /// </summary>
        private bool Validate()
        {
            // Each row loop below covers only indexes 0 to ContRow-1, the rows before the grid's
            // first free row, so the trailing empty row is never checked.
            int ContRow = dgvInventory.FirstFreeRow;
            // Cash plus card above the grand total is rejected only when a card amount is present.
            // For example, with a total of 1000, cash 800 and card 300, the sum is 1100 and the
            // invoice is refused. With cash 1200 and card 0 it passes here, and excess cash is
            // handled by the party ledger check further down.
            if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > General.Val(lblGrandTotal.Text) )
            {
                if (General.Val(txtCardAmt.Text) > 0.00)
                {
                    General.ShowMessageBox("Total cash amount is greater than the amount received", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // When separate cash-sales prefixes are maintained, the prefix must match the mode. If
            // IsCSI is false, the cash-sales prefix is refused. If IsCSI is true, any prefix other
            // than the cash-sales prefix is refused.
            if (!IsCSI)
            {
                if (Settings.MainSettings.MaintainSeperatePrefixforCashSales == true)
                {
                    if (txtVrPrefix.Text == Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        General.ShowMessageBox("Wrong Cash Sales Voucher Prefix Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }

                }
            }
            else
            {
                if (Settings.MainSettings.MaintainSeperatePrefixforCashSales == true)
                {
                    if (txtVrPrefix.Text != Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        General.ShowMessageBox("Wrong Credit Sales Voucher Prefix Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Bill Total cannot be nagative", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // Bill discount authorisation applies only when BlockBillDiscount is "Yes" and the
            // discount is above the configured threshold.
            if (Settings.InventorySettings.BlockBillDiscount=="Yes")
            {
            if (General.Val(txtBillDiscount.Text) > 0)
            {
                if (General.Val(txtBillDiscount.Text) > Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                {
                    // IsAuthorised is cleared before the dialog opens, and the dialog is given
                    // this form. Validation goes on only if IsAuthorised is true once the modal
                    // dialog closes, so closing it without authorising stops the save.
                    IsAuthorised = false;
                    string strMessage = "Discount Authorisation Flag for Rs." + txtBillDiscount.Text + " for Voucher Type= " + VOUCHERTYPE + " and Form Type= " + FORMTYPE + " and Voucher No= " + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations frmAuth = new PelneTo.frmAuthorisations(this, strMessage, "Bill Discount");
                    frmAuth.ShowDialog();
                    if (IsAuthorised == false)
                    {
                        return false;
                    }

                }
            }

            }

            // For a party stopped for credit, the cash received must cover the whole grand total,
            // so no amount is left on credit.
            if (CreditStopped == true)
            {
                if (General.Val(txtCashRcvd.Text) < General.Val(lblGrandTotal.Text))
                {
                    General.ShowMessageBox("Party is stopped for credit sales", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }

            }
            // A party stopped for stock updates is only a warning: answering Yes lets validation
            // continue.
            if (AllowStockUpdate == false)
            {
                if (General.ShowMessageBox("Party is stopped for stock update\r\n Do you want to update the stock?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            // When cost centres are maintained, SelectedIndex -1 means none is chosen.
            if (Settings.AccountsSettings.MaintainCostCenter == true)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Select the Cost Centre", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            if (General.DBID_VALUE.Trim() == "RBT1775")
            {
                if (this.chkVouhcerPrefixNo.Checked) return false;
            }
            // For every database id except the one named here, cash received above the grand total
            // is allowed only in two cases. The party ledger can be under Cash or Bank. Otherwise
            // the excess-cash receipt box must be ticked while bill-wise accounts are not
            // maintained.
            if (General.DBID_VALUE.Trim() != "LEGU6341")
            {
                if (General.Val(txtCashRcvd.Text) > General.Val(lblGrandTotal.Text))
                {
                    if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    {
                        if (!(chkExcessCashRcpt.Checked == true && Settings.AccountsSettings.MaintainBillwiseAccount == false))
                        {
                            General.ShowMessageBox("This party not under the Cash or Bank Account.\n So Cash Received cannot be entered.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }

            // A result of 0 from ValiddateTransactionDate means the date lies outside the
            // accounting year.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date falls outside the Accounting Year Range,\r\nplease change the transaction date.", "Transaction Date out of range", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // The "SALES" closed date marks the end of the locked period, and a transaction date
            // on or before it counts as closed.
            DateTime ClosedDate = new InvAccTransactions().GetClosedDate("SALES");
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                // Saving into the closed period is allowed only after a Yes that defaults to No.
                if (General.ShowMessageBox("This Voucher falls within the closed date.\n\rDo you want to save the Voucher?", "Are You Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                {
                    return false;
                }
                // If today is later than the software date, both the software date and the
                // transaction date move to today and validation continues. Otherwise the
                // date-change dialog opens, the picker takes whatever software date it leaves, and
                // false is returned so the user must save again.
                if (System.DateTime.Today.Date > General.SoftwareDate)
                    dtpTransDate.Value = General.SoftwareDate = System.DateTime.Today.Date;
                else
                {
                    new frmDateChange().ShowDialog();
                    dtpTransDate.Value = General.SoftwareDate;
                    return false;
                }
            }
            // An edited voucher is also checked against its previous date. If that date is closed,
            // editing is refused whatever the new date is.
            if (isEdit)
            {
                if (ClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("This Voucher falls within the closed date.\n\rEditing not Allowed.\n\rPlease Unlock before Editting\rTo Change, Use Form Ctrl+Q", "Closed Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // BlockOnCreditLimit "Yes" refuses a party over its credit limit, and "Warn" only
            // shows a message and goes on. The setting holds one value, so at most one of these
            // two checks calls checkthePartyCreditLimit.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "Yes")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "") == true)
                {
                    General.ShowMessageBox("Party Credit Limit is exceeded.\r\nTransaction cannot be completed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            if (Settings.AccountsSettings.BlockOnCreditLimit == "Warn")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "") == true)
                {
                    General.ShowMessageBox("Party Credit Limit is exceeded.\r\nIt is Warn Mode", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            // DoEvents lets the status label repaint before the slower database checks that
            // follow.
            lblChecking.Text = "Bill No completed"; Application.DoEvents();
            // The route credit check adds the existing amount to this bill and compares it with
            // the salesman route limit, and a limit of 0 turns the check off. For example, with a
            // limit of 50000, CrlAmt 45000 and a bill of 6000, the sum is 51000, which is over the
            // limit and asks whether to proceed.
            if (Settings.MainSettings.MaintainSalesRouteCreditLimit == true)
            {
                DataSet dsCrl = new DataSet();
                InventoryTransactionMaster mstr = new InventoryTransactionMaster();
                double CrlLimit = 0;
                double CrlAmt = 0;
                mstr.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                dsCrl = mstr.LoadSalesRouteCreditLimit();
                if (dsCrl.Tables.Count > 0)
                {
                    CrlAmt = General.Val(dsCrl.Tables[0].Rows[0]["CrlAmt"].ToString());
                    CrlLimit = General.Val("        " + dsCrl.Tables[0].Rows[0]["SalesmanCrLimit"].ToString());
                }
                if (CrlLimit > 0)
                    if ((CrlAmt + General.Val(lblGrandTotal.Text)) > CrlLimit)
                    {
                        if(General.ShowMessageBox("Sales Route Credit Limit is exceeded.\r\nTotal Amount: " + CrlAmt.ToString() + "\r\nDo you wish to proceed?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                        return false;
                    }
            }
            lblChecking.Text = "";
            // A party and a salesman are both required. A missing salesman only moves the focus
            // there and returns false, with no message.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Select the Party Ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }
            lblChecking.Text = "Checkin Salesman complteted";
            // Counter shift checks run only when sales counters and shifts are both on. With no
            // shift chosen, the shift dialog opens and false is returned, so the save has to be
            // tried again.
            if (Settings.AccountsSettings.AllowSalesCounter == true && General.IsMaintainshift==true)
            {
                frmCounterShift frmcs;
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Please select the shift No", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    frmcs = new frmCounterShift();
                    frmcs.ShowDialog();
                    return false;
                }

                // The branch, counter and shift ids identify the shift whose START_TIME is read
                // from the first row of the result.
                object[,] Params = new object[3, 2] {
                { "@AI_BRANCHID",General.BRANCHID},
                { "@AI_COUNTERID",General.COUNTERID},
                { "@AI_COUNTERSHIFTID",General.COUNTERSHIFTID} };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("SP_SELECT_COUNTERSHIFT_DETAILS", Params);

                DateTime STARTTIME = Convert.ToDateTime(ds.Tables[0].Rows[0]["START_TIME"].ToString());

                DateTime date1 = STARTTIME.Date;
                // date2 is 05:00 on the day after the shift starts, which is midnight of the start
                // date plus 29 hours.
                DateTime date2 = date1.AddHours(29);
                // The transaction date snaps to the shift's start date in two cases. The first is
                // when it is that same date. The second is when it falls after the start, by 05:00
                // next day, and the clock is before 05:00. For example, a shift starting at 22:00
                // on day D with a date of D+1 at 02:00 is saved under D.
                if ((STARTTIME.Date == dtpTransDate.Value.Date) || ((STARTTIME <= dtpTransDate.Value.Date && dtpTransDate.Value.Date <= date2 && DateTime.Now.Hour < 5)))
                {
                    General.SoftwareDate = STARTTIME.Date;
                    dtpTransDate.Value = General.SoftwareDate.Date;
                }
                else if (STARTTIME > dtpTransDate.Value.Date && dtpTransDate.Value.Date <= date2)
                {
                    General.SoftwareDate = STARTTIME.Date;
                    dtpTransDate.Value = General.SoftwareDate.Date;

                }
                else
                {
                    // Any other date is refused, and the shift dialog opens so another shift can
                    // be picked.
                    General.ShowMessageBox("Date is invalid", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    frmCounterShift frmcs1 = new frmCounterShift();
                    frmcs1.ShowDialog();

                    return false;
                }
            }
            lblChecking.Text = "Shift check completed";
            // Every filled row needs a product id that is neither blank nor zero.
            for (int i = 0; i < ContRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString()) == 0.00 || dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    General.ShowMessageBox("Enter Correct Qty or Quality at Row " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // For the one database id named here, each row's Tax times DiscountPerc over 100 must
            // be within 1.00 of Total. For example, Tax 200 and 10 percent give 20, so a Total of
            // 20.50 passes and a Total of 22 is refused.
            if (General.DBID_VALUE.Trim() == "BEST2134")
            {
                for (int i = 0; i < ContRow; i++)
                {
                    double cost = General.Val(dgvInventory.Rows[i].Cells["DiscountPerc"].FormattedValue.ToString());
                    double tot = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                    double tax = General.Val(dgvInventory.Rows[i].Cells["Tax"].FormattedValue.ToString());
                    if (Math.Abs(tax * cost / 100 - tot) > 1.00)
                    {
                        General.ShowMessageBox("Please check Discount on Discount at Row " + (i + 1).ToString() + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }
            string StockChecking;
            StockChecking = "";
            // The negative stock check uses the inventory setting by default. For the one database
            // id named here, the selected warehouse's NegativeStock value is used instead.
            StockChecking = Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "DEVI2018")
            {
                StockChecking = cbWarehouse.NegativeStock;
            }
            if (StockChecking == "Yes")
            {
                for (int i = 0; i < ContRow; i++)
                {
                    // Only rows whose StockItem cell reads "1" are checked against available
                    // stock.
                    if (dgvInventory.Rows[i].Cells["StockItem"].FormattedValue.ToString() == "1")
                    {
                        double InvQty = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                        // The value held in the Qty cell's Tag is taken away, so only the change
                        // in quantity is checked. It is then scaled by the factor
                        // GetProductUnitQty returns for the row's product and unit. For example, a
                        // Qty of 10, a Tag of 4 and a factor of 12 give 72, which is compared with
                        // AvlStock.
                        double PrevQty = General.Val(dgvInventory.Rows[i].Cells["Qty"].Tag);
                        InvQty = InvQty - PrevQty;

                        double Conversion = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value.ToString()));
                        InvQty = InvQty * Conversion;
                        double StockAvl = General.Val(dgvInventory.Rows[i].Cells["AvlStock"].FormattedValue);
                        if (InvQty > StockAvl)
                        {
                            General.ShowMessageBox("Not Sufficient Stock Available At Row " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }

            // With rate warnings on, a row whose Total is below SellingRate times Qty is refused.
            // When there is no selling rate, MRP times Qty is used instead. For example, a
            // SellingRate of 50, a Qty of 4 and a Total of 180 is below 200, so the row is
            // refused.
            if (Settings.MainSettings.ShowRateWarnings == "Yes")
            {
                for (int i = 0; i < ContRow; i++)
                {
                    double MRPRate = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue);
                    double SellingRate = General.Val(dgvInventory.Rows[i].Cells["SellingRate"].FormattedValue);
                    double Qty = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                    double Total = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue);
                    if (SellingRate * Qty > Total && SellingRate > 0)
                        {
                        General.ShowMessageBox("Loss Amount at Row " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                        }
                        if (MRPRate * Qty > Total && SellingRate == 0)
                        {
                            General.ShowMessageBox("Loss Amount at Row " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    
                }
            }

            // A maximum of 0.01 or less turns the per-user discount limit off. Otherwise the loop
            // finds the highest DiscountPerc among the rows, starting from the user's limit, so
            // the value only rises above that limit when some row goes over it.
            if (General.User_MaxDiscPercAllowed > 0.01)
            {
                double MaxDiscPer = General.User_MaxDiscPercAllowed;
                for (int i = 0; i < ContRow; i++)
                {
                    if (MaxDiscPer < General.Val(dgvInventory.Rows[i].Cells["DiscountPerc"].FormattedValue))
                    {
                        MaxDiscPer = General.Val(dgvInventory.Rows[i].Cells["DiscountPerc"].FormattedValue);
                    }

                }
                if (MaxDiscPer > General.User_MaxDiscPercAllowed)
                {
                    // This works like bill discount authorisation: a cleared flag must be set true
                    // by the modal dialog for validation to go on.
                    IsAuthorised = false;
                    string strMessage;
                    strMessage = "Discount Authorisation Flag for " + MaxDiscPer.ToString() + " for Voucher Type= " + VOUCHERTYPE + " and Form Type= " + FORMTYPE + " and Voucher No= " + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations frmAuth = new PelneTo.frmAuthorisations(this, strMessage, "Discount Entry");
                    frmAuth.ShowDialog();
                    if (IsAuthorised == false)
                        return false;

                }

            }

            // A row with both Qty and FreeQty at zero asks for confirmation, defaulting to No.
            // Answering No moves the grid's current cell to that row's Qty.
            for (int i = 0; i < ContRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0.00)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString()) == 0.00)
                    {
                        if (General.ShowMessageBox("Qty is zero at Row " + (i + 1).ToString() + "\r\n Do you want to proceed?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["Qty", i];
                            return false;
                        }
                    }
                }

            }
            // Serial and IMEI checks are skipped for the one database id named here. Each row's
            // txtIMEI text is split on commas, and blank pieces are skipped.
            if (General.DBID_VALUE != "DEVI2018")
            {
                for (int i = 0; i < ContRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["txtIMEI"].FormattedValue.ToString() != "")
                    {
                        string BillNo = "";
                        string[] strSerialNo;

                        strSerialNo = dgvInventory.Rows[i].Cells["txtIMEI"].FormattedValue.ToString().Split(new Char[] { ',' });

                        foreach (string s in strSerialNo)
                        {
                            if (s.Trim() != "")
                            {
                                try
                                {
                                    // When BlockNonStockSerialSelling is on, a serial is refused
                                    // if SelectCountofIMEI returns zero or less for it, excluding
                                    // this voucher's id.
                                    if (Settings.InventorySettings.BlockNonStockSerialSelling == true)
                                    {
                                        int Serialcnt = new InventoryTransactionMaster().SelectCountofIMEI(s, this.InvTransMasterID);
                                        if (!(Serialcnt > 0))
                                        {
                                            General.ShowMessageBox((i + 1).ToString() + " Row Serial No " + s + " Not Available In Stock", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                            return false;
                                        }
                                    }
                                    // A non-empty BillNo means the serial is already on another
                                    // voucher of this type. The user can still go on by answering
                                    // Yes.
                                    BillNo = new InventoryTransactionMaster().GetDuplicateSerialVoucher(s, this.VOUCHERTYPE, this.InvTransMasterID);
                                    if (BillNo != "")
                                    {
                                        if (General.ShowMessageBox((i + 1).ToString() + " Row,Serial No " + BillNo + " Already Entered \r\n Do you want to proceed?", "...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                                        {
                                            return false;
                                        }

                                    }
                                }
                                catch (Exception )
                                {
                                }
                            }
                        }
                    }
                }

            }
            // When holding items is blocked, each row's product is checked against held items for
            // the branch. Prefixing "0" makes an empty COUNT parse as 0 and leaves "3" as 03,
            // which is 3.
            if (Settings.InventorySettings.BlockHoldItems == true)
            {
                for (int i = 0; i < ContRow; i++)
                {
                    long ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                    DataSet ds = new DataSet();
                    object[,] Param = new object[2, 2] { { "@AI_ITEMID", Convert.ToInt64(ProductID) }, { "@AI_BRANCHID", General.BRANCHID } };
                    ds = DB.ExecuteQuery_SP("SP_SELECT_HOLD_ITEMS", Param);
                    if (ds.Tables.Count > 0)
                    {
                        if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                        {
                            General.ShowMessageBox("Item Has To Be authorised For Use\n\rSerial No Of That Product At Row " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }
            // The auto summary is switched on just long enough to be recalculated and then hidden
            // again. CalculateTotal then refreshes the invoice totals before success is returned.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }
    }
}
