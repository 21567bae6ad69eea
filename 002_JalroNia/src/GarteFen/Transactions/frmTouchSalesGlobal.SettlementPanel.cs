/*
 * Runs the settlement side of the touch-sales form, where the cashier records cash, card and UPI
 * payments as rows in dgvSettlement and then applies them and saves the bill. Every payment row
 * goes through AddtoDgvSettlement, which merges it into an existing row or appends a new one,
 * keeps the dgvSettlementRowIndex counter in step and recalculates the grid total. The card and
 * UPI panels load a data set into the shared UPIs field and build one button per row with
 * SetButtonsToPanel. Clicking one of those buttons stores the ledger ids that the apply step later
 * passes on. Sub-panels are shown by bringing them to the front, and hiding the payment panel
 * resets the grid, the counter and the amounts together.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;



using System.Data;









using CydaVo.Masters;
using System.IO;
using System.Web.Script.Serialization;



namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region "Private Function"
        /// <summary>
        /// Adds or updates one settlement row, keyed by description plus type. With CheckFlag
        /// false, the search is skipped and a new row is always appended. Columns hold: 0 serial, 1
        /// description, 2 amount, 3 type, 4 ledger id, 5 payment type id, 6 pay mode, 7
        /// ADD_SETTLEMENT.
        /// </summary>
        private void AddtoDgvSettlement(string Description, string PayMode, double Amt, string type, bool CheckFlag = true, long LedgerId = 0, long PaymentTypeID = 0)
        {
            try
            {
                // A zero amount never creates or changes a row, so the later zero check inside the
                // loop is never reached.
                if (Amt == 0) return;

                bool Added = false;

                //Check existing
                if (CheckFlag)
                {
                    // Only the first dgvSettlementRowIndex rows are searched, so the counter must
                    // match the number of rows in the grid.
                    for (int Idx = 0; Idx < dgvSettlementRowIndex; Idx++)
                    {
                        DataGridViewRow Row = dgvSettlement.Rows[Idx];

                        // Reading a cell with a null value through ToString throws here, and the
                        // catch below turns that into a message box.
                        if (Row.Cells[1].Value.ToString() == Description && Row.Cells[3].Value.ToString() == type)
                        {
                            Added = true;

                            // Rows typed exactly "Cash" or "Card" are overwritten, and every other
                            // type accumulates. For example, a non-cash row holding 50 that
                            // receives 20 becomes 70, while a "Card" row holding 50 that receives
                            // 20 becomes 20.
                            if (type == "Cash" || type == "Card")
                            {
                                Row.Cells[2].Value = Amt.ToString(DecimalPoints);

                                if (Amt == 0)
                                {
                                    dgvSettlement.Rows.RemoveAt(Idx);
                                    dgvSettlementRowIndex--;
                                }
                            }
                            else
                            {
                                double ExistingValue = General.Val(Row.Cells[2].Value.ToString());
                                Row.Cells[2].Value = (ExistingValue + Amt).ToString(DecimalPoints);
                            }

                            // Only the first matching row is updated.
                            break;
                        }
                    }
                }

                if (!Added)
                {
                    DataGridViewRow Row = dgvSettlement.Rows[dgvSettlement.Rows.Add()];
                    Row.Height = 45;
                    // The serial number is the counter plus one, so the first row added after a
                    // reset shows "1".
                    Row.Cells[0].Value = (dgvSettlementRowIndex + 1).ToString();
                    Row.Cells[1].Value = Description;
                    Row.Cells[2].Value = Amt.ToString(DecimalPoints);
                    Row.Cells[3].Value = type;
                    Row.Cells[4].Value = LedgerId;
                    Row.Cells[5].Value = PaymentTypeID;
                    Row.Cells[6].Value = PayMode;
                    Row.Cells[7].Value = ADD_SETTLEMENT;
                    dgvSettlementRowIndex++;
                }
                // Runs after every add or update, so the total label always reflects the change.
                CalculateSettlementGridTotal();

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Creates a 120x60 button for row i of UPIs and places it by flowing left to right after
        /// ActiveButton, which must be the button made for row i-1. Callers therefore reset
        /// ActiveButton, clear the panel and call this with i = 0, 1, 2 and so on. When it returns,
        /// ActiveButton is the new button.
        /// </summary>
        private void SetButtonsToPanel(ZenbeVia.Windows.Forms.Panel pnl, int i)
        {

            try
            {
                int BW = 120;
                int BH = 60;
                int SPACE = 3;

                ZenbeVia.Windows.Forms.Button btn = new ZenbeVia.Windows.Forms.Button();

                pnl.Controls.Add(btn);
                btn.Text = UPIs.Tables[0].Rows[i]["Description"].ToString();
                btn.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
                btn.ForeColor = System.Drawing.Color.White;
                // The button's Tag holds the account number, and its Text (the description) is
                // what the click handlers use to find the row again.
                btn.Tag = UPIs.Tables[0].Rows[i]["BankAccountNo"].ToString();
                btn.Width = BW;
                btn.Height = BH;
                btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btn.BackColor = System.Drawing.Color.FromArgb(0, 50, 93);
                if (i == 0)
                {
                    btn.Left = SPACE;
                    btn.Top = 0;
                }
                else
                {
                    // Packs buttons into rows across the panel. With a panel 400 wide, the buttons
                    // land at Left 3, 126 and 249, because each step adds 120 + 3. For a fourth
                    // button, 369 + 123 = 492 is not under 400, so it wraps to Left 3 and Top 63.
                    if (ActiveButton.Right + (BW + SPACE) < pnl.Width)
                    {
                        btn.Top = ActiveButton.Top;
                        btn.Left = ActiveButton.Right + SPACE;
                    }
                    else
                    {
                        btn.Top = ActiveButton.Bottom + SPACE;
                        btn.Left = SPACE;
                    }
                }

                btn.Visible = true;
                btn.BringToFront();
                ActiveButton = btn;

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion

        #region "Payment Events"
        private void btnDetiels_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(pnldetailes);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSettCash_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(pnlsettcash);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSetUPI_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(pnlSetUPI);
                // Clearing ActiveButton and the old buttons lets SetButtonsToPanel start a fresh
                // layout from row 0.
                ActiveButton = null;
                pnlUPIin.Controls.Clear();
                txtUPIAmt.Text = lblPaymentBalance.Text;
                lblUPIname.Text = AccountsSettings.DefaultUPIAccount;
                CydaVo.Masters.UPI upi = new CydaVo.Masters.UPI();
                // Replaces the shared UPIs table. Whichever panel was opened last, UPI or bank
                // cards, decides the table that the click handlers search.
                UPIs = upi.LoadUPI();

                if (UPIs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < UPIs.Tables[0].Rows.Count; i++)
                    {
                        SetButtonsToPanel(pnlUPIin, i);

                        // ActiveButton is the button SetButtonsToPanel just created, so each UPI
                        // button gets the UPI click handler.
                        ActiveButton.Click += ActivepnlUPIButton_Click;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Selects a bank card button and finds its UPIs row by matching Description to the button
        /// text. UPILedgerID takes that row's LedgerId, or 0 when nothing matches. PaymentTypeIDS
        /// takes the combo's ledger when chkfnlLedger is checked and the row's LedgerId otherwise.
        /// Any failure is discarded silently.
        /// </summary>
        private void ActivateCardBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;
                lblBankacard.Text = ActiveButton.Text;
                var row = UPIs.Tables[0].AsEnumerable().FirstOrDefault(r => r.Field<string>("Description") == ActiveButton.Text);
                UPILedgerID = row != null ? Convert.ToInt64(row["LedgerId"]) : 0;
                PaymentTypeIDS = chkfnlLedger.Checked ? Convert.ToInt64(cbAccledger.SelectedValue) : (row != null ? row.Field<int>("LedgerId") : 0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the denomination stored in the button's Tag to the running quick-cash total.
        /// </summary>
        private void AddCashBtnClick(ZenbeVia.Windows.Forms.Button Btn)
        {
            try
            {
                totalQuickCash.Text = (General.Val(totalQuickCash.Text) + General.Val(Btn.Tag)).ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void SetCashApplyed()
        {
            try
            {
                // Posts the quick-cash figure as a Cash row under "Cash " plus the typed
                // description. Because Cash rows replace rather than add, the amount already on a
                // matching row is added in first, so a second press with the same description sums.
                double existingCash = dgvSettlement.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[1].Value) == "Cash " + txtcashdescrption.Text && Convert.ToString(r.Cells[3].Value) == LEDGERTYPE_CASH).Sum(r => General.Val(Convert.ToString(r.Cells[2].Value)));
                AddtoDgvSettlement("Cash " + txtcashdescrption.Text, SETTLEMENT_CASH, General.Val(totalQuickCash.Text) + existingCash, LEDGERTYPE_CASH, true, Convert.ToInt64(cbParty.SelectedValue), 0);
                
                txtcashdescrption.Text = "";
                // Resetting the quick-cash total stops the next press from counting this amount
                // twice.
                totalQuickCash.Text = "0.0";
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Each denomination press posts at once. For example, pressing 500 and then 200 with no
        /// description gives a "Cash " row of 500, then existingCash 500 plus 200 makes it 700.
        /// </summary>
        private void btnS500_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS500);
            SetCashApplyed();
        }
        private void btnS200_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS200);
            SetCashApplyed();
        }
        private void btnS100_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS100);
            SetCashApplyed();
        }

        private void btnS50_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS50);
            SetCashApplyed();
        }

        private void btnS20_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS20);
            SetCashApplyed();
        }

        private void btnS10_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS10);
            SetCashApplyed();
        }

        private void btnS5_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS5);
            SetCashApplyed();
        }

        private void btnS2_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS2);
            SetCashApplyed();
        }

        private void btnS1_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS1);
            SetCashApplyed();
        }
        private void btnPaymentDiscPerc_Click(object sender, EventArgs e)
        {
            try
            {
                double discPer = General.Val(txtPaymentDiscPerc.Text);
                double amount = General.Val(lblPaymentNetAmt.Text);
                // Converts the percentage to an amount of the net figure. For example, 10 percent
                // of 250 gives 25.
                double Value = discPer * amount / 100;
                txtPaymentDisc.Text = Value.ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the privilege-card panel over the payment panel's position on the Coupons tab.
        /// </summary>
        private void btnCouponAdd_Click(object sender, EventArgs e)
        {
            pnlPrevilageCard.Visible = true;
            pnlPrevilageCard.Location = pnlPayment.Location;
            tabPrevilage_Coupon.SelectTab(tabCoupons);
        }

        private void btnPrevilageCard_Click(object sender, EventArgs e)
        {
            pnlPrevilageCard.Visible = true;
            pnlPrevilageCard.Location = pnlPayment.Location;
            tabPrevilage_Coupon.SelectTab(tabPrevilageCard);
        }

        private void btnLoadOrderOfSameTable_Click(object sender, EventArgs e)
        {
            // Appends the table and seat's existing order lines starting at the first free item
            // row. The payment panel is then hidden and shown again, and the button is disabled so
            // the same order cannot be loaded twice.
            loadInvTransactionDetailsByTableNumberAndSeatNumber(txtTableNoTbBill.Text, txtSeatNo.Text, dgvItems.FirstFreeRow);
            pnlPayment.Visible = false;
            ShowPaymentPanel();
            btnLoadOrderOfSameTable.Enabled = false;
        }

        /// <summary>
        /// Leaves the payment panel and discards every settlement entered. The grid and
        /// dgvSettlementRowIndex are reset together so AddtoDgvSettlement's search stays aligned.
        /// Cash, card, UPI and tip-side amounts go back to zero before CalculateTotal runs.
        /// </summary>
        private void btnHidePaymentPanel_Click(object sender, EventArgs e)
        {
            pnlPayment.Visible = false;
            pnlItem.Enabled = pnlGroup.Enabled = true;

            txtPaymentCardAmt.Text = txtPaymentCashRcvd.Text = "0.0";
            IsReturnFromPaymentPanel = false;

            pnlPrevilageCard.Visible = false;
            dgvSettlementRowIndex = 0;
            dgvSettlement.Rows.Clear();
            dgvSettlement.ClearGridView();
            lblTotalSettlement.Text = "0.0";

            txtAmtCard.Text = txtUPIAmt.Text = "0.0";
            TotcashAmt = TotcardAmt = cardOnly = UPIOnly = 0;
            txtcashdescrption.Text = txtBankcardDescb.Text = "";
            txtCashRcvd.Text = txtCardAmt.Text = "0.0";
            CalculateTotal();

            if (chkLargeView.Checked) pnlNumbers.Visible = false;
        }

        /// <summary>
        /// Applies the payment. In order, it checks supervisor approval when a bill discount is
        /// present, posts any final cash amount, rejects a card amount larger than what is still
        /// owed, and saves once nothing remains or pay-later is checked. Exceptions are discarded
        /// silently.
        /// </summary>
        private void btnApplyPayments_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPaymentCardAmt.Text == "") txtPaymentCardAmt.Text = "0.0";
                if (txtPaymentCashRcvd.Text == "") txtPaymentCashRcvd.Text = "0.0";

                #region Supervisor Permission
                // Approval is needed only when a supervisor password is configured and the bill
                // discount is above 0. A failed login leaves the payment unapplied.
                if (AccountsSettings.SupervisorPassword != "" && General.Val(txtBillDisc.Text) > 0)
                {
                    General.ShowMessageBox("Loging to Supervisor", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    frmModificationDetails frm = new frmModificationDetails(this, ref txtRemarks);
                    frm.ShowDialog();

                    if (!IsAuthorisedtoModify) return;

                }
                #endregion Supervisor Permission

                if (General.Val(txtfnlCashAmt.Text) > 0)
                {
                    AddtoDgvSettlement("Final Cash Amount", SETTLEMENT_CASH, General.Val(txtfnlCashAmt.Text), LEDGERTYPE_CASH, true, Convert.ToInt64(cbParty.SelectedValue), 0);
                    txtfnlCashAmt.Text = lblPaymentBalance.Text;
                }

                // Owed before card equals net minus coupon minus redeemed minus cash received. For
                // example, 1000 - 100 - 0 - 600 = 300, so a card amount of 350 is refused.
                float balance = (float)(General.Val(lblPaymentNet.Text) -
                                        General.Val(txtCouponAmount.Text) -
                                        General.Val(txtRedeeemAmt.Text) -
                                        General.Val(txtCashRcvd.Text));
                float card = (float)General.Val(txtCardAmt.Text);

                if (card > balance && card > 0)
                {
                    General.ShowMessageBox("Alert: Card amount exceed balance amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // IsReturnFromPaymentPanel is set before btnSave_Click so the save runs knowing it
                // came from this panel.
                if (General.Val(lblPaymentBalance.Text) <= 0 || chkPayLater.Checked)
                {
                    General.ShowPoleDisplay("Net--" + txtGrandtotal.Text, "Recv--" + txtAmtBalanceTbBill.Text);
                    IsReturnFromPaymentPanel = true;
                    btnSave_Click(null, null);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The tip dialog's values are read back through General.Cash_TIP and General.Card_TIP.
        /// Those are then zeroed so a later read starts from 0.
        /// </summary>
        private void btnTip_Click(object sender, EventArgs e)
        {
            frmTipEntry frmTip = new frmTipEntry(ref cash_tip, ref card_tip);
            frmTip.ShowDialog();
            cash_tip = General.Cash_TIP;
            card_tip = General.Card_TIP;
            General.Cash_TIP = General.Card_TIP = 0;
        }

        private void chkPrintSettlement_CheckedChanged(object sender, EventArgs e)
        {
            // Overwrites printsettlement.dat under the Data folder with the single word True or
            // False.
            System.IO.StreamWriter sWriter = new System.IO.StreamWriter(AppSettings.PathVariables["ONLINEHOUSEPATH"] + "Data\\printsettlement.dat");

            sWriter.WriteLine(chkPrintSettlement.Checked);

            sWriter.Close();
        }

        private void btnTable_Click(object sender, EventArgs e)
        {
            // The table dialog fills the table and seat boxes directly, because they are passed by
            // ref.
            frmTableView frmTableSelection = new frmTableView(ref txtTableNoTbBill, ref txtSeatNo, AppSettings.ScreenLayout);
            frmTableSelection.ShowDialog();
        }


        private void txtPaymentDisc_TextChanged(object sender, EventArgs e)
        {
            CalcuclateBal();
        }

        #region -=[ Multiple Item Select Events]=-----------------------
        private void dgvSettlement_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row and column index -1 mean a header click, so header clicks are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex >= 0)
                {
                    if (dgvSettlement.Columns[e.ColumnIndex].Name == "ColCancel")
                    {
                        // Deleting through the cancel column keeps the counter and the total in
                        // step with the grid.
                        dgvSettlement.Rows.RemoveAt(e.RowIndex);
                        dgvSettlementRowIndex--;
                        CalculateSettlementGridTotal();
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion -=[ Multiple Item Select Events]=-----------------------

        private void txtPaymentCouponAmount_TextChanged(object sender, EventArgs e)
        {
            CalcuclateBal();
        }

        private void txtAmtBalanceTbBill_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric text throws here, and the empty catch ignores it. Zero or a
                // negative balance brings the details panel forward while the payment panel is
                // open.
                double Value = Convert.ToDouble(txtAmtBalanceTbBill.Text);

                if (Value == 0 || Value <= 0)
                {
                    if (pnlPayment.Visible)
                    {

                        EnableSettlemntpanel(pnldetailes);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pressing Enter posts the typed final cash and refills the box with the balance that
        /// remains. When nothing remains, the payment is applied automatically; otherwise focus
        /// moves to the card amount.
        /// </summary>
        private void txtfnlCashAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (General.Val(lblPaymentBalance.Text) > 0)
                {
                    AddtoDgvSettlement("Final Cash Amount", SETTLEMENT_CASH, General.Val(txtfnlCashAmt.Text), LEDGERTYPE_CASH, true, Convert.ToInt64(cbParty.SelectedValue), 0);
                    txtfnlCashAmt.Text = lblPaymentBalance.Text;

                    if (General.Val(txtfnlCashAmt.Text) <= 0)
                    {
                        btnApplyPayments_Click(null, null);
                    }
                    else
                    {
                        txtPaymentCardAmt.Focus();
                    }
                }
            }
        }

        private void chkPayLater_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Pay later zeroes the final cash, so btnApplyPayments_Click posts no cash row.
                txtfnlCashAmt.Text = chkPayLater.Checked ? "0.0" : lblPaymentBalance.Text;
            }
            catch (Exception)
            {
            }
        }

        private void frmTouchSalesGlobal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Answering No cancels the close. Answering Yes disposes the form before it
                // finishes closing.
                if (General.ShowMessageBox("Are you sure to close", "BL", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Selects a UPI button and finds its UPIs row by description. Both UPILedgerID and
        /// PaymentTypeIDS take that row's LedgerId, or 0 when nothing matches.
        /// </summary>
        private void ActivepnlUPIButton_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;
                lblUPIname.Text = ActiveButton.Text;
                var row = UPIs.Tables[0].AsEnumerable().FirstOrDefault(r => r.Field<string>("Description") == ActiveButton.Text);
                UPILedgerID = row != null ? Convert.ToInt64(row["LedgerId"]) : 0;
                PaymentTypeIDS = row != null ? row.Field<int>("LedgerId") : 0;
            }
            catch (Exception)
            {
            }
        }

        private void btnSetCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnSetUPI_Click but loads bank cards into the same UPIs field and fills
                // the label with the default bank card account.
                EnableSettlemntpanel(PnlSetCards);
                ActiveButton = null;
                pnlcardin.Controls.Clear();


                lblBankacard.Text = AccountsSettings.DefaultBankCardAccount;
                txtAmtCard.Text = lblPaymentBalance.Text;
                CydaVo.Masters.BankCards upi = new CydaVo.Masters.BankCards();
                UPIs = upi.LoadBankCards();

                if (UPIs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < UPIs.Tables[0].Rows.Count; i++)
                    {
                        SetButtonsToPanel(pnlcardin, i);

                        ActiveButton.Click += ActivateCardBtn_Click;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnpayinfo_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(pnlPayinfo);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Only shows the panel and raises it. Other panels stay visible underneath, so whichever
        /// was raised last covers the rest.
        /// </summary>
        private void EnableSettlemntpanel(ZenbeVia.Windows.Forms.Panel pnl)
        {
            try
            {
                pnl.Visible = true;
                pnl.BringToFront();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Posts a card row under the selected bank name plus description, with the ledger ids from
        /// the last button clicked. It requires a bank name and an amount above 0.
        /// </summary>
        private void btnApplyCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblBankacard.Text != "")
                {
                    if (General.Val(txtAmtCard.Text) > 0)
                    {
                        AddtoDgvSettlement(lblBankacard.Text + " " + txtBankcardDescb.Text, lblBankacard.Text, General.Val(txtAmtCard.Text), LEDGERTYPE_CARD, true, UPILedgerID, PaymentTypeIDS);
                        // Clearing the bank name means the next card needs a new selection before
                        // it can be applied.
                        lblBankacard.Text = txtBankcardDescb.Text = "";
                        txtAmtCard.Text = lblPaymentBalance.Text;
                    }
                    else
                    {
                        General.ShowMessageBox("Please Enter Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }
                else
                {
                    General.ShowMessageBox("Please Select Bank Card", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
    }

}
