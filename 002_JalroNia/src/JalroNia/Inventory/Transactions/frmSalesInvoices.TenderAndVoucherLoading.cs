/*
 * Drives the sales invoice screen's secondary events: privilege-card redemption, the tender
 * (payment) dialogs, the default party ledger, building a new invoice from an order, quotation or
 * delivery note, syncing the bill discount between percentage and amount, grid scrolling, and the
 * close prompt. Most handlers read amounts from text boxes through General.Val and write results
 * back into other boxes, then call CalculateTotal. Shared fields tie them together: isEdit and
 * InvTransMasterID decide whether a bill is new or being edited, and the dgvInventory auto summary
 * switch controls when row amounts are recalculated. Loading another voucher always ends by
 * resetting those fields, so the loaded lines are saved as a new invoice.
 */
using System;
using System.Data;
using System.Management;
using System.Web.Services.Description;
using System.Windows.Forms;
using Dapper;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the privilege balance only while a positive redeem amount is entered;
        /// clearing the box leaves the last balance as it was.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                // The earned privilege amount is only refreshed when privilege cards are enabled,
                // the percentage is positive and a card number is present; otherwise the existing
                // txtAddPrvAmount value is used. Example: grand total 1000, bill discount 100 and
                // 2 percent give (1000 - 100) * 2 / 100 = 18.
                if (Settings.MainSettings.AllowPrivilegeCard && ZenbeVia.General.Val(Settings.MainSettings.PrivilegeCardPercentage)>0)
                {
                   if(txtCardNo.Text!="")
                        txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtBillDiscount.Text)) * ZenbeVia.General.Val(Settings.MainSettings.PrivilegeCardPercentage) / 100 + "";
                }
                // New privilege balance is the previous balance plus the amount earned on this
                // bill minus the redeemed amount. Example: 50 + 18 - 30 = 38.
                txtPBalance.Text = ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text) + "";

            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on each cell edit only while the auto summary is on. It is
            // off while they are (as the calculation leaves it): Mono raises this event for every value
            // set, changed or not, so the calculation's own writes would start it again without end.
            if (dgvInventory.ShowAutoSummary) { dgvInventory.ShowAutoSummary = false; CalculateRowAmount(-1); }
        }

        /// <summary>
        /// Opens the additional-amount (income ledger) entry form as a non-modal MDI child, with
        /// frmSI pointing back to this invoice. A new bill passes the working table dtTemp, while
        /// an edited bill passes its master ID so the saved entries are loaded instead.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!isEdit)
            {
                frmInvAccTransaction fat = new frmInvAccTransaction(dtTemp, false);
                fat.frmSI = this;
                fat.Vtype = "SALES INVOICE";
                fat.LoadIncomeLedgers();
                fat.MdiParent = General.objFrmMain;
                fat.Show();
            }
            else
            {
                frmInvAccTransaction fat = new frmInvAccTransaction(InvTransMasterID);
                fat.frmSI = this;
                fat.Vtype = "SALES INVOICE";
                fat.LoadIncomeLedgers();
                fat.MdiParent = General.objFrmMain;
                fat.Show();
            }
        }

        /// <summary>
        /// Opens a second sales invoice window as the child of the form returned by getChildOf,
        /// with a two-way parent and child link. CloseAfterSave makes that window close once it is
        /// saved. In draft mode it uses the form type this screen started with; otherwise it uses
        /// the current FORMTYPE.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesInvoices objfrmart = null;
                objfrmart = getChildOf(this);
                if (objfrmart != null)
                {
                    string frm = "";
                    if (chkDraftMode.Checked)
                    {
                        frm = InitialFormType;
                    }
                    else
                    {
                        frm = FORMTYPE;
                    }
                    frmSalesInvoices fsi = new frmSalesInvoices("SALES INVOICE", "", frm, "F4", "Sample Invoice");
                    fsi.obParent = objfrmart;
                    objfrmart.obChild = fsi;
                    fsi.CloseAfterSave = true;
                    fsi.Show();
                }
            }
            catch (Exception EX)
            {
            }
        }

        /// <summary>
        /// Loads an order card only when Enter is pressed and the text parses as an integer;
        /// non-numeric input is ignored without a message.
        /// </summary>
        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int OrderCardNo;
                if (int.TryParse(txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }



        /// <summary>
        /// While a transaction is being invoked from elsewhere, the party ledger is left as loaded
        /// rather than reset to the default cash or customer account.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if(!isInvokingTrans)
            SetNewCashAccount();
            // Restaurant businesses start a new bill at the date field; all others start in the
            // item grid.
            if (Settings.MainSettings.BusinessType == "RESTAURANT")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
                // Taking the focus, the grid enters its current cell (.NET raises CellEnter for it; Mono does
                // not), which puts the entry box over it.
                dgvInventory_CellEnter_1(dgvInventory, new DataGridViewCellEventArgs(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex));
            }
            
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ds = new DataSet();
            try
            {
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Shows the tender dialog for inspection only and ignores its outcome; the save path uses
        /// Tender() instead. Both branches first show the grand total on the pole display.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
            {
                General.ShowPoleDisplay("AMNT : " + lblGrandTotal.Text, "");
                if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
                {


                    double SaleAmt = 0;
                    double AdditionalAmt = 0;
                    double RoundAmt = 0;
                    double CouponAmt = 0;

                    AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                    CouponAmt = General.Val(lblCouponAmt.Text);
                    // The multi-payment amount is net minus sales return, plus additional amount
                    // and round-off, minus coupon. Example: 1000 - 100 + 50 + 0.4 - 20 = 930.4.
                    SaleAmt = General.Val(txtNetAmount.Text) - General.Val(txtSRAmount.Text);
                    RoundAmt = General.Val(txtRoundAmt.Text);

                    double MaxTax = 0;
                    // The highest item tax percentage is passed only when tax on bill discount is
                    // enabled, so the dialog can work out tax on any discount it applies;
                    // otherwise it gets 0.
                    if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                    {
                        MaxTax = (double)(double)GetMaxTaxPercInItemList();
                    }

                    // The text boxes, combos and card and UPI grids are passed by ref, so values
                    // entered in the dialog land directly in this form's controls.
                    frmTenderGlobal objfrmTender = new frmTenderGlobal((SaleAmt + AdditionalAmt + RoundAmt - CouponAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, ref dgvBankcard, ref dgvUPI, MaxTax, isEditBill, false);

                    objfrmTender.ShowDialog();
                }
            }
            else
            {
                General.ShowPoleDisplay("AMNT : " + lblGrandTotal.Text, "");
                if (Settings.AccountsSettings.ShowTenderDialogInSales)
                {
                    double SaleAmt = 0;
                    double AdditionalAmt = 0;

                    AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                    // In single-payment mode this button passes only net plus additional amount,
                    // with no sales-return, round-off or coupon adjustment.
                    SaleAmt = General.Val(txtNetAmount.Text);
                    frmTender objfrmTender = new frmTender((SaleAmt + AdditionalAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                    objfrmTender.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns 1 to let the save go on and 0 to stop it. Orders never go through tender. The
        /// dialog appears only when it is enabled in settings and the selected party ledger is a
        /// cash or bank ledger; any other ledger, such as a credit customer, passes straight
        /// through with 1.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
            {
                if (VOUCHERTYPE == "ORDER") return 1;
                bool isAccountUnderCashOrBank = false;
                // Convert.ToInt64 on the selected value assumes a party is selected; the result
                // decides whether a payment dialog makes sense at all.
                isAccountUnderCashOrBank = new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue));
                if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales && isAccountUnderCashOrBank)
                {

                    double SaleAmt = 0;
                    double AdditionalAmt = 0;
                    double RoundAmt = 0;
                    double CouponAmt = 0;
                    AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                    CouponAmt = General.Val(lblCouponAmt.Text);
                    // Same amount rule as the tender button: net - sales return + additional +
                    // round-off - coupon.
                    SaleAmt = General.Val(txtNetAmount.Text) - General.Val(txtSRAmount.Text);
                    RoundAmt = General.Val(txtRoundAmt.Text);

                    double MaxTax = 0;
                    if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                    {
                        MaxTax = (double)(double)GetMaxTaxPercInItemList();
                    }

                    frmTenderGlobal objfrmTender = new frmTenderGlobal((SaleAmt + AdditionalAmt + RoundAmt - CouponAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, ref dgvBankcard, ref dgvUPI, MaxTax, isEditBill, false);

                    DialogResult dlg = objfrmTender.ShowDialog();
                    // The two dialogs report success with different strings: the multi-payment
                    // dialog returns "OK" and the single-payment dialog returns "SUCCESS". Any
                    // other value, including closing the dialog without confirming, blocks the
                    // save.
                    string resultvalue = objfrmTender.ReturnValue1; //values preserved after close
                    if (resultvalue == "OK")
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 1;
                }



            }
            else
            {
                if (VOUCHERTYPE == "ORDER") return 1;
                bool isAccountUnderCashOrBank = false;
                isAccountUnderCashOrBank = new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue));
                if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales && isAccountUnderCashOrBank)
                {
                    double SaleAmt = 0;
                    double AdditionalAmt = 0;
                    double RoundAmt = 0;
                    double CouponAmt = 0;
                    AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                    CouponAmt = General.Val(lblCouponAmt.Text);
                    SaleAmt = General.Val(txtNetAmount.Text) - General.Val(txtSRAmount.Text);
                    RoundAmt = General.Val(txtRoundAmt.Text);

                    double MaxTax = 0;
                    if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                    {
                        MaxTax = (double)(double)GetMaxTaxPercInItemList();
                    }

                    frmTender objfrmTender = new frmTender((SaleAmt + AdditionalAmt + RoundAmt - CouponAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, MaxTax, false, FormCode);

                    DialogResult dlg = objfrmTender.ShowDialog();
                    string resultvalue = objfrmTender.ReturnValue1; //values preserved after close
                    if (resultvalue == "SUCCESS")
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Enter on the salesman box re-runs save when a save is already in progress. Otherwise it
        /// moves on only if a salesman is selected: to the next control when the salesman is held
        /// for later bills, or back to the grid.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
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
                            General.SetFocustoNextControl(e.KeyCode);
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
        /// <summary>
        /// Later assignments override earlier ones, so the order matters. The counter cash ledger
        /// or the warehouse cash ledger is chosen first; then, for three specific database IDs, the
        /// default customer replaces it; finally the default-customer setting replaces it again
        /// unless the user has opted out for this bill.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                // The counter cash ledger is locked except on the modify form. It is unlocked
                // again when shifts are not maintained and the database ID differs from the one
                // listed.
                if (FORMTYPE != "SALESMODIFYFORM") cbParty.Enabled = false;
                if(!General.IsMaintainshift && General.DBID_VALUE!="ZALDENIA"){
                    cbParty.Enabled = true;
                }
            }
            else
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;

            if (General.DBID_VALUE.Trim() == "ALVITOR" || General.DBID_VALUE.Trim() == "GALDATEC" || General.DBID_VALUE.Trim()=="DELIGHT")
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
        }

        /// <summary>
        /// Changing the warehouse reselects its cash ledger, except while a transaction is being
        /// invoked.
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if(!isInvokingTrans)
            SetNewCashAccount();
        }
        /// <summary>
        /// Shows the remaining balance as the grand total less the sales-order advance, cash,
        /// coupon and card amounts. Example: 1000 - 200 - 500 - 0 - 100 = 200. When nothing has
        /// been tendered, the text is cleared but the label's visibility is not changed.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) + ADVANCE_AMT_FROM_SO > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Balance:" + ((((ZenbeVia.General.Val(lblGrandTotal.Text)) - ADVANCE_AMT_FROM_SO) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(lblCouponAmt.Text)) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString(General.GetNumericFormat());
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "", "", "");
        }

        /// <summary>
        /// UndoEditMode runs before the prompt, even if the user then cancels the close. The prompt
        /// appears only when the grand total is positive; answering No cancels the close.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Unsaved data, Yes to confirm", "POS ERP 9.0", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

        /// <summary>
        /// Scrolls one row up and stops at the first row.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, String ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls one row down only while the first displayed row is still before FirstFreeRow, so
        /// the view never moves past the last filled row.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, String ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }





        /// <summary>
        /// Walks the 50 voucher numbers below the current one: starting from 120, it loads vouchers
        /// 70 to 119 in turn, switches each into edit mode and saves it again. The number box ends
        /// on the last voucher processed.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i + "";
                LoadInvTransMaster(false, true, 0, "", "", "");
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// Turns the grid summary on just long enough for one recalculation, then off again, so
        /// later cell edits go back to the guarded CellValueChanged path before the totals are
        /// refreshed.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is set only while the saved rows are copied into the grid; totals are
            // computed after it is cleared.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // Uses the sales order as a template. When it is found, the master ID and edit flag
            // are reset and a new voucher number is taken, so saving creates a new invoice; edit,
            // delete and print are disabled because nothing is saved yet.
            LoadInvTransMaster(false, true, 0, "SOR", txtOrderPrefix.Text, txtOrderVNO.Text);
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, "SQ", txtQuotPrefix.Text, txtQuotVNO.Text);
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        /// <summary>
        /// Refuses a delivery note that the stored procedure reports as already invoiced, and shows
        /// the invoice reference from the first returned row. Otherwise it loads the note as the
        /// template for a new invoice.
        /// </summary>
        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            Object[,] allParams = { 
                     {
                     "@RefNo",
                     txtDeliveryVNO.Text
                     },
                 {
                     "@BranchID",
                     General.BRANCHID
                     },
                 {
                     "@CMPID",ZenbeVia.General.COMPANYID}
                 };

            ds = ZenbeVia.DB.ExecuteQuery_SP("USP_CHECK_DELIVERYNOTEINVOICE", allParams);
            if (ds.Tables[0].Rows.Count > 0)
            {
                General.ShowMessageBox("This Receipt Note already invoiced :" + ds.Tables[0].Rows[0]["VOUCHERREFNO"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                txtDeliveryQuotVNO.Text = "";
                LoadInvTransMaster(false, true, 0, "GoodsDelivery", txtDeliveryPrefix.Text, txtDeliveryVNO.Text);
                // Stock updating is turned off for this invoice whenever the load put at least one
                // line in the grid.
                if (dgvInventory.FirstFreeRow > 0)
                    AllowStockUpdate = false;
                pnlLoadVoucher.Visible = false;
                if (InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    // The delivery number is kept as both the reference and the delivery number
                    // before the master ID is cleared, so the new invoice still records its
                    // source.
                    txtRefNumber.Text=txtDeliveryNo.Text = txtDeliveryVNO.Text;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the load-voucher panel and brings it in front of the grid when it opens.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }

        private void txtOrderCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Derives the discount amount from the percentage of the net amount, rounded to the
        /// configured decimal places. Example: net 2000 at 5 percent gives 100. Tax on discount is
        /// zeroed first so CalculateTaxOnDiscount starts from a clean value.
        /// </summary>
        private void txtBillDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double NetAmount = General.Val(txtNetAmount.Text);
            double Percentage = General.Val(txtBillDiscPerc.Text);
            txtTaxOnDisc.Text = "0";
            try
            {
                double calc = (double)NetAmount * (double)Percentage / 100;
                txtBillDiscount.Text = calc.ToString("N" + ZenbeVia.Settings.MainSettings.decimalPoints);
                CalculateTaxOnDiscount();
                CalculateTotal();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Converts a typed discount amount back into a percentage of the grid's GROSSAMT summary.
        /// Example: 100 on a gross of 2000 gives 5. A zero gross gives 0 instead of dividing by
        /// zero. Totals are recalculated even if this conversion throws.
        /// </summary>
        public void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double BillDiscAmount = General.Val(dgvInventory.GetSummaryValue("GROSSAMT"));
                double DiscAmount = General.Val(txtBillDiscount.Text);
                double BillTotal;
                if (BillDiscAmount != 0)
                {
                    BillTotal = (double)DiscAmount / (double)BillDiscAmount * 100;
                }
                else
                {
                    BillTotal = 0;
                }
                if (DiscAmount == 0) txtTaxOnDisc.Text = "0";
                txtBillDiscPerc.Text = BillTotal.ToString();
                CalculateTaxOnDiscount();
            }
            catch (Exception ex) { }

            CalculateTotal();
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }









    }
}
