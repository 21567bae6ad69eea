/*
 * Runs the tender, bill-discount, party-ledger and voucher-loading parts of the delivery challan
 * form. Enter-key handlers move focus across the entry fields or start a save. SetNewCashAccount
 * picks the party ledger from the counter, warehouse and default-customer settings when a new bill
 * starts or the warehouse changes. Tender decides whether a save may continue, passing controls by
 * reference so the dialog writes its values back into this form. Orders, quotations and deliveries
 * are loaded through LoadInvTransMaster and then become a new unsaved voucher: the master id is
 * cleared and the next voucher number is fetched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the income ledger entry window as an MDI child, with frmobj pointing back to this
        /// form. A new bill passes the in-memory dtTemp table, while a bill in edit mode passes its
        /// saved InvTransMasterID so the window works from the stored voucher.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!this.isEdit) {
                frmInvAccTransaction frmInvAccTransaction = new frmInvAccTransaction(dtTemp, false);
                frmInvAccTransaction.frmobj = this;
                frmInvAccTransaction.Vtype = ("Income");
                frmInvAccTransaction.LoadIncomeLedgers();
                frmInvAccTransaction.MdiParent = General.objFrmMain;
                frmInvAccTransaction.Show();
            }
            else {
                frmInvAccTransaction frmInvAccTransaction = new frmInvAccTransaction(this.InvTransMasterID);
                frmInvAccTransaction.frmobj = this;
                frmInvAccTransaction.Vtype = ("Income");
                frmInvAccTransaction.LoadIncomeLedgers();
                frmInvAccTransaction.MdiParent = General.objFrmMain;
                frmInvAccTransaction.Show();
            }
        }
        /// <summary>
        /// Opens a second instance of this form in GLOBSALORDER sales-order mode, set to close
        /// after saving. It is linked both ways to the form returned by getChildOf through obParent
        /// and obChild. Nothing opens when getChildOf returns null, and any exception is swallowed
        /// without a message.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try {
                frmDeliveryChallanGlobal frmDeliveryChallanGlobal = null;
                frmDeliveryChallanGlobal = getChildOf(this);
                
                if (frmDeliveryChallanGlobal != null)
                {
                    frmDeliveryChallanGlobal frmDeliveryChallanGlobal2 = new frmDeliveryChallanGlobal("GLOBSALORDER", "", this.FORMTYPE, "SO", "SO");
                    frmDeliveryChallanGlobal2.obParent = frmDeliveryChallanGlobal;
                    frmDeliveryChallanGlobal.obChild = frmDeliveryChallanGlobal2;
                    frmDeliveryChallanGlobal2.CloseAfterSave = true;
                    frmDeliveryChallanGlobal2.Show();
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void txtOrderCardNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The database id text is put in front of the typed number before the conversion;
                // a result that is not a number fitting in an int loads nothing.
                int cardno;
                // When DBID_VALUE holds text such as "FYM", one of the values SetNewCashAccount
                // checks for, the joined string never parses and Enter loads nothing.
                if (!int.TryParse(General.DBID_VALUE + this.txtOrderCardNo.Text, out cardno)) return;
                this.LoadOrderCardNo(cardno);
            }
        }
        /// <summary>
        /// Resets the party ledger unless a transaction is being invoked, so a loaded party is
        /// kept. The date picker gets focus for the RETAIL business type, and the inventory grid
        /// gets it otherwise.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!this.isInvokingTrans) this.SetNewCashAccount();
            if (ZenbeVia.Settings.MainSettings.BusinessType == "RETAIL")
            {
                this.dtpTransDate.Focus();
                return;
            }
            this.dgvInventory.Focus();
        }
        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet dataSet = new DataSet();
            try
            {
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// The tender dialog here works from the net amount plus the additional amount. For
        /// example, net 950 and additional 50 are passed as "1000". The discount, cash, card and
        /// party controls go by ref, so the dialog fills them in directly.
        /// </summary>
        private void btnTender_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay("Grand Total : " + this.lblGrandTotal.Text, "");
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double num = 0.0;
                double num2 = 0.0;
                num2 = ZenbeVia.General.Val(this.txtAdditionalAmount.Text);
                num = ZenbeVia.General.Val(this.txtNetAmount.Text);
                frmTenderGlobal frmTenderGlobal = new frmTenderGlobal((num + num2).ToString(), ref this.txtBillDiscount, ref this.txtCashRcvd, ref this.txtCardAmt, ref this.cbParty, false);
                frmTenderGlobal.ShowDialog();
            }
        }
        /// <summary>
        /// Returns 1 to let a save continue and 0 to stop it. MANUFACTURING vouchers never see the
        /// dialog. The dialog is also skipped, and 1 returned, when the setting is off or the party
        /// ledger is not under cash or bank.
        /// </summary>
        private int Tender()
        {
            if (this.VOUCHERTYPE == "MANUFACTURING")
            {
                return 1;
            }
            else if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales && new AccountLedgers().CheckIsLedgerUnderCashOrBank(System.Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                double num = 0.0;
                double num2 = 0.0;
                double num3 = 0.0;
                double couponAmt = 0.0;

                num2 = ZenbeVia.General.Val(this.txtAdditionalAmount.Text);
                couponAmt = ZenbeVia.General.Val(this.lblCouponAmt.Text);

                // The sales-return amount is taken off the net amount before the other adjustments
                // are applied.
                num = ZenbeVia.General.Val(this.txtNetAmount.Text) - ZenbeVia.General.Val(this.txtSRAmount.Text);
                num3 = ZenbeVia.General.Val(this.txtRoundAmt.Text);
                double num7 = 0.0;
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    // Only when tax on bill discount is enabled does the dialog get the highest
                    // tax percent among the item rows; otherwise it gets 0.
                    num7 = (double)this.GetMaxTaxPercInItemList();
                }
                // The amount due is net minus sales return, plus additional and round-off amounts,
                // minus coupon. For example, net 1000, return 100, additional 50, round -0.5 and
                // coupon 20 give "929.5".
                frmTender frmTender = new frmTender((num + num2 + num3 - couponAmt).ToString(), ref this.txtBillDiscount, ref this.txtCashRcvd, ref this.txtCardAmt, ref this.cbParty, ref this.cbBankAccount, ref this.txtTaxOnDisc, num7, false, "");
                DialogResult dialogResult = frmTender.ShowDialog();
                // The decision rests on ReturnValue1; the DialogResult from ShowDialog is not
                // consulted.
                string text = frmTender.ReturnValue1;
                // Only the "SUCCESS" result (the dialog's Apply completed) lets the save go on; any other way of closing
                // the dialog returns 0 and the caller is left to stop.
                if (text == "SUCCESS")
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
        /// <summary>
        /// When IsSaveClicked is set, Enter saves straight away. Otherwise, with a salesman
        /// selected, Enter moves to the next control if the salesman is held, or to the inventory
        /// grid if not. With no selection, Enter does nothing.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.IsSaveClicked)
                {
                    this.btnSave_Click(null, null);
                    return;
                }
                if (this.cbSalesMan.SelectedIndex > -1)
                {
                    if (this.chkHoldSalesman.Checked)
                    {
                        General.SetFocustoNextControl(e.KeyCode);
                        return;
                    }
                    this.dgvInventory.Focus();
                }
            }
        }
        /// <summary>
        /// The address, mobile and reference boxes form an Enter-key chain, each passing focus to
        /// the next.
        /// </summary>
        private void txtAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMobileNo.Focus();
            }
        }
        private void txtMobileNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtRefNumber.Focus();
            }
        }
        private void counterCombo1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void cbCounter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The assignments run in sequence, so each later one overrides the earlier ones. The
        /// counter's cash ledger wins only when its id is above zero and sales counters are
        /// allowed; otherwise the warehouse's cash ledger is used.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0L && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                this.cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                // The party box is locked for form types other than RT, but the next check unlocks
                // it again unless shifts are maintained. The lock therefore holds only in shift
                // mode.
                if (this.FORMTYPE != "RT") this.cbParty.Enabled = false;
                if (!ZenbeVia.General.IsMaintainshift)
                {
                    this.cbParty.Enabled = true;
                }
            }
            else
            {
                this.cbParty.SelectedValue = this.cbWarehouse.CashLedgerID;
            }
            // For these three database ids, the default customer replaces whichever cash ledger
            // was chosen above.
            if ((General.DBID_VALUE.Trim() == "Daytoday" || General.DBID_VALUE.Trim() == "FYM") || General.DBID_VALUE.Trim() == "GLOBSALORDER")
            {
                this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID; 
            }
            // The default-customer setting overrides everything above unless the user ticked the
            // box asking not to set it.
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!this.chkNotSetDefaultCustomer.Checked)
                {
                    this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
        }
        private void cbWarehouse_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            // Skipped while a transaction is being invoked, so the party that came with the loaded
            // voucher is not replaced.
            if (!this.isInvokingTrans) this.SetNewCashAccount();
        }
        private void txtCashRcvd_TextChanged(object sender, System.EventArgs e)
        {
            // The balance shows once cash, card and sales-order advance together exceed zero. At
            // zero the label keeps its visibility and only loses its text.
            if ((ZenbeVia.General.Val(this.txtCashRcvd.Text)) + (ZenbeVia.General.Val(this.txtCardAmt.Text)) + ADVANCE_AMT_FROM_SO> 0)
            {
                this.lblBillBalance.Visible = true;
                // Balance is the grand total minus advance, cash, coupon and card. For example,
                // 1000 - 200 - 500 - 0 - 100 shows 200.
                this.lblBillBalance.Text = "Bill Balance : " + (ZenbeVia.General.Val(this.lblGrandTotal.Text) - this.ADVANCE_AMT_FROM_SO - ZenbeVia.General.Val(this.txtCashRcvd.Text) - ZenbeVia.General.Val(this.lblCouponAmt.Text) - ZenbeVia.General.Val(this.txtCardAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                return;
            }
            this.lblBillBalance.Text = "";
        }
        private void btnMannaulInvNumber_Click(object sender, System.EventArgs e)
        {
            this.LoadInvTransMaster(true, true, 0L, "", "", "", null, 0L, "");
        }
        private void frmGlobalSalesinvoices_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Edit mode is undone before the prompt, even when the close is later cancelled.
            this.UndoEditMode();
            // Only asks when the grand total is above zero; choosing No cancels the close, and Yes
            // saves before the form closes.
            if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0.0) if (System.Windows.Forms.MessageBox.Show("Do you want to save and Exit ?", ZenbeVia.General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.btnSave_Click(null, null);
                }
                else
                {
                    e.Cancel = true;
                }
        }
        private void cbProductUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row only while the first displayed row is above 0, which keeps the
            // index from going negative.
            if (this.dgvInventory.FirstDisplayedScrollingRowIndex > 0) this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first free row lies below the first displayed
            // row.
            if (this.dgvInventory.FirstFreeRow > this.dgvInventory.FirstDisplayedScrollingRowIndex) this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        private void dgvProduct_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Loads the voucher numbered 50 below the current one, puts it in edit mode, enables Save
        /// for users with add right, and saves it. The loop bound is read again from txtVrNumber on
        /// each pass, and that box is set to the loop index. Further passes therefore depend on
        /// what LoadInvTransMaster leaves in it. Text that is not a number makes Convert.ToInt32
        /// throw.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            for (int i = System.Convert.ToInt32(this.txtVrNumber.Text) - 50; i < System.Convert.ToInt32(this.txtVrNumber.Text); i++)
            {
                this.txtVrNumber.Text = i.ToString();
                this.LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L, "");
                this.isEdit = true;
                this.EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) this.btnSave.Enabled = true;
                this.btnSave_Click(null, null);
            }
        }
        private void chkAutoCalculation_CheckedChanged(object sender, System.EventArgs e)
        {
            // Auto summary is switched on only long enough to compute the grid summaries, then
            // hidden again before the totals are recalculated.
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            this.CalculateTotal();
        }
        private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // IsLoading is true only while the saved rows are written into the grid. Row amounts
            // and totals are recalculated after that, not during it.
            this.IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvInventory);
            this.IsLoading = false;
            this.CalculateRowAmount(-1);
            this.CalculateTotal();
            this.txtData.Visible = false;
        }
        private void btnLoadOrder_Click(object sender, System.EventArgs e)
        {
            // Loads a sales order by prefix and number as the base for a new voucher. If it is
            // found, clearing InvTransMasterID and isEdit makes the next save create a record
            // rather than update the order. Edit, Delete and Print stay off, and a fresh voucher
            // number is taken.
            LoadInvTransMaster(false, true, 0L, "SO", txtOrderPrefix.Text, txtOrderVNO.Text, null, 0L, cborder.Text);
            if (InvTransMasterID > 0L)
            {
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                InvTransMasterID = 0L;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
            pnlLoadVoucher.Visible = false;
        }
        private void btnLoadQuot_Click(object sender, System.EventArgs e)
        {
            // Loads a quotation the same way as an order. The panel is hidden before the found
            // check, so it closes even when nothing loads.
            this.LoadInvTransMaster(false, true, 0L, "QT", this.txtQuotPrefix.Text, this.txtQuotVNO.Text, null, 0L, this.cbqutaion.Text);
            this.pnlLoadVoucher.Visible = false;
            if (InvTransMasterID  > 0L)
            {
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                InvTransMasterID = 0L;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }
        private void btnLoadDelivery_Click(object sender, System.EventArgs e)
        {
            DataSet dataSet = new DataSet();
            object[,] parameters = new object[,]
            {
                {
                    "LastDebetedBillnumber",
                    this.txtDeliveryVNO.Text
                },
                {
                    "BRANCHID",
                    General.BRANCHID
                },
                {
                    "VOUCHERTYPE",
                    "SO"
                }
            };
            // Any row returned means an invoice already exists for this delivery number and
            // branch. Its VoucherNo is shown and nothing is loaded.
            dataSet = DB.ExecuteQuery_SP("spValidateSalesOrderToInvoice", parameters);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                ZenbeVia.General.ShowMessageBox("Invoice Already Created. SalesInvoiceNo :" + dataSet.Tables[0].Rows[0]["VoucherNo"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                this.txtestimateVno.Text = "";
                this.LoadInvTransMaster(false, true, 0L, "SO", this.txtDeliveryPrefix.Text, this.txtDeliveryVNO.Text, null, 0L, this.cbdelivery.Text);
                // A delivery that brings rows into the grid turns off AllowStockUpdate.
                if (this.dgvInventory.FirstFreeRow > 0) this.AllowStockUpdate = false;
                this.pnlLoadVoucher.Visible = false;
                if (InvTransMasterID > 0L)
                {
                    if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    // The delivery number is copied into the reference and delivery fields before
                    // the master id is cleared for the new voucher.
                    this.txtRefNumber.Text = this.txtDeliveryNo.Text = this.txtDeliveryVNO.Text;
                    InvTransMasterID = 0L;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
            }
        }
        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // BringToFront keeps the panel from being hidden behind the other controls when it is
            // shown.
            this.pnlLoadVoucher.Visible = !this.pnlLoadVoucher.Visible;
            if (this.pnlLoadVoucher.Visible) this.pnlLoadVoucher.BringToFront();
        }
        private void btnHide_Click(object sender, System.EventArgs e)
        {
            this.pnlLoadVoucher.Visible = false;
        }
        private void txtOrderCardNo_TextChanged(object sender, System.EventArgs e)
        {
        }
        private void txtBillDiscPerc_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            double num = ZenbeVia.General.Val(this.txtNetAmount.Text);
            double num2 = ZenbeVia.General.Val(this.txtBillDiscPerc.Text);
            try
            {
                // Discount amount is the net amount times the percent. For example, 2000 at 5
                // percent gives 100.0000, written with four decimals. Any exception skips
                // CalculateTotal.
                double num3 = num * num2 / 100.0;
                this.txtBillDiscount.Text = num3.ToString("f4");
                this.CalculateTotal();
            }
            catch (System.Exception)
            {
            }
        }
        public void txtBillDiscount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The base here is the grid's Amount summary, while txtBillDiscPerc_KeyUp uses
                // txtNetAmount. When those totals differ, the two directions do not give back each
                // other's value.
                double num = ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("Amount"));
                double num2 = ZenbeVia.General.Val(this.txtBillDiscount.Text);
                double num3;
                // A zero base gives 0 percent rather than dividing by zero. For example, 100 on
                // 2000 gives 5.
                if (num != 0.0)
                {
                    num3 = num2 / num * 100.0;
                }
                else
                {
                    num3 = 0.0;
                }
                this.txtBillDiscPerc.Text = num3.ToString();
            }
            catch (System.Exception)
            {
            }
            // CalculateTotal sits outside the try, so totals are recalculated even after an
            // exception.
            this.CalculateTotal();
        }
        private void txtBillDiscPerc_TextChanged(object sender, System.EventArgs e)
        {
        }
    }
}
