/*
 * Shows one button per sales reference that a stored procedure returns for the chosen date, mode,
 * salesman, warehouse and counter, and turns a button click into either a grid load or a modal
 * bill-to-bill receipt dialog. RefreshVouchers keeps a pipe-joined ID signature in
 * CurrentSalesIDs, so the panel is rebuilt only when the result changes, and it uses the
 * ActiveButton field first as a layout cursor and later as the clicked button. updateControls sums
 * the checked rows of dgvSelectedVouchers into the amount boxes and then calls calculateTotal,
 * which derives the total, grand total and balance to pay. ValidateControls checks those same
 * boxes and the grid, showing a message and returning false at the first rule that fails.
 * keypadBtnPressed edits whichever box ActiveTextbox holds.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	#region Public Class frmSalesReceipts : ZenbeVia.Windows.Forms.Form

	public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
	{
        #region Util functions

        private bool ValidateControls()
        {
            decimal TotalAmount = 0;
            // For a single invoice, the limit on bank plus received amount is the grand total read
            // here; with several invoices, the summed row totals below replace it.
            TotalAmount = General.ValDecimal(txtGrandTotal.Text);
            // Blank boxes are set to "0" so the Convert.ToDecimal calls further down can parse
            // them; the grand total is read before this default is applied.
            if (this.txtCashRcvd.Text == "")
                this.txtCashRcvd.Text = "0";
            if (this.txtBillDisc.Text == "")
                this.txtBillDisc.Text = "0";
            if (this.txtGrandTotal.Text == "")
                this.txtGrandTotal.Text = "0";
            // A positive bank amount needs a default bank account or a default credit card
            // account; the save is refused only when both IDs are zero.
            if (General.ValDecimal(this.txtBankAmount.Text) > 0)
            {
                if (Settings.AccountsSettings.DefaultBankAccID == 0 && Settings.AccountsSettings.DefaultCreditCardAccID == 0)
                {
                    General.ShowMessageBox("Default Bank Account not set! Set it in Ledger settings! ","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                    return false;
                }
            }
            // At least one invoice must be in the grid, and with more than one a bank amount is
            // refused, so bank receipts go one invoice at a time.
            if (this.dgvSelectedVouchers.Rows.Count == 0)
            {
                General.ShowMessageBox("Please Select atleast one invoice!","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                return false;
            }
            else if (this.dgvSelectedVouchers.Rows.Count > 1)
            {
                if (General.ValDecimal(this.txtBankAmount.Text) > 0)
                {
                    General.ShowMessageBox("You cannot save multiple invoices with Bank Amount. Please make invoice wise bill to bill receipts.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Several invoices must be settled in full. Example: row totals 300 and 200 with a
            // bill discount of 20 need at least 480, so received 100 plus cash 370, which is 470,
            // is refused.
            if (this.dgvSelectedVouchers.Rows.Count > 1)
            {
                TotalAmount = 0;
                for (int i = 0; i < this.dgvSelectedVouchers.Rows.Count; i++)
                {
                    TotalAmount += General.ValDecimal(this.dgvSelectedVouchers.Rows[i].Cells["Total"].Value.ToString());
                }
                if (General.ValDecimal(this.txtBankAmount.Text) + General.ValDecimal(this.txtReceivedAmt.Text) + General.ValDecimal(this.txtCashRcvd.Text) < (TotalAmount - General.ValDecimal(this.txtBillDisc.Text)))
                {
                    General.ShowMessageBox("Partial amounts are not allowed for Multiple Voucher Receipts!","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                    return false;
                }
            }
            // Bank plus received amount may not exceed TotalAmount, which is the grand total for
            // one invoice or the row sum for several; cash received is not part of this limit.
            if ((General.ValDecimal(this.txtBankAmount.Text) + General.ValDecimal(this.txtReceivedAmt.Text)) > TotalAmount)
            {
                General.ShowMessageBox("Bank Amount or Received Amount Amounts is greater than Balance Payable!","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                return false;
            }
            else if (this.rbCredit.Checked == false && this.rbCash.Checked == false)
            {
                // Reached when neither the cash nor the credit option is selected, even if another
                // mode radio is checked.
                General.ShowMessageBox("Sales Type not specified!","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                return false;
            }
            else if (this.rbCash.Checked == true && (Convert.ToDecimal(this.txtCashRcvd.Text) < Convert.ToDecimal(this.txtGrandTotal.Text) || Convert.ToDecimal(this.txtGrandTotal.Text) < 0))
            {
                return true;
            }
            return true;

        }

        private void loadDetailsToPanels()
        {
            RefreshVouchers();
        }
        /// <summary>
        /// Builds the change signature used by RefreshVouchers: each ID from the first table
        /// followed by a pipe, so IDs 5 and 9 give "5|9|" and an empty table gives an empty string.
        /// Row order is kept, so the same IDs in another order give a different signature.
        /// </summary>
        private string GetIdString(DataSet ds)
        {
            string IdString = "";

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                IdString += ds.Tables[0].Rows[i]["ID"].ToString() + "|";
            }
            return IdString;
        }

        /// <summary>
        /// Applies an on-screen keypad key to ActiveTextbox; ordinary keys are appended as text,
        /// and nothing checks that the result is a number.
        /// </summary>
        private void keypadBtnPressed(string value)
        {
            if (this.ActiveTextbox != null)
            {
                // Back acts on the decimal point and leaves txtReceivedAmt untouched. A box
                // without a point gets one, with empty or zero text becoming "0.", and a box whose
                // value parses to zero is emptied. Example: "12" becomes "12.", "" becomes "0.", a
                // further press on "0." empties it, and "12.5" stays as it is.
                if (value == "Back")
                {

                    if (!this.ActiveTextbox.Text.Contains(".") && ActiveTextbox.Name != txtReceivedAmt.Name)
                    {
                        if (this.ActiveTextbox.Text == "" || Convert.ToDouble(this.ActiveTextbox.Text) == 0)
                            this.ActiveTextbox.Text = "0.";

                        else
                            this.ActiveTextbox.Text += ".";
                    }
                    else if (ActiveTextbox.Name != txtReceivedAmt.Name && Convert.ToDouble(this.ActiveTextbox.Text) == 0)
                    {
                        this.ActiveTextbox.Text = "";
                    }
                }
                else if (value == "Enter")
                {
                    // Adds a point to a non-zero value or to one with a minus sign, unless the
                    // value already has a point. A lone minus sign becomes "-0.".
                    if (!this.ActiveTextbox.Text.Contains(".") && (this.ActiveTextbox.Text.Contains("-") == true || (this.ActiveTextbox.Text != "" && Convert.ToDouble(this.ActiveTextbox.Text) != 0)))
                        this.ActiveTextbox.Text += (this.ActiveTextbox.Text == "-" ? "0." : ".");
                }
                else if (this.ActiveTextbox.Name == this.txtGrandTotal.Name)
                    this.ActiveTextbox.Text += value;
                else
                {
                    this.ActiveTextbox.Text += value;
                }
            }
            else
                General.ShowMessageBox("Select a Textbox!", "",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Warning,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.DefaultDesktopOnly,
                 false);
        }
        /// <summary>
        /// Queries PPR_SETTLEMENTSALESREF_SELECT_BY_DATE for the selected date and mode, and
        /// rebuilds the voucher panel when the result differs from the list already shown.
        /// </summary>
        private void RefreshVouchers()
        {
            try
            {
                int i = 0;
                // Cleared because the layout loop below treats ActiveButton as the previously
                // placed button.
                this.ActiveButton = null;
                DataSet ds = new DataSet();

                object[,] Parameters;
                DateTime Date = this.dtpTransactionDate.Value.Date;
                string ReferenceType = "";

                // Each mode radio maps to a reference type for the procedure. Cash has no mapping
                // and sends an empty string. The delivery, bill-to-bill, edited and reprint modes
                // enable the date picker, while credit and cash leave it as it is.
                if (this.rbCredit.Checked)
                    ReferenceType = "Credit";
                else if (this.rbDeliveryCust.Checked)
                {
                    ReferenceType = "DELIVERY";
                    this.dtpTransactionDate.Enabled = true;
                }
                else if (this.rbBillToBill.Checked)
                {
                    ReferenceType = "BillToBillRemaining";
                    this.dtpTransactionDate.Enabled = true;
                }
                else if (this.rbEditedInvoices.Checked)
                {
                    ReferenceType = "EDITED BILL TO BILL REMAINING";
                    this.dtpTransactionDate.Enabled = true;
                }
                else if (this.rbReprint.Checked)
                {
                    ReferenceType = "RECEIPT REPRINT";
                    this.dtpTransactionDate.Enabled = true; 
                }
                // The warehouse filter stays 0 unless a positive preset warehouse ID is set.
                var WarehouseID = 0L;
                if(ZenbeVia.General.PRESETWAREHOUSEID>0)
                {
                    WarehouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }


                Parameters = new object[,] { { "@DATE", Date }, { "@BRANCHID", General.BRANCHID }, { "@ReferenceType", ReferenceType }, { "@SALESMANID", null }, { "@WAREHOUSEID", null}, { "@COUNTERID", null } };
                // The salesman filter is -1 when the salesman check box is off; otherwise it is
                // the selected salesman converted to int.
                Parameters[3, 1] = (chkSalesMan.Checked ? Convert.ToInt32(cbSalesMan.SelectedValue) : -1);
                // Rows 4 and 5 are named again and given their values: the warehouse from above
                // and the counter in _SelectedCounterID.
                Parameters[4, 0] = "@WAREHOUSEID";
                Parameters[4, 1] = WarehouseID;
                Parameters[5, 0] = "@COUNTERID";
                Parameters[5, 1] = _SelectedCounterID;


                ds = DB.ExecuteQuery_SP("PPR_SETTLEMENTSALESREF_SELECT_BY_DATE", Parameters);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    TempSalesIDs = GetIdString(ds);
                    // Buttons are rebuilt only when the signature changes or the row count differs
                    // from the panel's control count. A repeated refresh of the same list keeps
                    // the existing buttons, their colours and their click handlers.
                    if (CurrentSalesIDs != TempSalesIDs || ds.Tables[0].Rows.Count != this.pnlVouchers.Controls.Count)
                    {
                        pnlVouchers.Controls.Clear();
                        CurrentSalesIDs = TempSalesIDs;
                        double Total = 0;
                        double Received = 0;
                        double Balance = 0;
                        // Each row becomes one button. Total and SettledAmount are parsed for
                        // every row, so a non-numeric value in either column stops the loop, and
                        // the empty catch below handles the exception.
                        for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button Btn = new ZenbeVia.Windows.Forms.Button();
                            pnlVouchers.Controls.Add(Btn);
                            Total = Convert.ToDouble(ds.Tables[0].Rows[i]["Total"].ToString());
                            Received = Convert.ToDouble(ds.Tables[0].Rows[i]["SettledAmount"].ToString());
                            if (rbDeliveryCust.Checked)
                            {
                                Btn.Text = ds.Tables[0].Rows[i]["ReferenceNo"].ToString() + Environment.NewLine + Total.ToString(General.GetNumericFormat()) + Environment.NewLine + ds.Tables[0].Rows[i]["VoucherDate"].ToString();
                                Btn.Font = new Font("Arial", 11, FontStyle.Bold);
                            }
                            else if (rbCredit.Checked || rbCash.Checked)
                            {
                                // Cash and credit references with nothing received show reference,
                                // total and date in a large font.
                                if (Received == 0)
                                {
                                    Btn.Text = ds.Tables[0].Rows[i]["ReferenceNo"].ToString() + Environment.NewLine + Total.ToString(General.GetNumericFormat()) + Environment.NewLine + ds.Tables[0].Rows[i]["VoucherDate"].ToString();
                                    Btn.Font = new Font("Arial", 11, FontStyle.Bold);
                                }
                                else
                                {
                                    // Partly received references show five lines in a smaller
                                    // font. The balance is TotalAmount minus SettledAmount, and
                                    // the received amount appears after the "Total:" label.
                                    // Example: TotalAmount 500 and SettledAmount 200 show
                                    // Total:200 and Balance:300.
                                    Balance = Convert.ToDouble(ds.Tables[0].Rows[i]["TotalAmount"].ToString()) - Received;
                                    Btn.Text = ds.Tables[0].Rows[i]["ReferenceNo"].ToString() + Environment.NewLine + Total.ToString(General.GetNumericFormat()) + Environment.NewLine + ds.Tables[0].Rows[i]["VoucherDate"].ToString() + Environment.NewLine + "Total:" + Received.ToString() + Environment.NewLine + "Balance:" + Balance.ToString();
                                    Btn.Font = new Font("Arial", 8, FontStyle.Bold);
                                }
                            }
                            else if (rbBillToBill.Checked)
                            {
                                Btn.Text = ds.Tables[0].Rows[i]["ReferenceNo"].ToString();
                                Btn.Font = new Font("Arial", 10, FontStyle.Bold);
                            }
                            else if (rbEditedInvoices.Checked)
                            {
                                // Edited invoices take the balance from BillToBillBalance instead
                                // of TotalAmount.
                                Balance = Convert.ToDouble(ds.Tables[0].Rows[i]["BillToBillBalance"].ToString()) - Received;

                                Btn.Text = ds.Tables[0].Rows[i]["ReferenceNo"].ToString() + Environment.NewLine + Total.ToString(General.GetNumericFormat()) + Environment.NewLine + ds.Tables[0].Rows[i]["VoucherDate"].ToString() + Environment.NewLine + "Received Amt:" + Received.ToString() + Environment.NewLine + "Balance:" + Balance.ToString();
                                Btn.Font = new Font("Arial", 8, FontStyle.Bold);
                            }
                            else if (rbReprint.Checked)
                            {
                                // Reprint computes the same balance as edited invoices but does
                                // not display it.
                                Balance = Convert.ToDouble(ds.Tables[0].Rows[i]["BillToBillBalance"].ToString()) - Received;

                                Btn.Text = ds.Tables[0].Rows[i]["ReferenceNo"].ToString() + Environment.NewLine + Total.ToString(General.GetNumericFormat()) + Environment.NewLine + ds.Tables[0].Rows[i]["VoucherDate"].ToString();
                                Btn.Font = new Font("Arial", 8, FontStyle.Bold);

                            }
                            // Tag carries the SalesID that the bill-to-bill dialog receives, and
                            // ButtonValue carries the row ID that also feeds the signature.
                            Btn.Tag = (ds.Tables[0].Rows[i]["SalesID"].ToString());
                            Btn.Width = BtnWidth;
                            Btn.Height = BtnHeight;
                            Btn.ButtonValue = ds.Tables[0].Rows[i]["ID"].ToString();

                            Btn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                            // Colour marks the mode, and any received amount turns a cash or
                            // credit button light salmon. None of these colours is in the
                            // IsSelectedColor list.
                            if (this.rbCash.Checked)
                            {
                                Btn.BackColor = Color.LightGreen;
                                if (Received > 0)
                                    Btn.BackColor = Color.LightSalmon;
                            }
                            else if (this.rbCredit.Checked)
                            {
                                Btn.BackColor = Color.LightPink;
                                if (Received > 0)
                                    Btn.BackColor = Color.LightSalmon;
                            }
                            else if (this.rbBillToBill.Checked)
                            {
                                Btn.BackColor = Color.LightCyan;
                            }
                            else
                            {
                                Btn.BackColor = Color.LightGray;
                            }
                            Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                            Btn.FlatAppearance.BorderSize = 0;
                            // Buttons flow left to right and wrap to a new row. Example: panel
                            // Left 10 and Right 330, BtnWidth 100, BtnGap 5. The first button sits
                            // at Left 15; the second fits since 115+105 is below 330, so it goes
                            // to 120; the third goes to 225; the fourth would need 430, so it
                            // starts a new row at Left 15, placed BtnGap below the third.
                            if (i == 0)
                            {
                                Btn.Left = this.pnlVouchers.Left + BtnGap;
                                Btn.Top = BtnGap;
                            }
                            else
                            {

                                if (ActiveButton.Right + (BtnWidth + BtnGap) < this.pnlVouchers.Right)
                                {
                                    Btn.Top = ActiveButton.Top;
                                    Btn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    Btn.Top = ActiveButton.Bottom + BtnGap;
                                    Btn.Left = this.pnlVouchers.Left + BtnGap;
                                }
                            }
                            Btn.Visible = true;
                            // The new button becomes the reference for placing the next one, and
                            // after the loop ActiveButton holds the last button until a click
                            // replaces it.
                            ActiveButton = Btn;
                            ActiveButton.Click += new EventHandler(this.ActiveButton_Click);
                        }
                    }
                }
                else
                {
                    // An empty result resets both signatures, so the next non-empty result always
                    // rebuilds. Panel buttons from the previous list are removed here.
                    pnlVouchers.Controls.Clear();
                    TempSalesIDs = "";
                    CurrentSalesIDs = "";
                }
            }
            catch (Exception ex)
            {
            }
            // Focus moves to the invoice number box whether the refresh succeeded, found nothing
            // or threw. An exception is dropped by the empty catch, and any buttons already added
            // stay on the panel.
            this.txtInvoiceNumber.Focus();
        }

        /// <summary>
        /// Records the clicked button as ActiveButton. In bill-to-bill mode it opens a modal
        /// receipt dialog, titled with the button text, for the SalesID in the Tag, the transaction
        /// date and this form. In the other listed modes it loads the voucher into the grid.
        /// </summary>
        private void ActiveButton_Click(Object sender, EventArgs e)
        {
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;
            if (this.rbCash.Checked || this.rbCredit.Checked || rbDeliveryCust.Checked || rbEditedInvoices.Checked || rbReprint.Checked)
            {
                loadVoucherToGridView();
            }
            else if (rbBillToBill.Checked)
            {
                frmBillToBillReceipt frmBillReceipt = new frmBillToBillReceipt(Convert.ToInt64(ActiveButton.Tag), dtpTransactionDate.Value,this);
                frmBillReceipt.Text = ActiveButton.Text;
                frmBillReceipt.StartPosition = FormStartPosition.CenterScreen;
                frmBillReceipt.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true only for the eight listed colours. Color equality also compares how a
        /// colour was created, so an ARGB colour with the same channels as DodgerBlue does not
        /// match.
        /// </summary>
        private
        bool IsSelectedColor(Color BGcolor)
        {
            bool status = false;
            if (BGcolor == Color.DodgerBlue || BGcolor == Color.MediumOrchid
                || BGcolor == Color.SandyBrown || BGcolor == Color.Gray
                || BGcolor == Color.SeaGreen || BGcolor == Color.DeepPink
                || BGcolor == Color.DarkSalmon || BGcolor == Color.Cyan)
                status = true;
            return status;
        }
        /// <summary>
        /// Clears the boxes, then sums every checked grid row into them and sets cash received
        /// before calculateTotal derives the final figures. The running sums start from whatever
        /// clearTextBoxControls leaves in the boxes.
        /// </summary>
        private void updateControls()
        {
            this.clearTextBoxControls();
            if (this.dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvSelectedVouchers.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell Cell = new DataGridViewCheckBoxCell();
                    Cell = (DataGridViewCheckBoxCell)this.dgvSelectedVouchers.Rows[i].Cells["colSelected"];
                    // Only rows whose colSelected cell is true contribute to the sums.
                    if (((bool)Cell.Value) == true)
                    {
                        // Net total grows by BillToBillBalance for credit rows and by
                        // BillToBillAmount for cash rows in edited-invoices mode. Delivery rows
                        // and all other types add nothing to it.
                        if (this.dgvSelectedVouchers.Rows[i].Cells["ReferenceType"].Value.ToString() == "Credit")
                        {
                            this.txtNetTotal.Text = (Convert.ToDouble(this.txtNetTotal.Text) + (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["BillToBillBalance"].Value.ToString()))).ToString(General.GetNumericFormat());
                        }
                        else if (this.dgvSelectedVouchers.Rows[i].Cells["ReferenceType"].Value.ToString() == "DELIVERY")
                        {
                        }
                        else if (this.dgvSelectedVouchers.Rows[i].Cells["ReferenceType"].Value.ToString() == "Cash" && this.rbEditedInvoices.Checked)
                        {
                            this.txtNetTotal.Text = (Convert.ToDouble(this.txtNetTotal.Text) + (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["BillToBillAmount"].Value.ToString()))).ToString(General.GetNumericFormat());
                        }
                        // The discount of each checked row is added to the total discount.
                        this.txtBillDisc.Text = (General.Val(this.txtBillDisc.Text) + (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["Discount"].Value.ToString()))).ToString(General.GetNumericFormat());
                        // Round-off and settled amounts accumulate for every checked row, whatever
                        // its reference type.
                        this.txtRoundAmount.Text = (Convert.ToDouble(this.txtRoundAmount.Text) + (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["RoundOffAmount"].Value.ToString()))).ToString(General.GetNumericFormat());
                        this.txtReceivedAmt.Text = (Convert.ToDouble(this.txtReceivedAmt.Text) + (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["SettledAmount"].Value.ToString()))).ToString(General.GetNumericFormat());
                        // Total and grand total grow only for rows with nothing settled yet;
                        // calculateTotal overwrites both afterwards, so this sum feeds only the
                        // cash received figure.
                        if (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["SettledAmount"].Value.ToString()) == 0)
                            this.txtTotal.Text = this.txtGrandTotal.Text = (Convert.ToDouble(this.txtTotal.Text) + (Convert.ToDouble(this.dgvSelectedVouchers.Rows[i].Cells["Total"].Value.ToString()))).ToString(General.GetNumericFormat());
                        // The party name comes from the last checked row with a non-empty
                        // reference type.
                        if (this.dgvSelectedVouchers.Rows[i].Cells["ReferenceType"].Value.ToString() != "")
                            this.txtParty.Text = this.dgvSelectedVouchers.Rows[i].Cells["PartyName"].Value.ToString();
                    }
                }
                // Example, starting from zeroed boxes: two checked credit rows with balances 100
                // and 50, totals 100 and 50, discounts 5 and 0, and nothing settled. Net total
                // becomes 150, discount 5, received 0, total 150 and cash received 150.
                this.txtCashRcvd.Text = (Convert.ToDouble(this.txtTotal.Text) - (Convert.ToDouble(this.txtReceivedAmt.Text))).ToString(General.GetNumericFormat());
                this.calculateTotal();
            }
        }
        /// <summary>
        /// Derives total, grand total and balance to pay from net total, discount and the three
        /// received amounts. An exception stops it silently, leaving the later boxes unchanged.
        /// </summary>
        private void calculateTotal()
        {
            try
            {
                double DISCOUNT = General.Val(txtBillDisc.Text);
                // A zero or negative discount is not applied, so total equals net total. In the
                // example above, the discount of 5 makes total and grand total 145.
                if (DISCOUNT > 0)
                    this.txtTotal.Text = (Convert.ToDouble(this.txtNetTotal.Text) - (Convert.ToDouble(DISCOUNT))).ToString(General.GetNumericFormat());
                else
                    this.txtTotal.Text = Convert.ToDouble(this.txtNetTotal.Text).ToString(General.GetNumericFormat());
                this.txtGrandTotal.Text = Convert.ToDouble(this.txtTotal.Text).ToString(General.GetNumericFormat());
                // Balance to pay is cash plus received plus bank minus grand total, which is
                // 150+0+0-145 = 5 in the example. The "0" prefix makes an empty box parse as zero,
                // while a negative value such as "-5" becomes "0-5", fails to parse, and ends in
                // the catch.
                this.txtBalanceToPay.Text = ((Convert.ToDouble("0" + this.txtCashRcvd.Text)) +
                    (Convert.ToDouble("0" + this.txtReceivedAmt.Text)) + (Convert.ToDouble("0" + this.txtBankAmount.Text)) -
                    (Convert.ToDouble("0" + this.txtGrandTotal.Text))).ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
	#endregion
}
