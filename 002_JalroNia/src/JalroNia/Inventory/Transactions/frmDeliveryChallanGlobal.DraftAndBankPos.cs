/*
 * Runs the event handlers and helpers of an inventory transaction entry form: printing barcode
 * labels from the item grid, switching into and out of draft mode, loading drafts or other
 * vouchers as a starting point, stripping tax from the bill discount, handling a bank card
 * terminal payment, keeping two checkbox choices in local text files, and numbering vouchers. Most
 * handlers read or reset the form's shared state (VOUCHERTYPE, FORMTYPE, VOUCHERPREFIX,
 * InvTransMasterID, isEdit), and GetNextVrNo turns the current type and prefix into the next
 * voucher number. Modal dialogs return results through static fields on ZenbeVia.General, which
 * the caller clears before showing the dialog and reads afterwards. The bank terminal reports back
 * through BankPOSCallback, which moves the result onto the UI thread before the payment is saved
 * or cleared.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints labels for grid rows through one WinBarCode object, filling its properties again
        /// for each row and calling PrintLabel once per row. EndPrinting is called at the end only
        /// if at least one row printed.
        /// </summary>
        private void PrintWinBarcode3()
        {
            // Set once any row prints, so EndPrinting is not called for an empty job.
            bool _isPrinted = false;

            //Loads WinBarCode -- START --
            JalroNia.General.WinBarCode _objWinBarCode = new JalroNia.General.WinBarCode(3);

            // The party code is read once and reused on every label.
            string _partyCode = GetPartyCode();
            //Validate Rows -- START --
            bool _Allvalid = true;
            int _startRow = 0;
            // The end bound is the full row count, which includes the last grid row that the check
            // loop below skips; the print loop stops at the first row without a product ID
            // instead.
            int _EndRow = dgvInventory.Rows.Count;
            // Checks every row except the last one, and fails on the first row that has an empty
            // product ID or an empty stock quantity.
            for (int _tRowNo = 0; _tRowNo < dgvInventory.Rows.Count - 1; _tRowNo++)
            {
                if (!(dgvInventory.Rows[_tRowNo].Cells[COL_StockProductID].FormattedValue.ToString() != ""))
                {
                    _Allvalid = false;
                    break;
                }
                if (dgvInventory.Rows[_tRowNo].Cells[COL_StockQty].FormattedValue.ToString() == "")
                {
                    _Allvalid = false;
                    break;
                }
            }
            // Fully valid grid means a selective print: Yes prints every row's labels, and
            // answering No narrows the range to the current row.
            if (_Allvalid)
            {
                // Asked only when every checked row is complete. Answering No narrows the range to
                // the current row, so the print loop runs exactly once.
                if (ZenbeVia.General.ShowMessageBox("Do you want to print all labels", "Selective Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    _startRow = dgvInventory.CurrentRow.Index;
                    _EndRow = _startRow + 1;
                }
            }
            //Validate Rows - END -

            for (int _row = _startRow; _row < _EndRow; _row++)
            {
                // The first row without a product ID ends printing, and later rows are never
                // reached.
                if (!(dgvInventory.Rows[_row].Cells[COL_StockProductID].FormattedValue.ToString() != ""))
                {
                    break;
                }
                // When the grid is fully valid, every row in range qualifies. Otherwise only rows
                // whose stock quantity is blank are printed.
                if (!(dgvInventory.Rows[_row].Cells[COL_StockQty].FormattedValue.ToString() != "") || _Allvalid)
                {
                    int _lableQty = 0;
                    // A label quantity of exactly "0" skips the row. Other non-positive values are
                    // caught by the check below.
                    if (dgvInventory.Rows[_row].Cells[COL_BarCodeQty].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }
                    // Val turns the label quantity text into a number. The row prints only if the
                    // result is above zero.
                    _lableQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[_row].Cells[COL_BarCodeQty].FormattedValue.ToString()));
                    _objWinBarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[_row].Cells[COL_InvQty].FormattedValue.ToString()));
                    if (_lableQty > 0)
                    {
                        // The label barcode is the row's barcode prefixed with an asterisk.
                        _objWinBarCode.AutoBarCode = "*" + dgvInventory.Rows[_row].Cells[COL_Barcode].FormattedValue.ToString();
                        _objWinBarCode.Unit2Barcode = dgvInventory.Rows[_row].Cells[COL_Unit2Barcode].FormattedValue.ToString();
                        _objWinBarCode.PackingQty2 = dgvInventory.Rows[_row].Cells[COL_InvQty2].FormattedValue.ToString();

                        _objWinBarCode.ProductCode = dgvInventory.Rows[_row].Cells[COL_ProductCode].FormattedValue.ToString();
                        _objWinBarCode.ProductName = dgvInventory.Rows[_row].Cells[COL_ProductName].FormattedValue.ToString();
                        // Prefixing "0" lets an empty cell parse as zero; for example "" becomes
                        // "0", and "12.5" becomes "012.5", which parses as 12.5.
                        _objWinBarCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[_row].Cells[COL_ProductID].FormattedValue.ToString());
                        _objWinBarCode.ProductDescription = dgvInventory.Rows[_row].Cells[COL_ProductDescription].FormattedValue.ToString();
                        _objWinBarCode.Size = dgvInventory.Rows[_row].Cells[COL_Size].FormattedValue.ToString();
                        _objWinBarCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_MRP].FormattedValue.ToString());
                        // Cost is the net rate plus the VAT amount, each parsed with the same "0"
                        // prefix.
                        _objWinBarCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_NetRate].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_VAT].FormattedValue.ToString());
                        _objWinBarCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_Rate].FormattedValue.ToString());
                        _objWinBarCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_MultipyRate].FormattedValue.ToString());
                        _objWinBarCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_MSP].FormattedValue.ToString());
                        _objWinBarCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[_row].Cells[COL_VatPerc].FormattedValue.ToString());
                        // Selling price plus its VAT percentage, rounded by formatting with the
                        // unit price format and parsing the text back; for example 100 at 15 gives
                        // 115.
                        _objWinBarCode.SPriceWithVAT = Convert.ToDouble((_objWinBarCode.SPrice + _objWinBarCode.SPrice * _objWinBarCode.VatPerc / 100).ToString(ZenbeVia.General.GetUnitPriceFormat()));

                        // The serial number is the row's position in the grid, counted from one.
                        _objWinBarCode.SINo = (_row + 1).ToString();
                        _objWinBarCode.Qty = _lableQty;
                        _objWinBarCode.PartyCode = _partyCode;
                        _objWinBarCode.Unit = dgvInventory.Rows[_row].Cells[COL_Unit].FormattedValue.ToString();
                        _objWinBarCode.Batch = dgvInventory.Rows[_row].Cells[COL_Batch].FormattedValue.ToString();
                        _objWinBarCode.ExpDate = dgvInventory.Rows[_row].Cells[COL_ExpDate].FormattedValue.ToString();
                        _objWinBarCode.ExpDays = dgvInventory.Rows[_row].Cells[COL_ExpDays].FormattedValue.ToString();
                        _objWinBarCode.MfdDate = dgvInventory.Rows[_row].Cells[COL_MfdDate].FormattedValue.ToString();
                        _objWinBarCode.VocuherNo = txtVrNumber.Text;
                        _objWinBarCode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // The label quantity is passed to the print call as well as being set on
                        // Qty above.
                        _objWinBarCode.PrintLabel(_lableQty);

                        // Blanking the stock quantity marks the row as printed, which also makes
                        // it fail the completeness check on the next call.
                        dgvInventory.Rows[_row].Cells[COL_StockQty].Value = "";
                        _isPrinted = true;
                    }
                }
            }

            // Printing is finished only if at least one row reached PrintLabel.
            if (_isPrinted)
            {
                _objWinBarCode.EndPrinting();
            }
        }

        /// <summary>
        /// With the KSA e-invoice setting on and the country set to Saudi Arabia, a VAT number
        /// longer than ten characters switches the customer type to B2B. A shorter number leaves
        /// the type unchanged.
        /// </summary>
        private void txtVatNumber_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                if (ZenbeVia.Settings.MainSettings.CountryID == (int)Country.Saudi_Arabia)
                {
                    if (txtVatNumber.Text.Length > 10)
                    {
                        // Sets the form field and the label shown to the user in one assignment.
                        CUSTOMER_TYPE = lblCustomerType.Text = "B2B";
                    }
                }
            }
        }

        /// <summary>
        /// Converts the bill discount from a tax-inclusive amount to a tax-exclusive one using the
        /// highest tax rate among the items. It runs only when both tax-on-bill-discount and KSA
        /// e-invoicing are enabled.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice) { return; }
            try
            {
                // The highest tax percentage in the item list is used. When it is zero or less,
                // the discount is left unchanged.
                decimal _invTaxrate = GetMaxTaxPercInItemList();
                decimal _discAmt = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

                if (_invTaxrate > 0)
                {
                    // For example, a 115 discount at 15% becomes 115 / 1.15 = 100.000, rounded to
                    // three decimals with ties going to the even digit. Each click divides the
                    // value currently in the box again.
                    _discAmt = Math.Round((_discAmt / (1 + _invTaxrate / 100)), 3, MidpointRounding.ToEven);
                    // The unformatted value is in the box while CalculateTotal runs; the display
                    // format is applied only after the totals are recalculated.
                    txtBillDiscount.Text = _discAmt.ToString();
                    CalculateTotal();
                    txtBillDiscount.Text = _discAmt.ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void chkSelectCreditAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The credit account selector can be used only while the checkbox is ticked.
            cbCreditAccount.Enabled = chkSelectCreditAccount.Checked;
        }
        private void btnShowEInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a non-modal e-invoice view for the voucher currently loaded.
                new General.frmShowEInvoice(InvTransMasterID).Show();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }
        /// <summary>
        /// Switches the form between draft entry and normal entry by swapping the voucher type,
        /// form type, prefix, title, colours and numbering. The draft list button follows the
        /// checkbox.
        /// </summary>
        private void chkDraftMode_CheckedChanged(object sender, EventArgs e)
        {
            btnDraftList.Enabled = chkDraftMode.Checked;
            if (chkDraftMode.Checked)
            {
                // Draft mode uses the draft voucher type, an empty form type and an empty prefix.
                // The number then comes from the draft series.
                VOUCHERTYPE = VouchersWithSeries.SI_Draft;
                FORMTYPE = "";
                VOUCHERPREFIX = txtVrPrefix.Text = "";
                this.Text = InitialTitle + " Draft" + InitialFormType + "Entry";
                // Edit and Delete are shown in draft mode but stay disabled when the user lacks
                // the matching right for this form.
                btnEdit.Visible = btnDelete.Visible = true;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;

                pnlMasters.BackColor = pnlAmountSummary.BackColor = Color.LightSteelBlue;
                txtVrNumber.Text = ZenbeVia.General.GetNextActiveVoucherNumber("", VouchersWithSeries.SI_Draft, "").ToString();
            }
            else
            {
                // Leaving draft mode restores the type, form type and prefix the form started
                // with, and resets the date to the software date.
                VOUCHERTYPE = InitialVrType;
                FORMTYPE = InitialFormType;
                VOUCHERPREFIX =  txtVrPrefix.Text = InitialVrPrefix;
                this.Text = InitialTitle + "-" + InitialFormType + "Entry";
                btnEdit.Visible = btnDelete.Visible = false;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                pnlMasters.BackColor = pnlAmountSummary.BackColor = SystemColors.Control;
                // If a draft had been loaded, the form stops treating it as the record being
                // edited. Clearing InvTransMasterID and isEdit makes the next save a new voucher,
                // and draft mode can't be turned back on.
                if (SalesDraftTransactionMasterID > 0)
                {
                    chkDraftMode.Enabled = false;
                    isEdit = false;
                    InvTransMasterID = 0;
                }
                // Fetches the next number for the restored voucher type and prefix.
                GetNextVrNo();
            }
        }
        /// <summary>
        /// Opens the draft picker, which is available only in draft mode, and loads the chosen
        /// draft into the form.
        /// </summary>
        private void btnDraftList_Click(object sender, EventArgs e)
        {
            if (!chkDraftMode.Checked) return;
            // The shared static field is cleared first so that a value left from an earlier pick
            // is not taken as a new selection.
            ZenbeVia.General._Draft_Bill_No = "";
            new Inventory.Reports.DevExpressReports.frmDraftList().ShowDialog();
            // An empty value after the dialog closes means nothing was picked.
            if (ZenbeVia.General._Draft_Bill_No != "")
            {
                txtVrNumber.Text = ZenbeVia.General._Draft_Bill_No;
                LoadInvTransMaster(false, true);
                // The loaded draft takes today's software date rather than its stored date, and
                // the Convert button becomes available.
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                btnConvertToInvoice.Enabled = btnConvertToInvoice.Visible = true;
            }
        }
        /// <summary>
        /// Turns a loaded draft into a normal invoice entry. Unchecking draft mode runs its
        /// CheckedChanged handler, which restores the invoice type and assigns a new number before
        /// the buttons are adjusted.
        /// </summary>
        private void btnConvertToInvoice_Click(object sender, EventArgs e)
        {
            chkDraftMode.Checked = false;
            btnConvertToInvoice.Visible = btnEdit.Enabled = btnDelete.Enabled = false;
            // Save is enabled only for users who have the add right for this form.
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
        }
        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
            // Applies only when the database identifier equals one fixed value.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "655429635")
            {
                // For a cash sale the cash-received box is ticked and locked. Any other choice
                // unticks it and unlocks both controls.
                if (rbCash.Checked)
                {
                    chkCashRcvd.Checked = true;
                    txtCashRcvd.Enabled = chkCashRcvd.Enabled = false;
                }
                else
                {
                    chkCashRcvd.Checked = false;
                    txtCashRcvd.Enabled = true;
                    txtCashRcvd.Enabled = chkCashRcvd.Enabled = true;
                }
            }
        }

        private void rbCredit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnPrivlegeApply_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;

        }

        private void mnuSaveTemporary_Click(object sender, EventArgs e)
        {
            try
            {
                // A temporary copy of the grid is kept only when the grand total is above zero.
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    // The grid is passed by reference together with the current voucher and form
                    // type.
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the loyalty card form with the current card number and reads back a newly created
        /// card through a shared static field.
        /// </summary>
        private void lblAddNewPrivCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Cleared first so that only a card created in this dialog is picked up.
            ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
            new PelneTo.Masters.frmLoyaltyCard(txtCardNo.Text).ShowDialog();
            if (ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD != "")
            {
                txtCardNo.Text = ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD;
                // Loads the details of the new card after its number is placed in the box.
                LoadPrevCardDetails();
            }
        }
        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes "True" or "False" to HoldSalesMan.txt in the working directory so that
        /// ShowHoldSalesMan can restore the choice later. Write errors are ignored.
        /// </summary>
        private void chkHoldSalesman_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter _objLocalStorageReader = new System.IO.StreamWriter(@"HoldSalesMan.txt");
                _objLocalStorageReader.WriteLine(chkHoldSalesman.Checked.ToString());
                _objLocalStorageReader.Close();
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Restores the hold-salesman checkbox from the first line of HoldSalesMan.txt. If the file
        /// is missing or unreadable, or the text is not a boolean, the checkbox keeps its state.
        /// </summary>
        private void ShowHoldSalesMan()
        {
            try
            {
                string _valueStr = "";
                System.IO.StreamReader _objLocalStorageReader = new System.IO.StreamReader(@"HoldSalesMan.txt");
                _valueStr = _objLocalStorageReader.ReadLine();
                _objLocalStorageReader.Close();
                // Changing Checked here fires chkHoldSalesman_CheckedChanged, which writes the
                // same value back to the file.
                chkHoldSalesman.Checked = Convert.ToBoolean(_valueStr);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Keeps the not-set-default-customer choice in NotSetDefaultCust.txt, using the same
        /// format as the hold-salesman file.
        /// </summary>
        private void chkNotSetDefaultCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter _objLocalStorageReader = new System.IO.StreamWriter(@"NotSetDefaultCust.txt");
                _objLocalStorageReader.WriteLine(chkNotSetDefaultCustomer.Checked.ToString());
                _objLocalStorageReader.Close();
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Runs ProcessAfterResponse on the UI thread. When called from another thread it uses
        /// Invoke, which blocks the caller until the handler finishes.
        /// </summary>
        public void ProcessBankPOSResponse(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse), new Object[] { status });
            }
            else
            {
                ProcessAfterResponse(status);
            }
        }

        /// <summary>
        /// Only the exact text "Completed Successfully" counts as success. Any other status clears
        /// the card amount and asks the user to retry.
        /// </summary>
        private void ProcessAfterResponse(string status)
        {
            if (status == "Completed Successfully")
            {
                // Saves through the Save button handler, but only if Save is currently enabled.
                // Otherwise a successful payment is not saved automatically.
                if (btnSave.Enabled) btnSave_Click(null, null);
            }
            else
            {
                txtCardAmt.Text = "0";
                ZenbeVia.General.ShowMessageBox("Payment failed due to some issue, please try again", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Entry point the bank terminal uses to report a status. Any exception raised while
        /// handling the status is swallowed here.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Pressing Enter in the card amount box sends that amount to the terminal, provided the
        /// Bank POS add-on is installed. The form passes itself so the terminal can call back.
        /// </summary>
        private void txtCardAmt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (new General.Addons().IsAddonInstalled("Bank POS"))
                {
                    General.BankPOS.BankPOS _objBankPOS = new General.BankPOS.BankPOS(this);
                    _objBankPOS.SendCommandToDevice(ZenbeVia.General.Val(txtCardAmt.Text));
                }
            }
        }
        private void chkResizeGrid_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chkEwayBill_CheckedChanged(object sender, EventArgs e)
        {
            // The e-way bill method selector is visible only while e-way bill is ticked.
            cbEwayBillMethod.Visible = chkEwayBill.Checked;
        }

        /// <summary>
        /// Scrolls the item grid one visible column to the left.
        /// </summary>
        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                int _index = dgvInventory.GetNextVisibleColumn("To=-1", dgvInventory.FirstDisplayedScrollingColumnIndex);
                // The scroll position changes only when the grid is not already at its first
                // column.
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0) dgvInventory.FirstDisplayedScrollingColumnIndex = _index;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Scrolls the item grid one visible column to the right.
        /// </summary>
        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                int _index = dgvInventory.GetNextVisibleColumn("From=1", dgvInventory.FirstDisplayedScrollingColumnIndex);
                // The scroll position is left unchanged when no next visible column is found (-1).
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex) if (_index != -1) dgvInventory.FirstDisplayedScrollingColumnIndex = _index;
            }
            catch (Exception ex) { }
        }

        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The prefix selector starts on the current prefix. Disposing it when the block ends
            // releases the dialog.
            using (var frmVoucherPrefixSelector = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {
                frmVoucherPrefixSelector.cmbPrefix.Text = txtVrPrefix.Text;
                var result = frmVoucherPrefixSelector.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The prefix changes only when a prefix was selected, but the number is
                    // refetched on any OK.
                    if (frmVoucherPrefixSelector.cmbPrefix.SelectedIndex > -1) VOUCHERPREFIX = txtVrPrefix.Text = frmVoucherPrefixSelector.cmbPrefix.SelectedValue.ToString();
                    GetNextVrNo(true);
                }
            }
        }
        /// <summary>
        /// Asks for the last voucher number of the current form type, voucher type and prefix, and
        /// shows the prefix and next number it returns. On an error the message is shown and both
        /// boxes keep their text.
        /// </summary>
        private void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string voucherPrefix = "";
                // Defaults that are passed by reference and overwritten by getLastVoucherNumber.
                long nextVrNo = 1;

                // isPrifix is true only when the call comes from the prefix selector.
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref voucherPrefix, ref nextVrNo);

                txtVrPrefix.Text = voucherPrefix;
                txtVrNumber.Text = nextVrNo.ToString();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Hides the load-voucher panel and resets its fields so that the next opening starts
        /// empty.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }

        private void pnlLoadVoucher_Paint(object sender, PaintEventArgs e)
        {

        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            try
            {
                clearpnlvoucher();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Resets every source-voucher selector in the load panel to SelectedValue -1, empties the
        /// prefix boxes and sets each number box to "0". Any exception is passed on to the caller.
        /// </summary>
        private void clearpnlvoucher()
        {
            try
            {
                cborder.SelectedValue = -1;
                cbqutaion.SelectedValue = -1;
                cbdelivery.SelectedValue = -1;

                cbestimate.SelectedValue = -1;

                txtOrderPrefix.Clear();
                txtEstimatePref.Clear();
                txtQuotPrefix.Clear();
                txtDeliveryPrefix.Clear();
                txtOrderVNO.Text = "0";
                txtQuotVNO.Text = "0";
                txtDeliveryVNO.Text = "0";
                txtestimateVno.Text = "0";

                txtPrefix.Clear();
                txtSalesVNo.Text = "0";
                cbsales.SelectedValue = -1;

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Loads an estimate by prefix, number and selection as a starting point for a new voucher,
        /// then hides the panel.
        /// </summary>
        private void btnestimate_Click(object sender, EventArgs e)
        {
            try
            {
                LoadInvTransMaster(false, true, 0, "Estimate", txtEstimatePref.Text, txtestimateVno.Text, null, 0, cbestimate.Text);
                // A positive ID means a voucher was loaded. The ID and edit flag are then cleared
                // so that saving creates a new voucher instead of changing the estimate.
                if (InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    InvTransMasterID = 0; isEdit = false;
                    // Edit, Delete and Print are disabled because the form now holds an unsaved
                    // copy. Save follows the add right.
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }

        }

        /// <summary>
        /// Loads a sales voucher by prefix, number and selection with a fixed voucher-type text,
        /// and then follows the same new-voucher reset as btnestimate_Click.
        /// </summary>
        private void btnloadSI_Click(object sender, EventArgs e)
        {
            try
            {
                LoadInvTransMaster(false, true, 0, "ST_24/25", txtPrefix.Text, txtSalesVNo.Text, null, 0, cbsales.Text);
                if (InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    InvTransMasterID = 0; isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }
        private void label46_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the order number box loads the order, but only when the number is above zero.
        /// </summary>
        private void txtOrderVNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ZenbeVia.General.Val(txtOrderVNO.Text) > 0)
                {
                    btnLoadOrder_Click(null, null);
                }
            }
        }

        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Refreshes the tax details through updateTaxPro.
        /// </summary>
        private void RefreshLoginDetailsDisplay(object sender, EventArgs e)
        {
            updateTaxPro();
        }

        private void RefreshLoginDetailsDisplayEWB(object sender, EventArgs e)
        {
            // Creates a new e-way bill entry form on every call and passes the event to it. That
            // instance is never shown.
            frmEWayBillEntry _frmEWayBillEntry = new frmEWayBillEntry();
            _frmEWayBillEntry.RefreshLoginDetailsDisplay(sender, e);
        }
    }
}
