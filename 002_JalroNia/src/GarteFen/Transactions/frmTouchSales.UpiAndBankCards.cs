/*
 * Handles the UPI and bank-card part of settlement on the touch sales screen, plus a scroll-up
 * button for the item panel. A UPI or card button opens the settlement panel with its amount set
 * to the remaining balance, and the combo handlers look up the ledger account for the chosen UPI
 * account or card. The add buttons append rows to dgvUPI or dgvBankcard and move BankUPIIndex or
 * BankCardIndex forward, which must stay equal to each grid's row count. Each change to a grid
 * recomputes TotalUPIAmount or TotalCardAmount and then the balance. PostUPI_BankCard writes both
 * grids and any cash amount as settlement rows under one master ID, and ClearUPI_Cards resets the
 * grids, indexes and totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Net.Http;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using ZenbeVia.Windows.Forms;
using JalroNia;
using JalroNia.Properties;
using Color = System.Drawing.Color;
using cydaVo = CydaVo;
using Font = System.Drawing.Font;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = System.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using Button = ZenbeVia.Windows.Forms.Button;
using WpfSecondDisplay;
using Settings = ZenbeVia.Settings;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : Form
    {
        private void btnItemscrollUp_Click(object sender, EventArgs e)
        {
            try
            {
                // AutoScrollPosition.Y is zero or negative, so its negation is how far the panel
                // is scrolled down. Past 164 pixels it moves up one 165-pixel step: scrolled to
                // 200, the new value is 35. Anything less snaps to the top, so the value never
                // goes below zero.
                if (-pnlItem.AutoScrollPosition.Y  > 164)
                {

                    pnlItem.VerticalScroll.Value -= 165;
                    // Lays the panel out again so the new scroll value shows.
                    pnlItem.PerformLayout();
                }
                else
                {
                    pnlItem.AutoScrollPosition = new Point(0, 0);
                    pnlItem.PerformLayout();
                }

            }
            catch (Exception ex)
            {
            }
        }
        ///////////////////////////////////////////////////////////////////UPI&CARD///////////////////////////////////////
        private void btnUPI_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the card panel first, so only the UPI panel shows inside the settlement
                // panel.
                HideSettlementPanels();
                pnlsettlmenttype.Visible = true;
                pnlsettlmenttype.BringToFront();
                PnlUPI.Visible = true;
                PnlUPI.BringToFront();
                // Fills the UPI amount with the numeric value of the remaining balance, so the
                // default is to settle it all by UPI.
                txtUPITotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                // Runs the selection handler with null arguments to load the ledger and set the
                // add and apply buttons for the UPI account already selected.
                cbUPI_SelectedIndexChanged(null, null);

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnbankCard_Click(object sender, EventArgs e)
        {
            try
            {
                // With multiple payments allowed, the card panel and grid are used. Otherwise the
                // card amount goes straight into the single payment field.
                if (Settings.AccountsSettings.AllowMultiPayments)
                {
                    HideSettlementPanels();
                    pnlsettlmenttype.Visible = true;
                    pnlsettlmenttype.BringToFront();
                    pnlcard.Visible = true;
                    pnlcard.BringToFront();
                    txtcardTotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                    cbBankcards_SelectedIndexChanged(null, null);
                }
                else
                {
                    double TotalCardAmt = 0;
                    // The card amount is whatever net, cash, coupon and redeemed amounts leave
                    // over. For example, net 1000, cash 300, coupon 50 and redeem 0 give 650.
                    TotalCardAmt = General.Val(lblPaymentNet.Text) - General.Val(txtPaymentCashRcvd.Text) - General.Val(txtPaymentCouponAmount.Text) - General.Val(txtRedeeemAmt.Text);
                    // When nothing is left over, the card field keeps its previous text.
                    if (TotalCardAmt > 0)
                    {
                        txtPaymentCardAmt.Text = TotalCardAmt.ToString(General.GetNumericFormat());
                    }
                    // Only when the add-on with this ID is installed does the amount go to the POS
                    // device. The amount sent is whatever txtPaymentCardAmt holds, including a
                    // value that step 88 left unchanged.
                    if (new JalroNia.General.Addons().IsAddonInstalled("845155D8-44E5-479F-94CA-761B1931B74F"))
                    {
                        var briterelBankPos = new JalroNia.General.BankPOS.BankPOS(this);
                        briterelBankPos.SendCommandToDevice(General.Val(txtPaymentCardAmt.Text));
                    }
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void HideSettlementPanels()
        {
            pnlcard.Visible = PnlUPI.Visible = false;
        }
        /// <summary>
        /// Has two modes. When chkledger is unchecked, the ledger comes from the selected card's
        /// own record. When it is checked, the ledger chosen by hand in cbledgerbank is used.
        /// </summary>
        private void cbBankcards_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkledger.Checked)
                {
                    // ds.Tables[0] is read below, so LoadCardLedgerID must return a DataSet that
                    // has at least one table. If it does not, the catch shows the error.
                    DataSet ds = new DataSet();
                    if (cbBankcards.SelectedValue != null && cbBankcards.Text != "")
                    {
                        // Both buttons are enabled before the lookup. Only the add button is
                        // turned off again when no ledger row is found.
                        btnbankcardadd.Enabled = btnApplyCards.Enabled = true;
                        string BankCardID = cbBankcards.SelectedValue.ToString();
                        string BankCardName = cbBankcards.Text;
                        cydaVo.Masters.BankCards objbankcards = new cydaVo.Masters.BankCards();
                        ds = objbankcards.LoadCardLedgerID(BankCardID, BankCardName);
                        // With no ledger row, BankCardledger keeps its earlier value, so adding
                        // is disabled until a card with a ledger is chosen.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            var AccountID = ds.Tables[0].Rows[0]["account_id"].ToString().Trim();
                            BankCardledger = Convert.ToInt64(AccountID);
                            // Keeps the manual ledger combo in step with the card's own ledger, so
                            // it shows the right account if the override is used next.
                            cbledgerbank.SelectedValue = AccountID;
                        }
                        else
                        {
                            General.ShowMessageBox("Please Select another card!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnbankcardadd.Enabled = false;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Please enter the Bank Card Name..!", "", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                        btnbankcardadd.Enabled = btnApplyCards.Enabled = false;
                    }
                }
                else
                {
                    if (cbBankcards.SelectedValue != null)
                    {
                        // Takes the ledger from the manual combo, which chkledger_CheckedChanged
                        // enables only while chkledger is checked.
                        BankCardledger = Convert.ToInt64(cbledgerbank.SelectedValue);
                    }
                    else
                    {
                        General.ShowMessageBox("Please enter the Bank Card Name..!", "", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                        // Unlike the other branch, this turns off the whole settlement panel, not
                        // just its buttons.
                        pnlsettlmenttype.Enabled = false;
                    }
                    // Unchecking makes the manual ledger apply to a single lookup, so the next
                    // selection goes back to the card's own ledger.
                    chkledger.Checked = false;
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Mirrors the card handler without the manual-ledger mode, so UPIledger always comes from
        /// the UPI account's own record.
        /// </summary>
        private void cbUPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                if (cbUPI.SelectedValue != null && cbUPI.Text != "")
                {
                    btnUPIadd.Enabled = btnApplyUPI.Enabled = true;
                    string UPIID = cbUPI.SelectedValue.ToString();
                    string UPIName = cbUPI.Text;
                    cydaVo.Masters.UPI objUPI = new cydaVo.Masters.UPI();
                    // Reads Tables[0] directly, so the result needs at least one table.
                    ds = objUPI.LoadUPILedger(UPIID, UPIName);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        var AccountID = ds.Tables[0].Rows[0]["account_id"].ToString().Trim();
                        UPIledger = Convert.ToInt64(AccountID);
                    }
                    else
                    {
                        General.ShowMessageBox("Please Select another UPI account!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Only adding is blocked here. btnApplyUPI stays enabled, so rows already
                        // in the grid can still be applied.
                        btnUPIadd.Enabled = false;
                    }
                }
                else
                {
                    General.ShowMessageBox("Please enter the UPI Name..!", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information);
                    btnUPIadd.Enabled = btnApplyUPI.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void chkmoreUPI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the settlement panel grows from 214 to 397 pixels tall and moves
                // to the top, so the UPI grid can show several rows. The card panel is hidden to
                // make room.
                if (chkmoreUPI.Checked)
                {

                    pnlcard.Visible = false;
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 397;
                    pnlsettlmenttype.Location = new Point(3, -6);
                    PnlUPI.Location = new Point(9, 9);

                }
                else
                {
                    // Restores the short layout. PnlUPI keeps the location set while it was
                    // expanded, and pnlcard stays hidden.
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 214;
                    pnlsettlmenttype.Location = new Point(2, 179);
                    
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chkmoreCard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The card version of chkmoreUPI_CheckedChanged, using the same two sizes and
                // locations.
                if (chkmoreCard.Checked)
                {

                    PnlUPI.Visible = false;
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 397;
                    pnlsettlmenttype.Location = new Point(3, -6);
                    pnlcard.Location = new Point(9, 9);

                }
                else
                {
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 214;
                    pnlsettlmenttype.Location = new Point(2, 179);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void button2_Click_1(object sender, EventArgs e)
        {
            // Closes the settlement panel without touching the grid rows, so entries already made
            // are kept.
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
            // Clearing chkmoreCard brings back the short panel layout through its CheckedChanged
            // handler.
            chkmoreCard.Checked = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
            // Clears the UPI expand flag, so the panel reopens in its short layout.
            chkmoreUPI.Checked = false;
        }
        private void btnUPIadd_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails, the try block is skipped, but the grid total at the end
                // is still recalculated.
                if (UPIValidations())
                {

                    double Totalupi = Convert.ToDouble(txtUPITotal.Text);
                    if (Totalupi > 0)
                    {
                        // Adds one row and fills it through BankUPIIndex, which is correct only
                        // while the index equals the number of rows already in the grid.
                        dgvUPI.Rows.Add(1);
                        dgvUPI.Rows[BankUPIIndex].Cells["bank_upi_mode"].Value = "UPI";
                        dgvUPI.Rows[BankUPIIndex].Cells["transfer_amount"].Value = txtUPITotal.Text.ToString();
                        // bank_upi_id holds the ledger account found by
                        // cbUPI_SelectedIndexChanged, and upiname holds the UPI master ID from the
                        // combo.
                        dgvUPI.Rows[BankUPIIndex].Cells["bank_upi_id"].Value = UPIledger;
                        dgvUPI.Rows[BankUPIIndex].Cells["ledgername"].Value = cbUPI.Text;
                        dgvUPI.Rows[BankUPIIndex].Cells["voucher_number"].Value = txtUPIDescription.Text;
                        dgvUPI.Rows[BankUPIIndex].Cells["upiname"].Value = cbUPI.SelectedValue;
                        dgvUPI.Rows[BankUPIIndex].Height = 45;
                        BankUPIIndex = BankUPIIndex + 1;
                        // The tall layout turns on once two or more UPI rows exist. Going from one
                        // row to two sets the checkbox.
                        chkmoreUPI.Checked = BankUPIIndex > 1 ? true : false;
                        CheckdataGrid();
                        txtUPIDescription.Text = "";
                    }
                    else
                    {
                        General.ShowMessageBox("Please Enter Amount ..!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // This return is inside the try block, so it skips the recalculation at
                        // the end. A zero or negative amount leaves the totals as they were.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            CalculateUPIGridTotal();
        }
        private void CheckdataGrid()
        {
            try
            {
                // Each button shows the first color while its grid has rows and the second color
                // when the grid is empty.
                btnUPI.BackColor = dgvUPI.Rows.Count > 0 ? Color.FromArgb(161, 27, 60) : Color.FromArgb(97, 5, 54);
                btnbankCard.BackColor = dgvBankcard.Rows.Count > 0? Color.FromArgb(161, 27, 60) : Color.FromArgb(97, 5, 54);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Allows the entry unless the card amount is more than the remaining balance. For example,
        /// with a balance of 500 and 600 entered, it shows the message, resets the field to 500 and
        /// returns false.
        /// </summary>
        private bool BankCardValidations()
        {
            try
            {
                double Totalbalance;
                // TryParse leaves 0 when parsing fails. An unreadable balance therefore rejects
                // any positive amount, and an unreadable card total passes as 0.
                double.TryParse(lblPaymentBalance.Text, out Totalbalance);
                double TotalCardAmount;
                double.TryParse(txtcardTotal.Text, out TotalCardAmount);
                if (TotalCardAmount > Totalbalance)
                {
                    General.ShowMessageBox("Total amount cannot be greater than balance amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtcardTotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                    return false;
                }
                else
                {
                    return true;

                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reached only after an exception, so a failure inside the check lets the add go
            // ahead.
            return true;
        }
        private void btnbankcardadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (BankCardValidations())
                {
                    // Runs the selection handler again, so BankCardledger matches the current
                    // card, or the manual ledger when chkledger is checked, and the add button
                    // reflects whether a ledger was found.
                    cbBankcards_SelectedIndexChanged(null, null);
                    // The handler turns off the add button when it finds no ledger, so no row is
                    // added without one.
                    if (!btnbankcardadd.Enabled)
                    {
                        return;
                    }
                    double Totalbank = Convert.ToDouble(txtcardTotal.Text);
                    if (Totalbank > 0)
                    {
                        // Fills the new row at BankCardIndex, which relies on the index matching
                        // the row count, as in the UPI grid.
                        dgvBankcard.Rows.Add(1);
                        dgvBankcard.Rows[BankCardIndex].Cells["bankcardid"].Value = "Card";
                        dgvBankcard.Rows[BankCardIndex].Cells["transfercardamount"].Value = txtcardTotal.Text.ToString();
                        dgvBankcard.Rows[BankCardIndex].Cells["bankcardledid"].Value = BankCardledger;
                        dgvBankcard.Rows[BankCardIndex].Cells["Ledgername"].Value = cbBankcards.Text;
                        dgvBankcard.Rows[BankCardIndex].Cells["VoucherNum"].Value = txtBankDescription.Text;
                        dgvBankcard.Rows[BankCardIndex].Cells["BankCardsID"].Value = cbBankcards.SelectedValue;
                        dgvBankcard.Rows[BankCardIndex].Height = 45;
                        BankCardIndex = BankCardIndex + 1;
                        chkmoreCard.Checked = BankCardIndex > 1 ? true : false;
                        // Resets the manual-ledger state after each added row. The next card
                        // therefore uses its own ledger unless chkledger is checked again.
                        chkledger.Checked = false;
                        cardLedgeer = false;
                        cbledgerbank.Enabled = false;
                        CheckdataGrid();
                        txtBankDescription.Text = "";
                    }
                    else
                    {
                        General.ShowMessageBox("Please Enter Amount ..!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Also runs after validation fails or an exception is caught, but not after the early
            // returns above.
            CalculateBankCardGridTotal();
        }
        /// <summary>
        /// Adds up the transfercardamount cells. For example, rows of 200 and 150 give a
        /// TotalCardAmount of 350. CalculateBalanceToPay then updates the balance.
        /// </summary>
        private void CalculateBankCardGridTotal()
        {
            double sumofgrid = 0;

            if (dgvBankcard.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvBankcard.Rows.Count; i++)
                    {
                        // A cell whose Value is null throws here. The empty catch then ends the
                        // loop, and the total keeps the rows summed up to that point.
                        sumofgrid = sumofgrid + (General.Val(dgvBankcard.Rows[i].Cells["transfercardamount"].Value.ToString()));
                    }
                }
                catch (Exception)
                {
                }
            }
            // An empty grid sets the total to 0, which is how deleting the last row clears the
            // card share.
            TotalCardAmount = sumofgrid;
            CalculateBalanceToPay();
            

        }
        private void btnApplyCards_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the panels only when at least one card row exists. Otherwise the panel
                // stays open with a message.
                if (dgvBankcard.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    chkmoreCard.Checked = false;
                    pnlcard.Visible = false;
                    pnlcard.SendToBack();
                    PnlUPI.SendToBack();

                } 
                else
                {
                    General.ShowMessageBox("Please Enter the BankCard..!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Writes the card grid, then the UPI grid, then a cash row when cash was received, all
        /// tied to MasterID. Each grid is passed with its own column-name strings and header label.
        /// </summary>
        private void PostUPI_BankCard(long MasterID)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionsDetails objUPICard = new IxdeNex.Transaction.InventoryTransactionsDetails();
                objUPICard.InsertSettlementDetails(dgvBankcard, "bankcardid", "ledcardamt", "bankcardledid", "cardheader", MasterID);
                objUPICard.InsertSettlementDetails(dgvUPI, "upiname", "upiamt", "bankupiid", "upiheader", MasterID);
                // Convert.ToDecimal throws on empty text. The catch then shows the error after
                // both grids were already inserted, and the cash row is skipped.
                if (Convert.ToDecimal(txtCashRcvd.Text) > 0)
                {
                    objUPICard.InsertSettlementDetailsForCash(Convert.ToInt32(cbParty.SelectedValue), "Cash", "cashamt", General.Val(txtCashRcvd.Text), MasterID);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnApplyUPI_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like btnApplyCards_Click but checks the UPI grid. It shows the same
                // bank-card message when the UPI grid is empty.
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
                    General.ShowMessageBox("Please Enter the BankCard..!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns all UPI and card state to empty. The indexes must go back to 0 with the grids,
        /// or the next add would fill rows that do not exist. The balance is not recalculated here.
        /// </summary>
        private void ClearUPI_Cards()
        {
            try
            {
                dgvBankcard.Rows.Clear();
                dgvUPI.Rows.Clear();
                pnlsettlmenttype.Visible = pnlcard.Visible = PnlUPI.Visible = false;
                pnlsettlmenttype.SendToBack();
                BankUPIIndex = 0;
                BankCardIndex = 0;
                TotalUPIAmount = 0;
                TotalCardAmount = 0;
                CheckdataGrid();
            }
            catch (Exception)
            {

                // Passes the error to the caller instead of showing a message box like the other
                // handlers.
                throw;
            }
        }
        private void dgvBankcard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // ColumnIndex is -1 for the row header, so those clicks are ignored before the
                // column name is read.
                if (e.ColumnIndex > -1)
                {
                    if (dgvBankcard.Columns[e.ColumnIndex].Name == "colBankCardDelete")
                    {
                        dgvBankcard.Rows.RemoveAt(e.RowIndex);
                        // Lowering the index keeps it equal to the row count. Without this, the
                        // next add would write to a row index past the end of the grid.
                        BankCardIndex--;
                        // Recomputes the card total so the removed amount goes back into the
                        // balance, then updates the button color.
                        CalculateBankCardGridTotal();
                        CheckdataGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dgvUPI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvUPI.Columns[e.ColumnIndex].Name == "colUPIDelete")
                    {
                        // The UPI version of the card delete. The index, total and button color
                        // are kept in step the same way.
                        dgvUPI.Rows.RemoveAt(e.RowIndex);
                        BankUPIIndex--;
                        CalculateUPIGridTotal();
                        CheckdataGrid();

                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        private void chkledger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The manual ledger combo can be used only while the override box is checked.
                cbledgerbank.Enabled = chkledger.Checked ? true : false;
            }
            catch (Exception ex)
            {

                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void cbPriceCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // Discount percentages are reloaded on a price category change only when DBID_VALUE is
            // "3".
            if (General.DBID_VALUE == "3")
            {
                PriceCategoryDiscPercLoad();
            }
        }
        /// <summary>
        /// Uses the same rule as BankCardValidations, applied to the UPI amount. On an exception it
        /// also falls through and returns true.
        /// </summary>
        private bool UPIValidations()
        {
            try
            {
                double Totalbalance;
                double.TryParse(lblPaymentBalance.Text, out Totalbalance);
                // This local variable hides the TotalUPIAmount field, so validating never changes
                // the grid total.
                double TotalUPIAmount;
                double.TryParse(txtUPITotal.Text, out TotalUPIAmount);
                if (TotalUPIAmount > Totalbalance)
                {
                    General.ShowMessageBox("Total amount cannot be greater than balance amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUPITotal.Text = General.Val(lblPaymentBalance.Text).ToString();
                    return false;
                }
                else
                {
                    return true;

                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return true;
        }
        /// <summary>
        /// Adds up the transfer_amount cells into TotalUPIAmount and recalculates the balance. A
        /// null cell ends the sum early, as in the card version.
        /// </summary>
        private void CalculateUPIGridTotal()
        {
            double sumofgrid = 0;

            if (dgvUPI.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvUPI.Rows.Count; i++)
                    {

                        sumofgrid = sumofgrid + (General.Val(dgvUPI.Rows[i].Cells["transfer_amount"].Value.ToString()));


                    }
                }
                catch (Exception)
                {
                }
            }
            // An empty grid sets the total to 0.
            TotalUPIAmount = sumofgrid;
            CalculateBalanceToPay();
            

        }

    }
}
