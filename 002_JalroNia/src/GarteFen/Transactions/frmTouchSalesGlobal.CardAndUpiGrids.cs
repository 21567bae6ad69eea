/*
 * Handles card and UPI payments on the touch sales form, plus the totals for the settlement grid.
 * The card and UPI buttons open their entry panels with the outstanding balance from
 * lblPaymentBalance filled in. The combo selection handlers then look up a ledger id through the
 * CydaVo.Masters objects and keep it in BankCardledger or UPIledger. Adding a card checks the
 * amount against the balance, refreshes the ledger and appends a row to dgvBankcard. Adding or
 * removing rows recomputes TotalCardAmount or TotalUPIAmount and calls CalculateBalanceToPay.
 * CalculateSettlementGridTotal sums dgvSettlement by payment mode into shared fields, then calls
 * CalcuclateBal and checks the card and UPI total against the bill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "method"




        /// <summary>
        /// Adds one card payment row. It runs BankCardValidations first, then re-runs the card
        /// selection handler with null arguments so BankCardledger matches the current choice
        /// before it is written into the row. Pressing Enter in txtcardTotal takes the same path.
        /// </summary>
        private void btnbankcardadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (BankCardValidations())
                {
                    // With chkledger checked, this call takes the ledger from cbledgerbank and
                    // then clears chkledger. Otherwise it looks the ledger up from the card
                    // master.
                    cbBankcards_SelectedIndexChanged(null, null);
                    // If the selection is empty, the handler has already shown its message and
                    // disabled the buttons, so nothing is added.
                    if (cbBankcards.SelectedValue == null || cbBankcards.Text == "")
                    {
                        return;
                    }
                    double CardAmt = Convert.ToDouble(txtcardTotal.Text);
                    // Zero or negative amounts are refused here, because BankCardValidations only
                    // checks the upper bound.
                    if (CardAmt > 0)
                    {
                        // Rows.Add(1) appends one blank row, which is then filled through
                        // BankCardIndex. This relies on the counter equalling the row count before
                        // the add: with two rows present, BankCardIndex is 2 and the new row is at
                        // index 2.
                        dgvBankcard.Rows.Add(1);
                        dgvBankcard.Rows[BankCardIndex].Cells["CardMode"].Value = "Card";
                        dgvBankcard.Rows[BankCardIndex].Cells["Amount"].Value = txtcardTotal.Text.ToString();
                        // The ledger written here is the one the selection handler resolved just
                        // above, not a value read from a control.
                        dgvBankcard.Rows[BankCardIndex].Cells["BankCardLedger"].Value = BankCardledger;
                        dgvBankcard.Rows[BankCardIndex].Cells["BankCard"].Value = cbBankcards.Text;
                        dgvBankcard.Rows[BankCardIndex].Cells["CardDescription"].Value = txtBankDescription.Text;
                        dgvBankcard.Rows[BankCardIndex].Cells["ID"].Value = cbBankcards.SelectedValue;
                        dgvBankcard.Rows[BankCardIndex].Height = 45;
                        // Stays in step with the row count; the remove handler decrements it.
                        BankCardIndex++;
                        // Clears the manual ledger choice so the next card goes back to its own
                        // ledger from the card master.
                        chkledger.Checked = false;
                        cardLedgeer = false;
                        cbledgerbank.Enabled = false;
                        CheckdataGrid();
                        txtBankDescription.Text = "";
                    }
                    else
                    {
                        General.ShowMessageBox("Enter Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // Runs after a success, a validation failure or a caught exception, so TotalCardAmount
            // is rebuilt from the grid every time.
            CalculateBankCardGridTotal();
        }
        /// <summary>
        /// Sums the UPIAmt column of dgvUPI into TotalUPIAmount, then recalculates the balance. An
        /// exception inside the loop ends the summing and keeps the sum reached so far. An empty
        /// grid stores 0.
        /// </summary>
        private void CalculateUPIGridTotal()
        {
            double TotAmt = 0;
            if (dgvUPI.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvUPI.Rows.Count; ++i)
                    {
                        TotAmt = TotAmt + General.Val(dgvUPI.Rows[i].Cells["UPIAmt"].Value.ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
            TotalUPIAmount = TotAmt;
            CalculateBalanceToPay();
        }
        /// <summary>
        /// Deletes a card row when its dgvCardRemove cell is clicked. The ColumnIndex check skips
        /// row-header clicks, where the index is -1.
        /// </summary>
        private void dgvBankcard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvBankcard.Columns[e.ColumnIndex].Name == "dgvCardRemove")
                    {
                        dgvBankcard.Rows.RemoveAt(e.RowIndex);
                        // Keeps BankCardIndex equal to the row count, so the next add fills the
                        // right row.
                        BankCardIndex--;
                        CalculateBankCardGridTotal();
                        CheckdataGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Same removal flow as the card grid, for the UPIRemove column, BankUPIIndex and the UPI
        /// total.
        /// </summary>
        private void dgvUPI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvUPI.Columns[e.ColumnIndex].Name == "UPIRemove")
                    {
                        dgvUPI.Rows.RemoveAt(e.RowIndex);
                        BankUPIIndex--;
                        CalculateUPIGridTotal();
                        CheckdataGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Closes the settlement and card panels only when dgvBankcard has at least one row.
        /// Otherwise it shows "No Data" and leaves the panels open. It also unchecks chkmoreCard.
        /// </summary>
        private void btnApplyCards_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBankcard.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    chkmoreCard.Checked = false;
                    pnlcard.Visible = false;
                    pnlcard.SendToBack();
                    // The UPI panel is sent back too, so neither entry panel covers the form; its
                    // visibility is not changed here.
                    PnlUPI.SendToBack();
                }
                else
                {
                    General.ShowMessageBox("No Data", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Mirror of the card apply: needs at least one UPI row, hides the UPI panel and unchecks
        /// chkmoreUPI.
        /// </summary>
        private void btnApplyUPI_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvUPI.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    PnlUPI.Visible = false;
                    PnlUPI.SendToBack();
                    pnlcard.SendToBack();
                    chkmoreUPI.Checked = false;
                }
                else
                {
                    General.ShowMessageBox("No Data", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Looks up the ledger for the chosen UPI entry. A valid selection enables the add and
        /// apply buttons. LoadUPILedger's first row gives the Ledger column, parsed as Int64 into
        /// UPIledger. When no row comes back, the message is shown and UPIledger keeps its previous
        /// value.
        /// </summary>
        private void cbUPI_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {

                // This empty DataSet is replaced by the load result, which is only requested when
                // a selection exists.
                DataSet ds = new DataSet();
                if (cbUPI.SelectedValue != null && cbUPI.Text != "")
                {
                    btnApplyUPI.Enabled = btnUPIadd.Enabled = true;
                    string upiid = cbUPI.SelectedValue.ToString(), upiname = cbUPI.Text;
                    CydaVo.Masters.UPI UPIObj = new CydaVo.Masters.UPI();
                    ds = UPIObj.LoadUPILedger(upiid, upiname);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string Ledger = ds.Tables[0].Rows[0]["Ledger"].ToString().Trim();
                        // Convert.ToInt64 throws on non-numeric ledger text; the catch shows the
                        // message and UPIledger is unchanged.
                        UPIledger = Convert.ToInt64(Ledger);
                    }
                    else
                    {
                        General.ShowMessageBox("Addtional Charge Not Found ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    General.ShowMessageBox("Please Select Card", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                   // With no selection, add and apply are disabled so no UPI row can be entered
                   // without a ledger.
                   btnUPIadd.Enabled = btnApplyUPI.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Resolves BankCardledger in one of two modes set by chkledger. Unchecked, the ledger
        /// comes from the card master via LoadCardLedgerID, and cbledgerbank is set to show it.
        /// Checked, the ledger the user picked in cbledgerbank is used once, and then the box is
        /// cleared.
        /// </summary>
        private void cbBankcards_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkledger.Checked)
                {
                    DataSet ds = new DataSet();
                    if (cbBankcards.SelectedValue != null && cbBankcards.Text != "")
                    {
                        btnApplyCards.Enabled = btnbankcardadd.Enabled = true;
                        string cardid = cbBankcards.SelectedValue.ToString(), cardname = cbBankcards.Text;
                        CydaVo.Masters.BankCards BankObj = new CydaVo.Masters.BankCards();
                        ds = BankObj.LoadCardLedgerID(cardid, cardname);
                        // Only the first returned row is used if several come back.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            string Ledger = ds.Tables[0].Rows[0]["Ledger"].ToString().Trim();
                            BankCardledger = Convert.ToInt64(Ledger);
                            // If this changes cbledgerbank's selection, its SelectedIndexChanged
                            // handler runs and writes the same ledger into BankCardledger again.
                            cbledgerbank.SelectedValue = Ledger;
                        }
                        else
                        {
                            General.ShowMessageBox("Addtional Charge Not Found ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Please Select Card", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // Disabling add and apply here stops card rows from being added without a
                        // ledger.
                        btnbankcardadd.Enabled = btnApplyCards.Enabled = false;
                    }
                }

                else
                {
                    // The condition tests the card combo, while the ledger value itself is read
                    // from cbledgerbank.
                    if (cbBankcards.SelectedValue != null)
                    {
                        BankCardledger = Convert.ToInt64(cbledgerbank.SelectedValue);
                    }
                    else
                    {
                        General.ShowMessageBox("Please Select Bank", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // Disables the whole settlement panel so entry cannot go on without a
                        // bank.
                        pnlsettlmenttype.Enabled = false;
                    }
                    // The manual choice lasts one pass. Clearing the box also disables
                    // cbledgerbank through chkledger_CheckedChanged.
                    chkledger.Checked = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Same summing as the UPI total, over the Amount column of dgvBankcard. The amounts are
        /// stored as text and parsed through General.Val.
        /// </summary>
        private void CalculateBankCardGridTotal()
        {
            double TotAmt = 0;
            if (dgvBankcard.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvBankcard.Rows.Count; ++i)
                    {
                        TotAmt = TotAmt + General.Val(dgvBankcard.Rows[i].Cells["Amount"].Value.ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
            TotalCardAmount = TotAmt;
            CalculateBalanceToPay();
        }

        private void CalculateBalanceToPay()
        {
            try
            {

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Opens the UPI panel. It hides the other settlement panels, brings this one forward and
        /// fills the amount with the outstanding balance. It then runs the UPI selection handler so
        /// the buttons and UPIledger match the current choice before anything is added.
        /// </summary>
        private void btnUPI_Click(object sender, EventArgs e)
        {
            try
            {
                HideSettlementPanels();
                pnlsettlmenttype.Visible = true;
                pnlsettlmenttype.BringToFront();
                PnlUPI.Visible = true;
                PnlUPI.BringToFront();
                txtUPITotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                cbUPI_SelectedIndexChanged(null, null);

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Card version of the same flow. Running the card selection handler here also syncs
        /// cbledgerbank and BankCardledger, or applies a pending manual ledger choice.
        /// </summary>
        private void btnbankCard_Click(object sender, EventArgs e)
        {
            try
            {
                HideSettlementPanels();
                pnlsettlmenttype.Visible = true;
                pnlsettlmenttype.BringToFront();
                pnlcard.Visible = true;
                pnlcard.BringToFront();
                txtcardTotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                cbBankcards_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Checks only that the card amount does not exceed the outstanding balance. With balance
        /// "500" and amount "650", it shows the message, resets the amount to the balance and
        /// returns false. An amount of "300" returns true. TryParse failures leave 0, so an
        /// unparsable amount passes and an unparsable balance refuses any positive amount.
        /// </summary>
        private Boolean BankCardValidations()
        {
            try
            {
                double Balance;
                double.TryParse(lblPaymentBalance.Text, out Balance);
                double tAmount;
                double.TryParse(txtcardTotal.Text, out tAmount);
                if (tAmount > Balance)
                {
                    General.ShowMessageBox("Balance Amount Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtcardTotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // Also reached after a caught exception, so an error still counts as passing.
            return true;

        }
        /// <summary>
        /// UPI counterpart of BankCardValidations, checking txtUPITotal against the same balance
        /// label.
        /// </summary>
        private Boolean UPIValidations()
        {
            try
            {
                double Balance;
                double.TryParse(lblPaymentBalance.Text, out Balance);
                double tAmount;
                double.TryParse(txtUPITotal.Text, out tAmount);
                if (tAmount > Balance)
                {
                    General.ShowMessageBox("Balance Amount Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtUPITotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return true;

        }
        #endregion
        /// <summary>
        /// Enter in the UPI amount box takes the same path as clicking the UPI add button.
        /// </summary>
        private void txtUPITotal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnUPIadd_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Enter in the card amount box runs the full card add, including validation.
        /// </summary>
        private void txtcardTotal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnbankcardadd_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// cbledgerbank can be edited only while the manual ledger box is checked. This also runs
        /// when code clears the box.
        /// </summary>
        private void chkledger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cbledgerbank.Enabled = chkledger.Checked;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Any selection change, including the sync from the card selection handler, overwrites
        /// BankCardledger. A manual pick therefore takes effect at once.
        /// </summary>
        private void cbledgerbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BankCardledger = Convert.ToInt64(cbledgerbank.SelectedValue);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Rebuilds the settlement totals from dgvSettlement. All accumulators are class fields
        /// shared with CalcuclateBal and VALIDATEUPI_CARDS, so they are reset first. Card and UPI
        /// both add to TotcardAmt, and are also kept apart in cardOnly and UPIOnly. With Cash 300,
        /// Card 200 and Adjustment 50, the total is 450.
        /// </summary>
        private void CalculateSettlementGridTotal()
        {
            TotcashAmt = 0;
            TotcardAmt = 0;
            coupon = 0;
            fx = 0;
            preCoupon = 0;
            adjustAmt = 0;
            cardOnly = 0;
            UPIOnly = 0;
            double total = 0;
            try
            {
                foreach (DataGridViewRow row in dgvSettlement.Rows)
                {
                    // The mode is read from the cell Value, while the amount uses FormattedValue,
                    // the text the grid displays.
                    string cellValue = row.Cells["PaymentMode"].Value?.ToString();
                    double val = General.Val(row.Cells["Amount"].FormattedValue?.ToString());
                    // A row with no mode is skipped before its amount reaches any total.
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        // Possibly the last row (blank row for adding new data)
                        continue;
                    }

                    switch (cellValue)
                    {
                        case "Cash":
                            TotcashAmt += val;
                            break;

                        case "Card":
                            TotcardAmt += val;
                            cardOnly += val;
                            break;

                        case "UPI":
                            TotcardAmt += val;
                            UPIOnly += val;
                            break;

                        case "FX":
                            fx += val;
                            break;

                        case "Coupon":
                            coupon += val;
                            break;

                        case "PreCoupon":
                            preCoupon += val;
                            break;

                        case "Adjustment":
                            adjustAmt += val;
                            // adjustAmt keeps the signed amount as entered, but the grand total
                            // uses it negated: 50 counts as -50 and -20 counts as +20.
                            val = val < 0 ? Math.Abs(val) : -val;
                            break;

                        // An unknown mode shows a message for each such row, and its amount is
                        // still added to the total below.
                        default:
                            // Show message if unrecognized mode
                            General.ShowMessageBox("Not Found!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            break;
                    }

                    total += val;
                }
                // Convert.ToString formats with the current culture.
                lblTotalSettlement.Text = Convert.ToString(total);
                txtCashRcvd.Text = Convert.ToString(TotcashAmt);
                txtCardAmt.Text = Convert.ToString(TotcardAmt);
                // CalcuclateBal runs only after the fields and text boxes are updated. The card
                // check follows, and here only its message matters; the returned flag is not used.
                CalcuclateBal();
                VALIDATEUPI_CARDS();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Compares the combined card and UPI amount with txtGrandtotal. With a grand total of
        /// 1000, card 600 and UPI 500, the 1100 exceeds it, so the message shows and false is
        /// returned. Empty or non-numeric grand total text throws, which is caught and ends in
        /// true.
        /// </summary>
        private Boolean VALIDATEUPI_CARDS()
        {
            try
            {
                if (TotcardAmt > Convert.ToDouble(txtGrandtotal.Text) && TotcardAmt > 0)
                {
                    General.ShowMessageBox("Card & UPI Amount cannot Exceed to the Bill Amount!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return false;
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return true;

        }
    }
}
