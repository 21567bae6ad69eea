/*
 * Handles the size and price tools and many small event handlers of the goods receipt form. The
 * cbSizeTypes leave handler fills in a preset range. btnSizeGenerate_Click then builds one row per
 * size in dgvSize, with rates rising by a fixed step around the current inventory row's price.
 * btnSizeApply_Click writes those rows back into dgvInventory, one row per size, and copies the
 * rest of the original row into each new one. The other handlers move focus, show and hide the
 * batch and more panels, open party and product summaries, save exchange rates and keep
 * pnlvisiblecnt in step with pnlMore.
 */
using ZenbeVia;
using JalroNia;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Event Handlers
        /// <summary>
        /// Builds the size grid from the From, To and Step boxes and the current inventory row. Any
        /// exception, including a step of 0 in the integer division below, is caught and dropped,
        /// so the size grid can end up cleared or only partly filled.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                int SizeStart = (int)General.Val(txtSizeFrom.Text);
                int SizeEnd = (int)General.Val(txtSizeTo.Text);
                int SizeStep = (int)General.Val(txtSizeStep.Text);

                double intMargin = 0;
                double rateFrom = 0;
                double rateTo = 0;
                // With a margin above 0, the base rate comes from the row's MRP and is raised by
                // that percent. With no margin, it is the row's Cost unchanged. For example, an
                // MRP of 200 with a margin of 10 gives a starting rate of 220.
                intMargin = General.Val(txtSizeMargin.Text);
                if (intMargin > 0)
                {
                    rateFrom = General.Val(dgvInventory.CurrentRow.Cells[MRP.Name].Value.ToString());
                }
                else
                {
                    rateFrom = General.Val(dgvInventory.CurrentRow.Cells[Cost.Name].Value.ToString());
                }

                double RateDiff = General.Val(txtSizeRateDiff.Text);


                int SizeCount = 0;
                // Integer division, so this counts the steps between From and To, not the rows.
                // For example, Bra with 28 to 44 step 2 gives 8, while the loop below makes 9
                // rows.
                SizeCount = (SizeEnd - SizeStart) / SizeStep;
                // The count is forced here, so the rate centring below follows this value and not
                // the typed range. Clothing's letter sizes read as 0, so its five sizes (XS to XL)
                // are counted here.
                if ((cbSizeTypes.Text) == "High Waisted Shorts" || (cbSizeTypes.Text) == "Clothing")
                    SizeCount = 5;

                // These counts change only the rate centring. The rows themselves still come from
                // the loop below.
                if (txtSizeFrom.Text.ToUpper() == "0-3M")
                {
                    if (txtSizeTo.Text.ToUpper() == "9-12M")
                        SizeCount = 3;
                    if (txtSizeTo.Text.ToUpper() == "12-24M")
                        SizeCount = 4;
                }

                // The first rate is moved down by half the count (in integer halves) times the
                // rate step, so the middle size lands near the base rate. For example, Bra with a
                // cost of 100, no margin and a step of 10 gives 100 - 4*10 = 60, then 70, 80 and
                // so on to 140, with size 36 at 100.
                double rate = rateFrom + ((rateFrom * intMargin) / 100);
                rate = Math.Round(rate - (SizeCount / 2) * RateDiff, 0);

                int rowCounter = 0;
                double Per = 0;
                // Clothing rows are named by position: its five rows get XS, S, M, L and XL.
                if ((cbSizeTypes.Text) == "Clothing")
                {
                    // Runs SizeCount times, which is 5 for Clothing. Each row takes its name from
                    // the switch by position.
                    for (int rows = 0; rows < SizeCount; rows++)
                    {
                        string size = "";
                        switch (rows)
                        {
                            case 0:
                                size = "XS";
                                break;
                            case 1:
                                size = "S";
                                break;
                            case 2:
                                size = "M";
                                break;
                            case 3:
                                size = "L";
                                break;
                            case 4:
                                size = "XL";
                                break;
                        }
                        dgvSize.Rows.Add();
                        dgvSize.Rows[rows].Cells[sizeName.Name].Value = size;
                        // The sizeQty column carries the current row's Cost. btnSizeApply_Click
                        // writes it back into the Cost cell.
                        dgvSize.Rows[rows].Cells[sizeQty.Name].Value = dgvInventory.CurrentRow.Cells[Cost.Name].Value.ToString();
                        dgvSize.Rows[rows].Cells[sizeRate.Name].Value = rate.ToString();
                        if (rateFrom > 0)
                        {
                            // Percent of this row's rate above or below the base rate, to four
                            // decimals. For example, a rate of 60 on a base of 100 gives -40. A
                            // base of 0 or less gives 0, so there is no division by zero.
                            Per = Math.Round((rate / rateFrom) * 100 - 100, 4);
                        }
                        else
                        {
                            Per = 0;
                        }
                        dgvSize.Rows[rows].Cells[SizeMargin.Name].Value = Per.ToString();
                        rate = rate + RateDiff;
                    }
                }
                else if ((cbSizeTypes.Text) != "Clothing" )
                {
                    // Numeric sizes: one row for each value from SizeStart up to and including
                    // SizeEnd. rowCounter tracks the grid index, since i holds the size value and
                    // not the position.
                    for (int i = SizeStart; i <= SizeEnd; i = i + SizeStep)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[rowCounter].Cells[sizeName.Name].Value = i.ToString();
                        dgvSize.Rows[rowCounter].Cells[sizeQty.Name].Value = dgvInventory.CurrentRow.Cells[Cost.Name].Value.ToString();
                        dgvSize.Rows[rowCounter].Cells[sizeRate.Name].Value = rate.ToString();
                        if (rateFrom > 0)
                        {
                            Per = Math.Round((rate / rateFrom) * 100 - 100, 4);
                        }
                        else
                        {
                            Per = 0;
                        }
                        dgvSize.Rows[rowCounter].Cells[SizeMargin.Name].Value = Per.ToString();
                        rate = rate + RateDiff;
                        rowCounter = rowCounter + 1;
                    }
                }
                // Moves focus to Apply so the next step can be taken from the keyboard.
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        /// <summary>
        /// Sets the checkbox from the first line of a settings file, read through a relative path.
        /// A missing file or text that is not a boolean throws, and the catch leaves the checkbox
        /// as it was. An empty file gives a null line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string configValue = "";
                // create reader & open file
                StreamReader config = new StreamReader("Settings/UseSupplierProductCodeSettings.txt");
                configValue = config.ReadLine();
                // close the stream
                config.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(configValue);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Spreads the size grid over dgvInventory, starting at the current row. Size row 0 goes
        /// into the current row itself, and each later size row gets a newly inserted row.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRow = 0;
                currentRow = dgvInventory.CurrentRow.Index;
                int addedRows = 0;
                // Starts at 1 because row 0 is handled after the loop. Stops at the first row with
                // no size name.
                for (int rr = 1; rr < dgvSize.Rows.Count; rr++)
                {
                    if (dgvSize.Rows[rr].Cells[sizeName.Name].Value == null)
                        break;
                    dgvInventory.Rows.Insert(currentRow + rr, 1);
                    for (int rc = 0; rc < dgvInventory.Columns.Count; rc++)
                    {
                        // Each size row after the first gets a new row inserted below the one
                        // above it, so the rows that follow move down and are kept. The new row
                        // copies every column from the row above: size row 1 copies currentRow.
                        dgvInventory.Rows[currentRow + rr].Cells[rc].Value = dgvInventory.Rows[currentRow - 1 + rr].Cells[rc].Value;
                    }
                    // Only Size, MRP, Cost and UnitPrice differ from the copied row. MRP and
                    // UnitPrice both take the size rate.
                    dgvInventory.Rows[currentRow + rr].Cells[Size.Name].Value = dgvSize.Rows[rr].Cells[sizeName.Name].Value.ToString();
                    dgvInventory.Rows[currentRow + rr].Cells[MRP.Name].Value = dgvSize.Rows[rr].Cells[sizeRate.Name].Value.ToString();
                    dgvInventory.Rows[currentRow + rr].Cells[Cost.Name].Value = dgvSize.Rows[rr].Cells[sizeQty.Name].Value.ToString();
                    dgvInventory.Rows[currentRow + rr].Cells[UnitPrice.Name].Value = dgvSize.Rows[rr].Cells[sizeRate.Name].Value.ToString();
                    // Header numbers are 1-based, so the row at index 5 shows 6.
                    dgvInventory.Rows[currentRow + rr].HeaderCell.Value = (currentRow + rr + 1).ToString();
                    addedRows = addedRows + 1;
                }

                // Size row 0 is written into the original row only after all the inserted rows
                // have copied from it.
                dgvInventory.Rows[currentRow].Cells[Size.Name].Value = dgvSize.Rows[0].Cells[sizeName.Name].Value.ToString();
                dgvInventory.Rows[currentRow].Cells[MRP.Name].Value = dgvSize.Rows[0].Cells[sizeRate.Name].Value.ToString();
                dgvInventory.Rows[currentRow].Cells[Cost.Name].Value = dgvSize.Rows[0].Cells[sizeQty.Name].Value.ToString();
                dgvInventory.Rows[currentRow].Cells[UnitPrice.Name].Value = dgvSize.Rows[0].Cells[sizeRate.Name].Value.ToString();

                pnlSize.Visible = false;
                // Moves focus to the row after the new block. For example, currentRow 4 with three
                // sizes inserts rows 5 and 6 and then focuses row 7. That row has to exist, or the
                // catch skips the summary recalculation below.
                dgvInventory.CurrentCell = dgvInventory.Rows[currentRow + addedRows + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }            
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Widths follow the form only while chkResizeGrid is checked. The vertical layout is
        /// always set.
        /// </summary>
        private void frmPurchaseInvoice_Resize(Object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                this.dgvInventory.Width = this.pnlAmountSummary.Width = this.pnlMasters.Width = this.Width - 20;
            }
            // The summary panel's Top has to be set first, because the grid height is worked out
            // from it.
            this.pnlAmountSummary.Top = this.Height - this.pnlAmountSummary.Height - 40;
            this.dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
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

        /// <summary>
        /// Presets the range boxes for the known size types. Other types leave the boxes as they
        /// are. Clothing's step of 5 keeps the step division in btnSizeGenerate_Click from dividing
        /// by zero.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "Clothing":
                    txtSizeFrom.Text = "XS";
                    txtSizeTo.Text = "XL";
                    txtSizeStep.Text = "5";
                    break;
                case "Bra":
                    txtSizeFrom.Text = "28";
                    txtSizeTo.Text = "44";
                    txtSizeStep.Text = "2";
                    break;
                case "High Waisted Shorts":
                    txtSizeFrom.Text = "25";
                    txtSizeTo.Text = "30";
                    txtSizeStep.Text = "2";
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
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        /// <summary>
        /// The three column checks run one after another against CurrentCell. After the barcode
        /// branch moves the current cell, the later checks test the new column.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BarCode.Name)
                {
                    btnBarcode_Click(null, null);
                    // After a barcode entry, focus jumps to the first writable cell of the first
                    // empty row, ready for the next item.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BatchNo.Name)
                {
                    ShowBatchForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Serial.Name)
                {
                    ShowProductSerialForm();
                }
            }
            // F12 opens the batch panel from any column, not only BatchNo.
            if (e.KeyCode == Keys.F12)
                ShowBatchForm();
        }

        /// <summary>
        /// Shows the batch panel over the grid. btnSetBatch_Click hides it again.
        /// </summary>
        private void ShowBatchForm()
        {
            try
            {
                pnlBatch.Visible = true;
                pnlBatch.BringToFront();
                txtBatchNo.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            // A null SelectedValue converts to 0 here.
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The ledger list gets cbParty by reference and runs as a modal dialog, so the code below
        /// runs only after it closes.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            JalroNia.frmLedgerList ledger = new JalroNia.frmLedgerList(ref this.cbParty);
            ledger.AccType = "AccDebtors";
            ledger.PartyCategory = "PartyLedgerCash";
            ledger.ShowDialog();

            try
            {
                RefreshParties();
                // A ledger created from the dialog is left in the shared
                // General.LastCreatedPartyLedgerID. Resetting it to 0 after selecting it stops a
                // later search from selecting it again.
                if (General.LastCreatedPartyLedgerID > 0)
                {
                    cbParty.SelectedValue = General.LastCreatedPartyLedgerID;
                    General.LastCreatedPartyLedgerID = 0;
                }

            }
            catch (Exception ex)
            {

            }
        }

        

        /// <summary>
        /// pnlvisiblecnt mirrors whether pnlMore is shown, so one button opens and closes it. Every
        /// handler that hides the panel must also reset it to 0, or the next click would try to
        /// close a panel that is already hidden.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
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
            // KeyData includes modifier keys, so only a plain Enter closes the panel.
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
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Unlike the Leave handler, this copies SelectedValue without converting it to
                    // an int.
                    cbParty.SelectedValue = cbPartyCode.SelectedValue;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Does nothing unless the selected party's ledger is bill-wise. It needs a party to be
        /// selected, since a null SelectedValue throws here and the exception reaches the caller.
        /// It returns 0 on every path.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers AccLedger = new CydaVo.Masters.AccountLedgers();
            if (AccLedger.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
            {
                {
                    CydaVo.Transactions.AccTransactionMaster obj = new CydaVo.Transactions.AccTransactionMaster();
                    // A cash payment is recorded only when the paid amount is above 0.
                    if (General.Val(txtCashPaid.Text) > 0)
                        obj.SaveBillwiseDetails(PartyAccTransDetailID - 1, PartyCashRcvdTransDetailID - 1, General.Val(txtCashPaid.Text));
                    if (DsBillWiseTrans != null)
                    {
                        if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                        {
                            // Each row of the first table is recorded with its RefMasterID and the
                            // RcvdAdjusted amount.
                            for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                            {
                                obj.SaveBillwiseDetails(PartyAccTransDetailID - 1, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["RefMasterID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["RcvdAdjusted"].ToString()));
                            }
                        }
                    }
                }
            }
            return 0;
        }

        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {
                long iWarehouseID = -1;
                // The ID prefix and the cell text are joined as strings and then parsed, so the
                // result is both sets of digits side by side, not a sum. Text that is not a number
                // throws, and the catch opens no report.
                long iLGID = Convert.ToInt64(General.IDINVENTORYLEDGER + dgvInventory.CurrentRow.Cells[ProductID.Name].Value.ToString());
                long iBranchID = Convert.ToInt64(General.IDBRANCH + dgvInventory.CurrentRow.Cells[RefBranchID.Name].Value.ToString());
                // The warehouse stays -1 unless warehouses are kept. A null warehouse selection
                // leaves only the prefix to parse.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    iWarehouseID = Convert.ToInt64(General.IDWAREHOUSE + cbWarehouse.SelectedValue?.ToString());
                }
                if (iLGID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frm = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(iLGID, iWarehouseID, iBranchID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Built the same way as the product ledger ID above: the prefix and the party
                // value are joined as strings and parsed.
                long iLGID = Convert.ToInt64(General.IDACCOUNTLEDGER  + cbParty.SelectedValue?.ToString());
  
                if (iLGID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport frm = new Accounts.GridviewReports.frmPartySummaryReport(iLGID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The combo text is stored in the grid cell even when it is empty. An empty entry
                // only moves on to the next column.
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                if (cbDummyCode.Text != "")
                {
                    // The auto summary is switched off while the product details load and switched
                    // on again afterwards.
                    dgvInventory.ShowAutoSummary = false;
                    LoadProductDetailsByAutoBarcode(true);                    
                    dgvInventory.ShowAutoSummary = true;
                }
                else
                {
                    dgvInventory.FocusToNextColumn();
                }
                // Marking the key handled stops Enter from being processed again by the combo or
                // the grid.
                e.Handled = true;
            }
        }

        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            // Opens the list as soon as the combo gets focus.
            cbDummyCode.DroppedDown = true;
        }

        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            int rowIndex = dgvInventory.CurrentRow.Index;

            // A null ProductID converts to 0, so a row with no product gets no batch data. The
            // panel is hidden either way.
            if (Convert.ToInt64(dgvInventory.Rows[rowIndex].Cells[ProductID.Name].Value) > 0)
            {
                dgvInventory.Rows[rowIndex].Cells[BatchNo.Name].Value = this.txtBatchNo.Text;
                // The round trip through a dd/MM/yyyy string keeps only the date part of each
                // picker value.
                dgvInventory.Rows[rowIndex].Cells[ExpDate.Name].Value = System.Convert.ToDateTime(dtpExpDate.Value.ToString("dd/MM/yyyy"));
                dgvInventory.Rows[rowIndex].Cells[MfdDate.Name].Value = System.Convert.ToDateTime(dtpMfr.Value.ToString("dd/MM/yyyy"));
                dgvInventory.Rows[rowIndex].Cells[ExpDays.Name].Value = this.txtExpDays.Text;
                dgvInventory.Rows[rowIndex].Cells[MRP.Name].Value = this.txtMRP.Text;
                dgvInventory.FocusToNextColumn();
            }
            pnlBatch.Visible = false;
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
            // Copies the grand total label text as the paid amount. Unchecking sets it back to
            // "0".
            if (chkCashPaid.Checked == true)
                txtCashPaid.Text = lblGrandTotal.Text;
            else
                txtCashPaid.Text = "0";
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row, stopping at the top.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down only while the first shown row is above FirstFreeRow, so scrolling
            // stops once the first free row reaches the top.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }

        

        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {            
            // Asks for confirmation only when the grand total is above 0. A zero total closes
            // without a prompt, and No cancels the close.
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you sure want to Exit ?", "Goods Receipt Note", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                    e.Cancel = true;
        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Loads the stored rate for the chosen currency into the box.
            CydaVo.Masters.ExchangeRates objExch = new CydaVo.Masters.ExchangeRates();
            objExch.ToCurrency = cbCurrency.Text;
            double currRate = 0;
            currRate = objExch.GetCurrencyExchangeRate();
            txtExchangeRate.Text = currRate.ToString(General.GetNumericFormat());
            // Disabled after the text is set, because changing the text fires
            // txtExchangeRate_TextChanged, which enables the button. Set stays off until the user
            // edits the rate.
            btnSet.Enabled = false;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            int BaseCurrencyId = ZenbeVia.Settings.MainSettings.currency;
            try
            {
                // Saves a new rate dated today only when it is above 0 and the currency is not the
                // base currency. Text that is not a number throws, and the catch leaves the button
                // as it was.
                if (System.Convert.ToDouble(txtExchangeRate.Text) > 0)
                {

                    CydaVo.Masters.ExchangeRates objExch = new CydaVo.Masters.ExchangeRates();
                    if (BaseCurrencyId != System.Convert.ToInt32(cbCurrency.SelectedValue.ToString()))
                    {
                        // ExchRateID 0 is passed for every save from here.
                        objExch.ExchRateID = 0;
                        objExch.BaseCurrencyID = BaseCurrencyId;

                        objExch.ToCurrency = cbCurrency.Text;
                        objExch.Rate = General.Val(txtExchangeRate.Text);
                        objExch.RateDate = System.Convert.ToDateTime(DateTime.Today);
                        objExch.CStatus = true;
                        objExch.Save();
                        btnSet.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            if (btnSet.Enabled == false)
            {
                btnSet.Enabled = true;
            }
        }

        /// <summary>
        /// Whatever is picked in the combo is written straight into the current grid cell.
        /// </summary>
        private void cbWarranty_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            // Enter and the arrow keys move between grid columns instead of within the combo,
            // which matches cbColour_KeyDown below.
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
            // Keeps the typed order number and puts it back after the load, so the box shows the
            // same number afterwards whatever the load writes there.
            string OrderNo = txtOrderNo.Text;
            LoadInvTransMaster("PI", false, "");
            txtOrderNo.Text = OrderNo;
        }
    }
}
