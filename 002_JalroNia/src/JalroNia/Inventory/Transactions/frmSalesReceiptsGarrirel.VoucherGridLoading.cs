/*
 * Keeps a grid of selected vouchers in step with a set of voucher buttons and recomputes the
 * receipt totals from that grid. A click path runs through loadVoucherToGridView, which fetches
 * the voucher for ActiveButton and either appends it to the grid with a darker button shade or
 * removes its row and restores the lighter shade. After each change, updateControls re-sums the
 * ticked rows into the net total, round-off and party fields, and calculateTotal then derives the
 * total, grand total and balance. The button's back colour, tested by IsSelectedColor, is the
 * shared state that says whether its voucher is already in the grid, so GetSelectedColor and
 * GetDeselectedColor must stay paired.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the summary text boxes from scratch on every call, so adding or removing a row
        /// never counts a voucher twice: after clearing, it walks every row and totals only those
        /// whose cSelect box is ticked. The cast to bool assumes each row's cSelect holds a value,
        /// and rows added by loadVoucherToGridView always set it to true.
        /// </summary>
        private void updateControls()
        {
            clearTextBoxControls();
            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chkColumn = new DataGridViewCheckBoxCell();
                    chkColumn = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["cSelect"];
                    if ((bool)chkColumn.Value)
                    {
                        // Net total grows only for rows from tran_purchase, or from
                        // resaurant_table when edited invoices are shown; rows of other tables
                        // still feed round-off and subtotal below. Example: two tran_purchase rows
                        // of 100.00 and 50.50 add 150.50 to the current net total.
                        if (dgvSelectedVouchers.Rows[i].Cells["fin_year_table"].Value.ToString() == "tran_purchase")
                            txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["cNetTotal"].Value.ToString())).ToString("0.00");
                        else if (dgvSelectedVouchers.Rows[i].Cells["fin_year_table"].Value.ToString() == "resaurant_table"
                                    &&
                                    rbEditedInvoices.Checked
                            )
                        {
                            // 20170414 - if Sect Finyear is Restaurant and mode is edit then add invoices
                            txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["cNetTotal"].Value.ToString())).ToString("0.00");
                        }

                        // The bill discount is reset rather than summed, so any discount typed
                        // earlier is dropped whenever the selection changes.
                        txtBillDisc.Text = "0.00";
                        // Round-off values are summed across the ticked rows; for example, 0.25
                        // and -0.10 add 0.15.
                        txtRoundAmount.Text = (Convert.ToDouble(txtRoundAmount.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["cRoundOff"].Value.ToString())).ToString("0.00");

                        // Only rows with a zero reverse-charge value contribute their cSubTotal,
                        // and the running sum goes into both txtTotal and txtGrandTotal until
                        // calculateTotal recomputes both from the net total.
                        if (Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["cReverseCharge"].Value.ToString()) == 0)
                            txtTotal.Text = txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["cSubTotal"].Value.ToString())).ToString("0.00");

                        // Each ticked row with a non-empty value overwrites the party name, so the
                        // last such row wins; loadVoucherToGridView keeps all rows on one party.
                        if (dgvSelectedVouchers.Rows[i].Cells["nahlaparty"].Value.ToString() != "")
                           
                            txtParty.Text = dgvSelectedVouchers.Rows[i].Cells["nahlaparty"].Value.ToString();
                    }
                }
                // Runs only when the grid has rows; with an empty grid the fields keep whatever
                // the clearing step left.
                calculateTotal();
            }
        }

        private void calculateTotal()
        {
            try
            {
                // An empty discount box counts as no discount instead of failing the parse.
                if (txtBillDisc.Text != "")
                    txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString("0.00");
                else
                    txtTotal.Text = Convert.ToDouble(txtNetTotal.Text).ToString("0.00");

                // 20170120 - adding roundoff amount
                txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + ZenbeVia.General.Val(txtRoundAmount.Text)).ToString("0.00");
                // Only the assignment below depends on this condition; the balance calculation
                // after it runs every time.
                if (chkTotalCashAsReceived.Checked && rbCash.Checked)
                    txtCashRcvd.Text = txtGrandTotal.Text;

                    // Cash received follows the grand total only when the option is ticked and
                    // cash is the payment mode; otherwise the balance reflects the entered amount.
                    if (txtCashRcvd.Text != "")
                        txtBalanceToPay.Text = (Convert.ToDouble(txtCashRcvd.Text) - Convert.ToDouble(txtGrandTotal.Text)).ToString("0.00");
                    else
                        txtBalanceToPay.Text = "0.00";
               
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Maps a button's light background to the darker shade that marks its voucher as selected;
        /// any colour not listed falls back to DodgerBlue.
        /// </summary>
        private Color GetSelectedColor(Color BGcolor)
        {
            Color selectedColor = Color.DodgerBlue;
            if (BGcolor == Color.Plum)
                selectedColor = Color.MediumOrchid;
            else if (BGcolor == Color.Wheat)
                selectedColor = Color.SandyBrown;
            else if (BGcolor == Color.LightGray)
                selectedColor = Color.Gray;
            else if (BGcolor == Color.LightGreen)
                selectedColor = Color.SeaGreen;
            else if (BGcolor == Color.LightPink)
                selectedColor = Color.DeepPink;
            else if (BGcolor == Color.LightSalmon)
                selectedColor = Color.DarkSalmon;
            else if (BGcolor == Color.LightCyan)
                selectedColor = Color.Cyan;
            return selectedColor;
        }

        /// <summary>
        /// Reverses GetSelectedColor: each dark shade returns to the light colour it came from, and
        /// anything else, DodgerBlue included, becomes LightBlue. A button that starts in an
        /// unlisted colour such as White therefore goes from White to DodgerBlue to LightBlue, not
        /// back to White.
        /// </summary>
        private Color GetDeselectedColor(Color BGcolor)
        {
            Color selectedColor = Color.LightBlue;
            if (BGcolor == Color.MediumOrchid)
                selectedColor = Color.Plum;
            else if (BGcolor == Color.SandyBrown)
                selectedColor = Color.Wheat;
            else if (BGcolor == Color.Gray)
                selectedColor = Color.LightGray;
            else if (BGcolor == Color.SeaGreen)
                selectedColor = Color.LightGreen;
            else if (BGcolor == Color.DeepPink)
                selectedColor = Color.LightPink;
            else if (BGcolor == Color.DarkSalmon)
                selectedColor = Color.LightSalmon;
            else if (BGcolor == Color.Cyan)
                selectedColor = Color.LightCyan;
            return selectedColor;
        }

        // 20161128 - editable invoice - function defined
        private void loadVoucherToGridView()
        {
            // Toggles the voucher of ActiveButton in the grid. The button's Tag and ButtonValue
            // are passed as the fin table and series parameters, and the first row of the first
            // returned table is used as the voucher.
            try
            {
                DataSet getData = new DataSet();
                object[,] docFinTable =
                {
                    { "SP_DOC_FIN_TABLE", (ActiveButton.Tag) },
                    { "SP_DOC_SERIES", ActiveButton.ButtonValue }
                };

                getData = DB.ExecuteQuery_SP("SP_TRAN_SALES_VOUCHERTYPE_GARRIREL", docFinTable);

                // Only vouchers of one party may be combined: once the grid holds rows, the new
                // voucher's party_id must match the first row's. This check reads
                // Tables[0].Rows[0] before the count checks below, so an empty result throws here
                // and the catch ends the method without moving focus.
                if (dgvSelectedVouchers.Rows.Count >= 1)
                {
                    if (dgvSelectedVouchers.Rows[0].Cells["party_id"].Value.ToString() != getData.Tables[0].Rows[0]["party_id"].ToString())
                    {
                        ZenbeVia.General.ShowMessageBox("You are selecting two different types of vouchers", "", MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return;
                    }
                }



                if (getData.Tables.Count > 0)
                {
                    if (getData.Tables[0].Rows.Count > 0)
                    {
                        // The button's current colour picks the action: an unselected shade adds
                        // the voucher, and a selected one removes it.
                        if (!IsSelectedColor(ActiveButton.BackColor))
                        {
                            // Cells are filled on the newly appended last row. Every column named
                            // here must exist in the returned table, or the indexer throws and the
                            // catch leaves the partly filled row in the grid.
                            dgvSelectedVouchers.Rows.Add(1);
                            int i = dgvSelectedVouchers.Rows.Count - 1;
                            dgvSelectedVouchers.Rows[i].Cells["cDocID"].Value = getData.Tables[0].Rows[0]["doc_id"];
                            dgvSelectedVouchers.Rows[i].Cells["cPartyName"].Value = getData.Tables[0].Rows[0]["party_name"];
                            dgvSelectedVouchers.Rows[i].Cells["cDiscount"].Value = getData.Tables[0].Rows[0]["bill_disc"];
                            dgvSelectedVouchers.Rows[i].Cells["cSalesRep"].Value = getData.Tables[0].Rows[0]["sales_representative"];
                            dgvSelectedVouchers.Rows[i].Cells["cInvoiceNo"].Value = getData.Tables[0].Rows[0]["doc_no"];
                            dgvSelectedVouchers.Rows[i].Cells["fin_year_table"].Value = getData.Tables[0].Rows[0]["doc_fin_table"]; // Added on 27-09-2014
                            dgvSelectedVouchers.Rows[i].Cells["cDocDate"].Value = getData.Tables[0].Rows[0]["doc_date"];
                            dgvSelectedVouchers.Rows[i].Cells["nahlaparty"].Value = getData.Tables[0].Rows[0]["nahlaparty"];
                            dgvSelectedVouchers.Rows[i].Cells["cCompletedFlag"].Value = getData.Tables[0].Rows[0]["completed_flag"];
                            dgvSelectedVouchers.Rows[i].Cells["cDiscAllowedLedgerID"].Value = getData.Tables[0].Rows[0]["discount_allowed"];
                            dgvSelectedVouchers.Rows[i].Cells["cNetTotal"].Value = getData.Tables[0].Rows[0]["net_total"];
                            dgvSelectedVouchers.Rows[i].Cells["cReverseCharge"].Value = getData.Tables[0].Rows[0]["reverse_charge"];
                            dgvSelectedVouchers.Rows[i].Cells["cSubTotal"].Value = getData.Tables[0].Rows[0]["gross_total"];
                            dgvSelectedVouchers.Rows[i].Cells["cRoundOff"].Value = getData.Tables[0].Rows[0]["round_off"];
                            dgvSelectedVouchers.Rows[i].Cells["cDiscRecdLedgerID"].Value = getData.Tables[0].Rows[0]["discount_received"];
                            dgvSelectedVouchers.Rows[i].Cells["cDeliverNoteRef"].Value = getData.Tables[0].Rows[0]["deliverynote_ref"];
                            dgvSelectedVouchers.Rows[i].Cells["cSalesReturnDocID"].Value = getData.Tables[0].Rows[0]["sales_return_doc_id"];
                            dgvSelectedVouchers.Rows[i].Cells["cgrand_total"].Value = getData.Tables[0].Rows[0]["grand_total"];
                            dgvSelectedVouchers.Rows[i].Cells["party_id"].Value = getData.Tables[0].Rows[0]["party_id"];
                            // Ticking cSelect makes updateControls, which sums only ticked rows,
                            // include this voucher.
                            dgvSelectedVouchers.Rows[i].Cells["cSelect"].Value = true;
                            dgvSelectedVouchers.Rows[i].Cells["ReceivedCash"].Value = getData.Tables[0].Rows[0]["received_amount"];
                            
                            updateControls();
                            if (chkTotalCashAsReceived.Checked)
                            {
                                if (rbCash.Checked)
                                {
                                    txtCashRcvd.Text = txtGrandTotal.Text;
                                }
                            }
                            // Recolouring after the totals are updated marks the button as
                            // selected for its next click.
                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                            txtCashRcvd.Focus();

                            #region display ledger balance
                            AccountLedgers accLedger = new AccountLedgers();
                            // The party balance is shown unsigned with a side label: -250.5
                            // displays as "250.50 Dr.", while zero or a positive value is labelled
                            // Cr.
                            double bal = accLedger.GetLedgerBalance(Convert.ToInt64(getData.Tables[0].Rows[0]["party_id"].ToString()));
                            if (bal < 0)
                                lblLedgerBalance.Text = Math.Abs(bal).ToString("0.00") + " Dr.";
                            else
                                lblLedgerBalance.Text = Math.Abs(bal).ToString("0.00") + " Cr.";
                            #endregion
                        }
                        else
                        {
                            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                            {
                                // Matches on the first line of the button text, split at
                                // Environment.NewLine; any further lines of the caption are
                                // ignored.
                                if (dgvSelectedVouchers.Rows[i].Cells["cInvoiceNo"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(i);
                                    // Totals are rebuilt after the removal so they reflect only
                                    // the remaining rows.
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }
                    }
                }
                // Runs after both adding and removing, so focus ends on the invoice number box
                // even though txtCashRcvd was focused just before.
                txtInvoiceNumber.Focus();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
