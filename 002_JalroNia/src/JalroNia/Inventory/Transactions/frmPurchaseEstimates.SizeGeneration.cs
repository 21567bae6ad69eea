/*
 * Event handlers for a purchase estimate form built around the inventory grid dgvInventory, plus
 * the size panel, the batch fields, the "more" panel and the report buttons. The size workflow
 * runs in order: btnSize_Click opens the panel and reads the current row's margin,
 * cbSizeTypes_Leave presets the range fields, btnSizeGenerate_Click fills dgvSize with one priced
 * row per size, and btnSizeApply_Click copies those rows back into dgvInventory starting at the
 * current row. Most handlers act on dgvInventory.CurrentRow, and many wrap their work in an empty
 * catch, so a missing row or a bad value just ends the handler. The flag pnlvisiblecnt is shared
 * by the handlers that show and hide pnlMore.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using DevExpress.XtraPrinting;

using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Transactions;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        #region Events for Grid View Buttons
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Saves grid lines as temporary data only for a new entry that already has a positive
            // grand total, so leaving rows of an empty or edited voucher stores nothing.
            if (isEdit == false)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the empty catch ends the click
                // without any message.
                DeleteRow(this.dgvInventory.CurrentRow.Index);
            }
            catch (Exception) { }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Shows and hides the panel on alternate clicks, and resets its size and top position
            // on every click.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides the floating editor txtData, which would otherwise stay in place while the
            // cells under it scroll away.
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked == true)
            {
                // Moves the barcode column, or the PCode column when unchecked, to the product
                // column's display position, which becomes the entry column for the chosen lookup.
                dgvInventory.Columns[BarCode.Name].DisplayIndex = dgvInventory.Columns[Product.Name].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[PCode.Name].DisplayIndex = dgvInventory.Columns[Product.Name].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region Size
        private void btnSize_Click(object sender, EventArgs e)
        {
            // Opening the panel hides txtData, loads the current row's margin and clears earlier
            // sizes, so each session starts from the selected line.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["SizeMarginPerCell"].FormattedValue.ToString();
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }

        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                int sizeFrom = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int sizeTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int sizeStep = (int)ZenbeVia.General.Val(txtSizeStep.Text);

                // A positive margin prices from the row's PricePerCell cell, otherwise from
                // UnitPrice. The chosen price is the base for the percentages in szAmount.
                double SizeMargin = ZenbeVia.General.Val(txtSizeMargin.Text);
                double PurchasePrice = 0;
                if (SizeMargin > 0)
                {
                    PurchasePrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PricePerCell"].Value.ToString());
                }
                else
                {
                    PurchasePrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[UnitPrice.Name].Value.ToString());
                }
                double sizeRateDiff = ZenbeVia.General.Val(txtSizeRateDiff.Text);
                int row = 0;
                int sizeCount = 0;
                // A step that evaluates to zero makes this division throw, and the empty catch
                // then leaves dgvSize cleared. Because of integer division, sizeCount is one less
                // than the number of sizes in the range, for example 8 to 12 step 1 gives 4 for
                // five rows.
                sizeCount = (sizeTo - sizeFrom) / sizeStep;
                // Cigarette gets five fixed names and a count of 5, and a MIX to MIX or MIX to BOX
                // range gets a count of 3 or 4. These counts only move the starting price below.
                if (cbSizeTypes.Text == "CIGARETTE") sizeCount = 5;
                if (txtSizeFrom.Text.ToUpper() == "MIX")
                {
                    if (txtSizeTo.Text.ToUpper() == "MIX") sizeCount = 3;
                    if (txtSizeTo.Text.ToUpper() == "BOX") sizeCount = 4;
                }
                // The middle size carries the price plus the margin. The start is moved down by
                // half the count times the rate difference and then raised by that difference on
                // each row. Example: price 100, margin 20, diff 10, sizes 8 to 12 gives 120 - 2*10
                // = 100, then 110, 120, 130, 140.
                double sizePurchasePriceDecrement = PurchasePrice + (PurchasePrice * SizeMargin / 100);
                sizePurchasePriceDecrement = Math.Round((sizePurchasePriceDecrement) - ((sizeCount / 2) * sizeRateDiff), 0);
                double amt = 0;
                if (cbSizeTypes.Text == "CIGARETTE")
                {
                    for (int i = 0; i < sizeCount; i++)
                    {
                        string szCigarette = "";
                        switch (i)
                        {
                            case 0:
                                szCigarette = "KING"; break;
                            case 1:
                                szCigarette = "KINGS"; break;
                            case 2:
                                szCigarette = "PRIME"; break;
                            case 3:
                                szCigarette = "BUGET"; break;
                            case 4:
                                szCigarette = "STANDARD"; break;
                        }
                        dgvSize.Rows.Add();
                        // The rows are added one at a time, so index i is always the row just
                        // added.
                        dgvSize.Rows[i].Cells["szSize"].Value = szCigarette;
                        dgvSize.Rows[i].Cells["szSizeRate"].Value = dgvInventory.CurrentRow.Cells[UnitPrice.Name].Value.ToString();
                        dgvSize.Rows[i].Cells["szRetailPrice"].Value = sizePurchasePriceDecrement.ToString();
                        if (PurchasePrice > 0)
                        {
                            // Each row's markup is its retail price as a percentage above the
                            // purchase price, rounded to 4 decimals. In the example, 100 gives 0,
                            // 120 gives 20 and 140 gives 40. A zero purchase price is set to 0
                            // here to avoid dividing by zero.
                            amt = Math.Round(((sizePurchasePriceDecrement / PurchasePrice) * 100) - 100, 4);
                        }
                        else
                        {
                            amt = 0;
                        }
                        dgvSize.Rows[i].Cells["szAmount"].Value = amt.ToString();
                        sizePurchasePriceDecrement += sizeRateDiff;
                    }
                }
                else if (cbSizeTypes.Text != "")
                {
                    // The loop runs from sizeFrom to sizeTo inclusive, adding step each time. An
                    // empty size type skips both branches and leaves the grid empty.
                    for (int i = sizeFrom; i <= sizeTo; i += sizeStep)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[row].Cells["szSize"].Value = i.ToString();
                        dgvSize.Rows[row].Cells["szSizeRate"].Value = dgvInventory.CurrentRow.Cells[UnitPrice.Name].Value.ToString();
                        dgvSize.Rows[row].Cells["szRetailPrice"].Value = sizePurchasePriceDecrement.ToString();
                        if (PurchasePrice > 0)
                        {
                            amt = Math.Round(((sizePurchasePriceDecrement / PurchasePrice) * 100) - 100, 4);
                        }
                        else
                        {
                            amt = 0;
                        }
                        dgvSize.Rows[row].Cells["szAmount"].Value = amt.ToString();
                        sizePurchasePriceDecrement += sizeRateDiff;
                        row++;
                    }

                }

                // Moves focus to Apply, so Enter after generating writes the sizes back into
                // dgvInventory.
                btnSizeApply.Focus();
            }
            catch (Exception) { }
        }

        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int conCurrentRow = 0;
                conCurrentRow = dgvInventory.CurrentRow.Index;
                int cn = 0;
                // dgvSize row 0 stays on the current line. Each further size copies every cell of
                // the line above it into the next line down, so earlier lines below the current
                // row are overwritten rather than pushed down. The loop stops at the first row
                // without szAmount, such as the grid's blank new row.
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    if (dgvSize.Rows[i].Cells["szAmount"].Value == null) break;
                    for (int k = 0; k < dgvInventory.Columns.Count; k++)
                    {
                        // The copy runs row by row from the top, so every new line inherits
                        // product data that already came from the line above it.
                        dgvInventory.Rows[conCurrentRow + i].Cells[k].Value = dgvInventory.Rows[conCurrentRow - 1 + i].Cells[k].Value;
                    }
                    dgvInventory.Rows[conCurrentRow + i].Cells["szPricePerC"].Value = dgvSize.Rows[i].Cells["szSize"].Value.ToString();
                    dgvInventory.Rows[conCurrentRow + i].Cells["szPPrice"].Value = dgvSize.Rows[i].Cells["szSizeRate"].Value.ToString();
                    dgvInventory.Rows[conCurrentRow + i].Cells["szpPrice"].Value = dgvSize.Rows[i].Cells["szRetailPrice"].Value.ToString();
                    dgvInventory.Rows[conCurrentRow + i].Cells["szSizeMarg"].Value = dgvSize.Rows[i].Cells["szAmount"].Value.ToString();
                    // The row header shows the 1-based line number.
                    dgvInventory.Rows[conCurrentRow + i].HeaderCell.Value = (conCurrentRow + i + 1).ToString();
                    cn++;
                }
                // Row 0's size values go into the current row only after the loop, because the
                // loop copies every cell of that row before overwriting them.
                dgvInventory.Rows[conCurrentRow].Cells["szPricePerC"].Value = dgvSize.Rows[0].Cells["szSize"].Value.ToString();
                dgvInventory.Rows[conCurrentRow].Cells["szPPrice"].Value = dgvSize.Rows[0].Cells["szSizeRate"].Value.ToString();
                dgvInventory.Rows[conCurrentRow].Cells["szpPrice"].Value = dgvSize.Rows[0].Cells["szRetailPrice"].Value.ToString();
                dgvInventory.Rows[conCurrentRow].Cells["szSizeMarg"].Value = dgvSize.Rows[0].Cells["szAmount"].Value.ToString();
                pnlSize.Visible = false;
                // Moves to the first writable cell of the line after the last size row, then
                // refreshes the summary totals for the new lines.
                dgvInventory.CurrentCell = dgvInventory.Rows[conCurrentRow + cn + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();

            }
            catch (Exception) { }
        }
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Width follows the form only when chkResizeGrid is checked. Height always fills
                // the space between pnlMasters and the summary panel, which stays pinned 40 pixels
                // above the bottom edge.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnSizeClose_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = false;
        }
        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        #endregion

        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            // Presets the range fields for known types when the combo loses focus. Cigarette
            // clears them because generation uses its fixed names instead of a numeric range, and
            // other types keep whatever was typed.
            switch (cbSizeTypes.Text)
            {
                case "SHOE":
                    txtSizeFrom.Text = "8";
                    txtSizeTo.Text = "12";
                    txtSizeStep.Text = "1";
                    break;
                case "SAREE":
                    txtSizeFrom.Text = "Mix";
                    txtSizeTo.Text = "Mix";
                    txtSizeStep.Text = "1";
                    break;
                case "CIGARETTE":
                    txtSizeFrom.Text = "";
                    txtSizeTo.Text = "";
                    txtSizeStep.Text = "";
                    break;
                default:
                    break;
            }

        }

        
        private void dtpRefDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void dtpRefDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter on the batch column runs the barcode handler, and Enter on the expiry column
            // or F12 anywhere opens the batch entry form for the current row.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BatchNo.Name)
                {
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == ExpDate.Name)
                {
                    ShowBatchForm();
                }
            }
            if (e.KeyCode == Keys.F12) ShowBatchForm();
        }

        private void ShowBatchForm()
        {
            try
            {
                int currentRow = dgvInventory.CurrentRow.Index;
                // The grid is passed by reference along with the row index, so the batch form can
                // write into that line directly.
                JalroNia.Production.frmBatchEntry frmbatch = new JalroNia.Production.frmBatchEntry(ref dgvInventory, currentRow);
                frmbatch.ShowDialog();
            }
            catch (Exception) { }
        }

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            // Copies the party code combo's selection into the party combo when focus leaves,
            // which keeps both selectors on the same ledger.
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {


        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference and is limited to the SUNDRYCREDITOR
            // account type. The refresh afterwards reloads the form's lists after the dialog
            // closes.
            frmLedgerList _LedgerList = new frmLedgerList(ref cbParty);
            _LedgerList.AccType = "SUNDRYCREDITOR";
            _LedgerList.ShowDialog();
            btnRefresh_Click(null, null);
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt records whether pnlMore is open (1) or closed (0). The close label and
            // Enter in the incentive box reset it to 0, so the next click opens the panel again.
            if (this.pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbParty.SelectedValue = cbPartyCode.SelectedValue;
            }
        }

        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers _Led = new CydaVo.Masters.AccountLedgers();
            // Bill-wise rows are saved only when the selected party ledger uses bill-wise tracking
            // and the dataset's first table has rows. Each row is linked to PartyAccTransDetailID,
            // so that id must already be set.
            if (_Led.IsLedgerBillwiseApplicable(this.cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster _Tra = new CydaVo.Transactions.AccTransactionMaster();
                if (this.DsBillWiseTrans != null)
                {
                    if (this.DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < this.DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            _Tra.SaveBillwiseDetails(this.PartyAccTransDetailID, Convert.ToInt64(this.DsBillWiseTrans.Tables[0].Rows[i]["BillwiseID"].ToString()), (ZenbeVia.General.Val(this.DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString())));
                        }
                    }
                }
            }
            // The result is 0 on every path.
            return 0;

        }

        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {
                // A warehouse id of -1 applies unless warehouses are maintained. The "0" prefix
                // turns an empty cell or a null selection into 0, and a 0 product id opens no
                // report.
                long warehouseID = -1;
                long productID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ProductID.Name].Value.ToString());
                long projectID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProjectID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) { warehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); }
                if (productID > 0)
                {
                    new Reports.GridviewReports.frmProductSummaryRpt(productID, warehouseID, projectID).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A null party selection becomes "0", so nothing opens until a party is chosen.
                long partyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (partyID > 0)
                {
                    new Accounts.GridviewReports.frmPartySummaryReport(partyID).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Writes the typed code into the current cell first. A non-empty code loads
                // product details by auto barcode with the auto summary turned off during the
                // load. An empty code just moves to the next column, and Handled stops the grid's
                // own Enter handling.
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                if (cbDummyCode.Text != "")
                {
                    dgvInventory.ShowAutoSummary = false;
                    LoadProductDetailsByAutoBarcode(true);
                    dgvInventory.ShowAutoSummary = true;
                }
                else
                {
                    dgvInventory.FocusToNextColumn();
                }
                e.Handled = true;
            }
        }

        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            cbDummyCode.DroppedDown = true;
        }

        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            txtBatchNo.Focus();
            int currentRow = dgvInventory.CurrentRow.Index;
            // Only a line with a positive batch id receives the panel's values.
            if (Convert.ToInt64(dgvInventory.Rows[currentRow].Cells[ProductBatchID.Name].Value) > -0)
            {
                dgvInventory.Rows[currentRow].Cells[BatchNo.Name].Value = txtBatchNo.Text;
                // Only the time of day from each picker is kept. It is fixed onto 1 January 1990
                // before being stored in the expiry and manufacture cells.
                dgvInventory.Rows[currentRow].Cells[ExpDate.Name].Value = Convert.ToDateTime("1990-jan-01T" + dtpExpDate.Value.ToString("HH:mm:ss"));
                dgvInventory.Rows[currentRow].Cells[MfdDate.Name].Value = Convert.ToDateTime("1990-jan-01T" + dtpMfr.Value.ToString("HH:mm:ss"));
                dgvInventory.Rows[currentRow].Cells[ExpDays.Name].Value = txtExpDays.Text;
                dgvInventory.Rows[currentRow].Cells[MRP.Name].Value = txtMRP.Text;
                dgvInventory.FocusToNextColumn();
            }

        }

        private void barcodeLabelCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at the top row.
            if (this.dgvInventory.FirstDisplayedScrollingRowIndex > 0) this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first shown row is above FirstFreeRow, so the
            // view does not move past the entered lines into the blank ones.
            if (this.dgvInventory.FirstFreeRow > this.dgvInventory.FirstDisplayedScrollingRowIndex) this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex + 1;

        }

        private void btnSortByRowNumber_Click(object sender, EventArgs e)
        {
            // Lines are rows with a value in the first cell. If any line lacks a row number or a
            // product id, a message is shown and nothing is reordered.
            var rows = new List<DataGridViewRow>(dgvInventory.Rows.Cast<DataGridViewRow>().Where(s => s.Cells[0].Value != null));
            foreach (DataGridViewRow row in rows)
            {
                if (row.Cells[RowNumber.Name].Value == null || Convert.ToInt32("0" + row.Cells[ProductID.Name].Value.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select Products", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            if (rows.Count > 0)
            {
                // Sorts by RowNumber converted to a 16-bit integer, for example 3, 1, 2 becomes 1,
                // 2, 3.
                var ordered = rows.OrderBy(s => Convert.ToInt16(s.Cells[RowNumber.Name].Value)).ToList();
                int totalRows = this.dgvInventory.Rows.Count;
                dgvInventory.Rows.Clear();
                // Re-adds the same row objects in sorted order, then appends blank rows so the
                // grid keeps its total row count.
                int emptyRows = totalRows - rows.Count;
                dgvInventory.Rows.AddRange(ordered.ToArray());
                dgvInventory.Rows.Add(emptyRows);
                // Renumbers headers from 1 and stops at the first row with an empty barcode, which
                // leaves the blank rows unnumbered.
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[BarCode.Name].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Any exception raised while releasing components or in the base disposal is
            // swallowed, so closing the form does not report it.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
