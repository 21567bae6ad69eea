/*
 * Handles tender, privilege-card redemption and other events of the sales invoice form. It works
 * out privilege points and balances and opens the tender dialog with the payable amount, handing
 * over the form's own payment controls by reference. It also fills the bank-card and UPI grids
 * from saved settlement rows and stores a few checkbox preferences in small text files under the
 * user's local application data path. Amounts move between text boxes through
 * ZenbeVia.General.Val, and CalculateTotal or CalculateRowAmount runs after a value changes so the
 * summary stays current. A redemption becomes a bill discount only after a one-time code is sent
 * and the operator confirms.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;

using CsvHelper;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Dmf;
using System.Net.NetworkInformation;

using System.Data.SqlClient;
using DevExpress.XtraBars;
using System.IO.Compression;
using DevExpress.XtraReports.UI;
using System.Windows.Controls;
using Newtonsoft.Json;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Grid;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Line 132 Private Void frmPrivilage LostFocus blockstatement


        /// <summary>
        /// Recomputes the privilege balance when a positive redeem value is entered. Earned points
        /// are (grand total − bill discount) × card percentage / 100, and are set only when
        /// privilege cards are enabled, the percentage is positive and a card number is present.
        /// For example, 1000 total, 100 discount and 2% gives 18. The balance is then old balance +
        /// earned − redeemed, so 500 + 18 − 50 = 468. A zero or negative redeem value leaves both
        /// boxes as they were.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard && ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) > 0)
                {
                    if (txtCardNo.Text != "")
                    {
                        txtAddPrvAmount.Text = ((ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtBillDiscount.Text)) * ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) / 100).ToString();

                    }
                }

                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }



        #endregion

        #region Line 233 Private Void lblPrivilageClose Click blockstatement


        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;

        }


        #endregion

        #region Line 313 Private Void dgvInventory CellValueChanged blockstatement

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated only while the grid's auto summary is switched on.
            // chkAutoCalculation_CheckedChanged turns it on just for one pass, so ordinary cell
            // edits skip this.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }


        #endregion

        #region Line 2280 Private Void btnPending Click blockstatement


        /// <summary>
        /// Opens a second copy of this invoice form with the same voucher type, prefix, form type
        /// and form code. Parent and child are linked both ways, and the child is set to close
        /// after it saves. Nothing opens when getChildOf returns null, and any exception is
        /// swallowed.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesinvoicesGlobal obParent = null;

                obParent = getChildOf(this);

                if (obParent != null)
                {
                    frmSalesinvoicesGlobal obChild = new frmSalesinvoicesGlobal(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, FormCode, "");
                    obChild.obParent = obParent;
                    obParent.obChild = obChild;
                    obChild.CloseAfterSave = true;
                    obChild.Show();
                }
            }
            catch (Exception ex)
            {

            }
        }


        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup; every other key passes through untouched.
            if (e.KeyCode == Keys.Return)
            {
                // The configured print-format prefix is joined to the typed number as text before
                // parsing. For example, prefix "12" and input "345" give 12345. A non-numeric or
                // too-long result is ignored and nothing is loaded.
                int OrderCardNo;
                if (!int.TryParse(ZenbeVia.Settings.InventorySettings.OrderCardPrintFormat + txtOrderCardNo.Text, out OrderCardNo)) return;
                LoadOrderCardNo(OrderCardNo);
            }
        }

        #endregion



        /// <summary>
        /// Sets up a new bill. The default cash party is reset unless isInvokingTrans is set. The
        /// cursor then goes to the date picker for a "Services" business type and to the item grid
        /// otherwise.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans) SetNewCashAccount();

            if (ZenbeVia.Settings.MainSettings.BusinessType == "Services")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ObDs = new DataSet();
            try
            {
            }
            catch
            {
            }

        }

        #region Line 2763 Private Void btnTender Click blockstatement

        /// <summary>
        /// Shows the grand total on the pole display and warns about the party's credit limit when
        /// blocking is configured. When the tender dialog setting is on, it then opens the dialog
        /// modally. The dialog's result is not read here; Tender below runs the same dialog and
        /// reports whether it was confirmed.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay("Total : " + lblGrandTotal.Text, "");
            string htmlstr = "";
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "1")
            {
                // The credit-limit check fills htmlstr through the ref parameter. The message is
                // only shown; tendering still goes ahead either way.
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref htmlstr) == true)
                {
                    ZenbeVia.General.ShowMessageBox(htmlstr, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }


            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
            {
                double netamt = 0;
                double addamount = 0;
                double roundamt = 0;
                double tcs = 0;
                double couponamount = 0;

                addamount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                couponamount = ZenbeVia.General.Val(lblCouponAmt.Text);
                tcs = ZenbeVia.General.Val(lblTotTCS.Text);

                // Sales-return value is taken off the net amount before the extra charges are
                // added.
                netamt = ZenbeVia.General.Val(txtNetAmount.Text) - ZenbeVia.General.Val(txtSRAmount.Text);
                roundamt = ZenbeVia.General.Val(txtRoundAmt.Text);

                double taxonbillamount = 0;
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    // With tax on bill discount enabled, the highest tax percentage among the
                    // items is passed to the dialog; otherwise 0 is passed.
                    taxonbillamount = (double)GetMaxTaxPercInItemList();
                }
                // The ledger check result is kept in the form-level IsCreditable field as well as
                // passed to the dialog.
                IsCreditable = new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBankFORtender(Convert.ToInt64(cbParty.SelectedValue));
                // Payable = net − sales return + additional + TCS + rounding − coupon. For
                // example, net 1000, return 100, additional 20, TCS 5, rounding 0.5 and coupon 25
                // gives 900.5. Discount, cash, card, party, bank and both payment grids are passed
                // by ref so the dialog works on this form's own controls.
                frmTenderGlobal frm = new frmTenderGlobal((netamt + addamount + tcs + roundamt - couponamount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, ref dgvBankcard,ref dgvUPI, taxonbillamount, isEditBill, IsCreditable);
                frm.ShowDialog();
            }
        }
        #endregion

        #region Line 2790 Private Integer Tender blockstatement

        /// <summary>
        /// Returns 1 at once for voucher type "10", when the tender dialog setting is off, or when
        /// IsConsoldateSO is set. Otherwise the result depends on the dialog: 1 when it reports
        /// "OK", 0 for anything else.
        /// </summary>
        private int Tender()
        {
            if (VOUCHERTYPE == "10")
            {
                return 1;
            }
            string htmlstr = "";



            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true && !IsConsoldateSO)
            {
                double netamt = 0;
                double addamount = 0;
                double roundamt = 0;
                double couponamount = 0;
                double tcs = 0;
                addamount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                tcs = ZenbeVia.General.Val(lblTotTCS.Text);
                couponamount = ZenbeVia.General.Val(lblCouponAmt.Text);

                netamt = ZenbeVia.General.Val(txtNetAmount.Text) - ZenbeVia.General.Val(txtSRAmount.Text);
                roundamt = ZenbeVia.General.Val(txtRoundAmt.Text);

                double taxonbillamount = 0;
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    taxonbillamount = (double)GetMaxTaxPercInItemList();
                }
                IsCreditable = new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBankFORtender(Convert.ToInt64(cbParty.SelectedValue));
                frmTenderGlobal frm = new frmTenderGlobal((netamt + addamount + tcs + roundamt - couponamount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, ref dgvBankcard,ref dgvUPI, taxonbillamount, isEditBill, IsCreditable);
                // The decision rests on the dialog's ReturnValue1 string, not on the DialogResult
                // returned by ShowDialog.
                DialogResult dgr = frm.ShowDialog();
                string value1 = frm.ReturnValue1;
                if (value1 == "OK")
                {

                    return 1;
                }
                else
                {

                    return 0;
                }
            }
            return 1;
        }

        #endregion

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, a save that IsSaveClicked marks as pending is completed first. Otherwise
            // focus moves to the next control when the salesman is held, or back to the item grid
            // when it is not. With no salesman selected, Enter does nothing.
            if (e.KeyCode == Keys.Return)
            {

                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    if (cbSalesMan.SelectedIndex > -1)
                    {
                        if (chkHoldSalesman.Checked)
                        {
                            ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                        }
                        else
                        {

                            dgvInventory.Focus();

                        }
                    }

                }

            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter steps through the address, mobile number and reference number fields in that
            // order.
            if (e.KeyCode == Keys.Return) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtRefNumber.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region Private Void SetNewCashAccount blockstatement

        /// <summary>
        /// Picks the default party for a new bill; each later step overrides the earlier ones. The
        /// counter cash ledger is used when counters are enabled and a counter ledger ID is set,
        /// and the warehouse cash ledger otherwise. Three specific database IDs then switch to the
        /// default customer. Finally the default customer is applied again when that setting is on
        /// and the opt-out box is clear.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                // The party box is locked to the counter ledger except on form type "4". It is
                // unlocked again whenever shifts are not maintained.
                if (FORMTYPE != "4") cbParty.Enabled = false;

                if (ZenbeVia.General.IsMaintainshift == false)
                {
                    cbParty.Enabled = true;
                }
            }

            else
            {
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }
            // The database ID is trimmed before each comparison, so trailing spaces do not stop a
            // match.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "FENNOMEX" || ZenbeVia.General.DBID_VALUE.Trim() == "NORBEVIA" || ZenbeVia.General.DBID_VALUE.Trim() == "LANVONEX")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }

            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales == true)
            {
                if (chkNotSetDefaultCustomer.Checked == false)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
        }
        #endregion
        /// <summary>
        /// Rebuilds the bank-card and UPI grids from the saved settlement rows of the current
        /// InvTransMasterID. Rows whose TransactionType is neither "BankCard" nor "UPI" are
        /// skipped. The strDrCr argument is not read here.
        /// </summary>
        private void LoadSettlementDetails(string strDrCr = "")
        {
            try
            {
                DataSet Ds = new DataSet();
                int bankcard = 0;
                int upi = 0;

                // Both grids are cleared first, so a reload replaces the earlier rows instead of
                // adding to them.
                dgvUPI.Rows.Clear();
                dgvBankcard.Rows.Clear();

                IxdeNex.Transaction.InventoryTransactionMaster ObjAcc = new IxdeNex.Transaction.InventoryTransactionMaster();
                ObjAcc.InvTransactionMasterID = InvTransMasterID;
                Ds = ObjAcc.LoadSettlementDetails();
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                    {
                        string Types = dr["TransactionType"].ToString();
                        if (Types == "BankCard")
                        {
                            // A row is appended and then filled through its index. Each grid keeps
                            // its own counter, which starts at 0 because the grid was just
                            // cleared.
                            dgvBankcard.Rows.Add();
                            dgvBankcard.Rows[bankcard].Cells["BankName"].Value = dr["BankName"].ToString();
                            dgvBankcard.Rows[bankcard].Cells["CardNo"].Value = dr["TransactionType"].ToString();
                            dgvBankcard.Rows[bankcard].Cells["ReferenceNo"].Value = dr["ReferenceNo"].ToString();
                            dgvBankcard.Rows[bankcard].Cells["Amount"].Value = dr["TransactionAmt"].ToString();
                            dgvBankcard.Rows[bankcard].Cells["Date"].Value = dr["TransactionDate"].ToString();
                            dgvBankcard.Rows[bankcard].Cells["AccountLedger"].Value = dr["TransactionType"].ToString();

                            bankcard++;
                        }
                        else if (Types == "UPI")
                        {
                            dgvUPI.Rows.Add();
                            dgvUPI.Rows[upi].Cells["dataGridViewTextBoxColumn1"].Value = dr["BankName"].ToString();
                            dgvUPI.Rows[upi].Cells["dataGridViewTextBoxColumn4"].Value = dr["TransactionType"].ToString();
                            dgvUPI.Rows[upi].Cells["dataGridViewTextBoxColumn5"].Value = dr["TransactionDate"].ToString();
                            dgvUPI.Rows[upi].Cells["AcLedger"].Value = dr["TransactionType"].ToString();
                            dgvUPI.Rows[upi].Cells["dataGridViewTextBoxColumn2"].Value = dr["ReferenceNo"].ToString();
                            dgvUPI.Rows[upi].Cells["dataGridViewTextBoxColumn3"].Value = dr["TransactionAmt"].ToString();
                            

                            upi++;
                        }
                    }


                }

            }
            catch (Exception err)
            {
                // Any failure while loading, including a missing first table, is reported in a
                // message box, and the grids keep whatever rows were added before it.
                ZenbeVia.General.ShowMessageBox(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The balance shows once any cash, card or sales-order advance exists. It is net grand
            // total − advance − cash − coupon − card, formatted with the app's numeric format; for
            // example 1000 − 200 − 500 − 0 − 100 = 200. This handler only makes the label visible;
            // with nothing paid it just clears the text.
            if ((ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) + ADVANCE_AMT_FROM_SO) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Balance : " + (ZenbeVia.General.Val(lblNetGrandTotal.Text) - ADVANCE_AMT_FROM_SO - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(lblCouponAmt.Text)- ZenbeVia.General.Val(txtCardAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {

            LoadInvTransMaster(true, true, 0, "", "", "", null, 0, "");
        }

        /// <summary>
        /// Edit mode is undone first. Confirmation is asked only when the grand total is positive:
        /// Yes disposes the form and No cancels the close. A zero total closes without asking.
        /// </summary>
        private void frmGlobalSalesinvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("ARE YOU SURE ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the top displayed row reaches FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Walks the 50 voucher numbers just below the one in txtVrNumber, loading each in edit
        /// mode and saving it again. For example, 120 processes 70 through 119 and leaves
        /// txtVrNumber at 119. Save is enabled only with add rights for this form code. A
        /// non-integer voucher number makes Convert throw before the loop starts.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            for (int end = Convert.ToInt32(txtVrNumber.Text), s = end - 50; s < end; s++)
            {
                txtVrNumber.Text = s.ToString();
                LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is switched on just for this one summary pass and then off again, so
            // later cell edits do not call CalculateRowAmount through
            // dgvInventory_CellValueChanged.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading stays raised while the saved rows are copied into the grid. Row amounts
            // and totals are then recomputed once, after loading ends.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateRowAmount(-1);
            CalculateTotal();
            txtData.Visible = false;



        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel toggles each time the item is clicked, comes to the front when it is
            // shown, and has its fields cleared on both show and hide.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
            clearpnlvoucher();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }

        private void txtOrderCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the bill discount percentage into an amount on txtNetAmount, e.g. 5% of 2000 gives
        /// 100. The amount is formatted with the app's numeric format before totals recalculate.
        /// </summary>
        private void txtBillDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double netAmt = ZenbeVia.General.Val(txtNetAmount.Text);
            double BillDiscP = ZenbeVia.General.Val(txtBillDiscPerc.Text);

            try
            {
                double BillDiscAmt = (netAmt * BillDiscP) / 100;
                txtBillDiscount.Text = BillDiscAmt.ToString(ZenbeVia.General.GetNumericFormat());
                CalculateTotal();
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Works the other way from txtBillDiscPerc_KeyUp, using the grid's NetTotal summary as the
        /// base, e.g. 100 on 2000 gives 5. A zero summary yields 0 rather than a division by zero.
        /// CalculateTotal runs even when the conversion throws.
        /// </summary>
        public void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double s = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NetTotal"));
                double p = ZenbeVia.General.Val(txtBillDiscount.Text);
                double v;
                if (s != 0)
                {
                    v = (p / s) * 100;
                }
                else
                {
                    v = 0;
                }
                txtBillDiscPerc.Text = v.ToString();
            }
            catch (Exception err)
            { }
            CalculateTotal();

        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every text change overwrites InvoiceSettings.txt with chkShowRateBeforeTax's state as
        /// "True" or "False". Write errors are ignored.
        /// </summary>
        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter writer2 = new System.IO.StreamWriter(Application.LocalUserAppDataPath + "InvoiceSettings.txt");
                writer2.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                writer2.Close();
            }
            catch (Exception err)
            {

            }
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The file holds a single line with the checkbox state; SetInsearchOption reads it
                // back.
                System.IO.StreamWriter writer2 = new System.IO.StreamWriter(Application.LocalUserAppDataPath + "POSSETTINGS.txt");
                writer2.WriteLine(chkInSearch.Checked.ToString());
                writer2.Close();
            }
            catch (Exception err)
            {

            }
        }
        /// <summary>
        /// A missing file or a line that is not "True" or "False" leaves chkInSearch unchanged,
        /// because the exception is swallowed.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string Showrate = "";
                System.IO.StreamReader Reader2 = new System.IO.StreamReader(Application.LocalUserAppDataPath + "POSSETTINGS.txt");
                Showrate = Reader2.ReadLine();

                Reader2.Close();
                chkInSearch.Checked = Convert.ToBoolean(Showrate);
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Loads purchase and sales history for a product from one stored procedure that returns
        /// two tables. The first table fills the purchase grid and the second the sales grid. The
        /// item grid is then shortened so that the fixed-size info panel fits right below it. Any
        /// failure leaves the panel as it was.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {

            try
            {
                DataSet ObDsb4tax = new DataSet();
                int Cid = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // Ledger 0 is sent unless the selected-party filter is on. The "0" prefix
                    // makes an empty or missing selection parse as 0, e.g. "" becomes "0" and "17"
                    // becomes "017".
                    Cid = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());
                }

                Object[,] Pobj =
                    {
                         {"BranchID",ZenbeVia.General.BRANCHID },
                         {"ProductID",ProductID },
                         {"LedgerID",Cid },
                         {"AcLayerID",0 }
                     };

                ObDsb4tax = ZenbeVia.DB.ExecuteQuery_SP("SpGetPurchaseDetailsForProducts", Pobj);
                dgvPurchaseDetails.DataSource = ObDsb4tax.Tables[0];
                dgvSalesDetails.DataSource = ObDsb4tax.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception err)
            {

            }
        }

        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // The ShowPrintConfirmation field follows the checkbox at once, even if writing
            // PrintSettings.txt then fails.
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;

            try
            {
                System.IO.StreamWriter writer2 = new System.IO.StreamWriter(Application.LocalUserAppDataPath + "PrintSettings.txt");
                writer2.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                writer2.Close();
            }
            catch (Exception err)
            {

            }



        }

        /// <summary>
        /// Restores the print-confirmation checkbox and keeps the ShowPrintConfirmation field in
        /// step. If the file is missing or unreadable, both keep their current values.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                string Showrate = "";
                System.IO.StreamReader Reader2 = new System.IO.StreamReader(Application.LocalUserAppDataPath + "PrintSettings.txt");
                Showrate = Reader2.ReadLine();

                Reader2.Close();
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(Showrate);
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception err)
            {

            }
        }

        private void btnLastRow_Click(object sender, EventArgs e)
        {
            // Moves the current cell to FirstFreeRow in the first visible column.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        /// <summary>
        /// Copies the comma-separated redeem values into the Tags of the four redeem buttons, in
        /// order. With fewer than four values the index error is caught, so the earlier buttons get
        /// new Tags and the rest keep their old ones.
        /// </summary>
        private void SetupRedeemPoints()
        {
            string st = ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                string[] values = st.Split(',');

                btnRedeem50.Tag = values[0];
                btnRedeem100.Tag = values[1];
                btnRedeem150.Tag = values[2];
                btnRedeem200.Tag = values[3];
            }
            catch (Exception err)
            {

            }

        }

        /// <summary>
        /// Shared handler for the redeem buttons. The old balance must cover the button's
        /// ButtonValue and its Tag must be positive; otherwise every redeem field and RedeemAmt go
        /// back to zero. On success a code is texted to the card holder and shown to the operator.
        /// Only after Yes does the Tag become the bill discount, the button text the redeem value
        /// and ButtonValue the RedeemAmt, followed by a total recalculation.
        /// </summary>
        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button obButton = (ZenbeVia.Windows.Forms.Button)sender;
            // Setting "0" first runs txtRedeem_TextChanged with a non-positive value, which leaves
            // the balance untouched. The confirmed value set later triggers the balance
            // recalculation.
            txtRedeem.Text = "0";
            if (ZenbeVia.General.Val(txtPrevOldBalance.Text) >= ZenbeVia.General.Val(obButton.ButtonValue) && ZenbeVia.General.Val(obButton.Tag) > 0)
            {
                byte[] otpBytes = new byte[4];
                using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    rng.GetBytes(otpBytes);
                }
                // A random 32-bit value modulo 900000 gives 0 to 899999. Adding 100000 keeps the
                // code at six digits, from 100000 to 999999.
                string OneTime = (BitConverter.ToUInt32(otpBytes, 0) % 900000 + 100000).ToString();

                ZenbeVia.BriterelSMS ObSms = new ZenbeVia.BriterelSMS();

                ObSms.OTP = OneTime;
                ObSms.PrevilegePointRedeem = obButton.Text;
                ObSms.PrevilegeCardNumber = txtCardNo.Text;
                ObSms.CustomerName = txtPCardCustomer.Text;
                // The message goes out before the operator confirms, so choosing No still leaves
                // it sent while no discount is applied.
                ObSms.SendSMS("SMS23", txtPCardMobileNo.Text, true);

                if (ZenbeVia.General.ShowMessageBox("Please share this code to customer : " + OneTime + ", The message will be send to customer mobile, Confirm ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    txtBillDiscount.Text = obButton.Tag.ToString();
                    lblRedeemPoints.Text = "Redeem Note : " + obButton.Text;
                    txtRedeem.Text = obButton.Text;
                    RedeemAmt = ZenbeVia.General.Val(obButton.ButtonValue.ToString());
                    CalculateTotal();
                }
            }
            else
            {
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }
        }
    }
}
