/*
 * Handles a purchase-invoice form's remaining events. Side editors are copied into the current
 * dgvInventory row, the grid scrolls one row at a time, and combo boxes move focus between grid
 * columns. For currency, choosing one fills txtExchangeRate from ExchangeRates and disables
 * btnSet, editing the rate enables it again, and btnSet saves the rate only for a non-base
 * currency. Three checkboxes each write their state as one line of text to a file, and three
 * private methods read a first line back into those same boxes. A search box scans the filled grid
 * rows and moves to the first match the user confirms.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenleTo;
using DevExpress.XtraEditors;
using System.Linq;
using JalroNia.Accounts.Transactions;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraGrid.Columns;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Copies the batch, expiry date, manufacture date, day count and MRP editors into five
        /// cells of the current row, but only when that row's key cell converts to a number above
        /// zero; a row holding 0 there is left as it is.
        /// </summary>
        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            // Focus moves to txtBatchNo before the check, so this happens even when the row is not
            // written.
            txtBatchNo.Focus();

            int RowIndex = dgvInventory.CurrentRow.Index;
            if (System.Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262677077)].Value) > 0)
            {
                dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832954779)].Value = txtBatchNo.Text;
                dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663903937)].Value = dtpExpDate.Value.Date;
                dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672192378)].Value = dtpMfr.Value.Date;
                dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954708689)].Value = txtExpDays.Text;
                dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032763141)].Value = txtMRP.Text;
                // Focus moves to the next column only after all five cells have been written.
                dgvInventory.FocusToNextColumn();
            }
        }
        private void barcodeLabelCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }
        private void pnlAmountSummary_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, cash paid mirrors the grand-total text exactly as displayed. When
            // unchecked, it is reset to the fixed text returned by VSb8aYHvXo.
            if (chkCashPaid.Checked)
                txtCashPaid.Text = lblGrandTotal.Text;
            else
                txtCashPaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052141199);
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // The guard keeps FirstDisplayedScrollingRowIndex from going below 0 when the top row
            // is already shown.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the top displayed row index reaches
            // dgvInventory.FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }
        #endregion

        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode(false) runs on every close attempt, before the prompt and even when the
            // close is then cancelled.
            UndoEditMode(false);

            // The prompt appears only when the grand total parses above zero. With a total of 0
            // the form closes without asking.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (System.Windows.Forms.MessageBox.Show(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780860845), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400817643), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    // Answering No cancels the close and the form stays open.
                    e.Cancel = true;
                }
        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ToCurrency is set before GetCurrencyExchangeRate, so the lookup depends on the
            // currency's display text, not its id.
            ExchangeRates er = new ExchangeRates();

            er.ToCurrency = cbCurrency.Text;

            double rate = 0;
            rate = er.GetCurrencyExchangeRate();

            txtExchangeRate.Text = rate.ToString(ZenbeVia.General.GetNumericFormat());

            // Setting txtExchangeRate.Text raises txtExchangeRate_TextChanged, which enables
            // btnSet. Disabling it after the assignment leaves it off until the user edits the
            // rate.
            btnSet.Enabled = false;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The base currency id from MainSettings is compared with the selected currency's
            // SelectedValue. A rate is stored only when the two differ.
            int baseCurrency = ZenbeVia.Settings.MainSettings.currency;

            try
            {
                // A rate of 0 or below is not saved. Non-numeric text or a null SelectedValue
                // throws, the empty catch swallows it, and btnSet stays enabled.
                if (System.Convert.ToDouble(txtExchangeRate.Text) > 0)
                {
                    ExchangeRates eRate = new ExchangeRates();

                    if (baseCurrency != System.Convert.ToInt32(cbCurrency.SelectedValue.ToString()))
                    {
                        eRate.ExchRateID = 0;
                        eRate.BaseCurrencyID = baseCurrency;
                        eRate.ToCurrency = cbCurrency.Text;
                        eRate.Rate = ZenbeVia.General.Val(txtExchangeRate.Text);
                        eRate.RateDate = System.Convert.ToDateTime(System.DateTime.Today);
                        eRate.CStatus = true;
                        eRate.Save();

                        // btnSet is disabled only after a successful save. Selecting the base
                        // currency leaves it enabled.
                        btnSet.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the rate enables btnSet, including the one
            // cbCurrency_SelectedIndexChanged makes.
            if (!btnSet.Enabled)
            {
                btnSet.Enabled = true;
            }
        }

        private void cbWarranty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the combo's display text into whatever cell is current, without checking
            // which column it belongs to.
            dgvInventory.CurrentCell.Value = cbWarranty.Text;
        }

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }

        private void cbWarranty_Leave(object sender, EventArgs e)
        {
        }

        private void cbColour_Leave(object sender, EventArgs e)
        {

        }

        private void cbWarranty_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Right moves focus to the next grid column and Left moves it back. Other
            // keys pass through unchanged.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void btnLoadPO_Click(object sender, EventArgs e)
        {
            string OrderNo = txtOrderNo.Text;
            // The typed order number is saved before LoadInvTransMaster and written back
            // afterwards, so whatever that call leaves in txtOrderNo is replaced by the user's
            // entry. isEdit is cleared in between.
            LoadInvTransMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146354514), null, 0, "", "", "", false);
            isEdit = false;
            txtOrderNo.Text = OrderNo;
        }
        private void btnGRNPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the current InvTransMasterID with today's date, and previews first when
                // chkPrintPreview is checked.
                new PrintTrans(InvTransMasterID, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417360094), "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");

                // The logged action text joins VOUCHERTYPE, FORMTYPE and the voucher prefix plus
                // number. A print failure skips this log entry, because both steps share one empty
                // catch.
                ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1419913758) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783112378) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516532638) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421763740), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308443659), txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception)
            {
            }

        }

        private void btnUndoEditMode_Click(object sender, EventArgs e)
        {
            UndoEditMode(true);
        }
        private void cbBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The brand id goes into one cell and the brand display text into another. A
                // missing current row or a null SelectedValue is ignored.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952691684)].Value = cbBrand.SelectedValue.ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421743030)].Value = cbBrand.Text.ToString();
            }
            catch (Exception)
            { }
        }

        private void cbBrand_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return advances here. Unlike the warranty and colour combos, the arrow keys do
            // not move between columns.
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.FocusToNextColumn();
            }
        }

        #region Key Events
        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Totals are recalculated each time rounding is toggled, so the summary matches the
            // checkbox.
            CalculateTotal();
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter SW1;

                // File.CreateText creates or truncates the file, so it always holds just the
                // latest state as "True" or "False". Write errors are swallowed.
                SW1 = File.CreateText(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659533547));


                SW1.WriteLine(chkInSearch.Checked.ToString());


                SW1.Close();

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Restores chkInSearch from the first line of its file. If that line is null (empty file),
        /// Convert.ToBoolean gives false. A missing file or other text throws, and the box keeps
        /// its current value.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {


                string line = "";

                StreamReader SR;

                SR = File.OpenText(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102995465));

                line = SR.ReadLine();

                SR.Close();


                chkInSearch.Checked = System.Convert.ToBoolean(line);

            }
            catch (Exception)
            {
            }
        }

        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSet_Click_1(object sender, EventArgs e)
        {

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter SW1;

                // Overwrites its file with the popup checkbox state as "True" or "False". Any I/O
                // error is ignored.
                SW1 = File.CreateText(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1711273117));


                SW1.WriteLine(chkShowProductInfoPopus.Checked.ToString());


                SW1.Close();

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Reads the popup setting back. An empty file unchecks the box, and an unreadable file or
        /// unparsable text leaves it unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {

                string line = "";

                StreamReader SR;

                SR = File.OpenText(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1017103815));


                line = SR.ReadLine();

                SR.Close();


                chkShowProductInfoPopus.Checked = System.Convert.ToBoolean(line);

            }
            catch (Exception)
            {
            }
        }
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid gains 100 in height each time this runs, whatever the panel's visibility
            // was before.
            dgvInventory.Height = dgvInventory.Height + 100;

        }
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter SW1;

                // Overwrites its file with the party-details checkbox state. Failures leave the
                // file as it was and raise nothing.
                SW1 = File.CreateText(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1394398854));

                SW1.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());

                SW1.Close();

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Sets chkShowSelectedPartyDetailsOnly from the first line of its file. It follows the
        /// same null and exception rules as the other two readers.
        /// </summary>
        private void ShowSelectedPartyDetailsOnlyPurhcaseInfo()
        {
            try
            {

                string line = "";

                StreamReader SR;

                SR = File.OpenText(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387832582));


                line = SR.ReadLine();

                SR.Close();


                chkShowSelectedPartyDetailsOnly.Checked = System.Convert.ToBoolean(line);

            }
            catch (Exception)
            {
            }
        }

        private void tspSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch tracks whether the search panel is open. Opening shows the panel on
                // top and focuses the barcode box, and closing hides it and clears the text. A
                // confirmed match in txtFindBarcode_KeyDown hides the panel without clearing
                // ItemSearch, so the next click here takes the closing branch.
                if (!ItemSearch)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. Rows are scanned from index 0 up to FirstFreeRow.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                try
                {
                    long LastRow = dgvInventory.FirstFreeRow;

                    for (int i = 0; i < LastRow; i++)
                    {

                        // The scan ends at the first row whose checked cell shows empty formatted
                        // text, even before FirstFreeRow.
                        if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987572960)].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // A row matches if one cell equals the search text exactly, another equals
                        // it ignoring case, or either of two further cells contains it ignoring
                        // case. A null Value throws and ends the search through the empty catch.
                        if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258853648)].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058055557)].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() ||
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43797739)].Value.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()) ||

                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199362305)].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {

                            // The prompt shows a 1-based row number; a match at index 4 is
                            // reported as 5. Answering No continues to the next row, so later
                            // matches are offered in turn.
                            if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366501689) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840732928), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397848926), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {

                                txtData.Visible = false;

                                // The target column's index is looked up by name so the current
                                // cell lands on that column in the matched row.
                                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005061181)].Index];

                                dgvInventory.CurrentCell = cell;


                                pnlSearch.Visible = false;

                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        private void MnuTempload_Click(object sender, EventArgs e)
        {
            // Fills dgvInventory with a temporarily saved transaction for this voucher and form
            // type. CalculateTotal must follow so the totals reflect the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }
        #endregion
    }
}
