/*
 * Drives the size-generation panel of the purchase-invoice form. A generate step fills dgvSize
 * with one row per size, each holding the current inventory row's product code, a stepped rate and
 * that rate's percentage over the base rate. An apply step writes those rows into dgvInventory
 * from the current row down, copying the row above for each extra size. The rest handles layout on
 * resize, Return-key routing in the grid, the party, batch, summary and account-transaction
 * dialogs, billwise saving against the selected party, scroll buttons and a close confirmation.
 * The field pnlvisiblecnt records whether pnlMore is open, and several handlers swallow exceptions
 * silently.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using CsvHelper;
using Newtonsoft.Json;
using JalroNia.Inventory.Masters;
using ZenleTo;
using System.Net.Http;
using Microsoft.VisualBasic;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the size rows, then centres the rates on the marked-up rate. For From 22, To 40,
        /// Step 2, rate 500, margin 0 and rate diff 10: rowcnt is 9, 9/2 is 4, so the start is 500
        /// - 40 = 460. The loop then emits ten rows rated 460, 470 … 550. A step of zero throws at
        /// the division, and the empty catch absorbs it, leaving dgvSize empty.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is emptied first because the loops below address rows by index from 0,
                // so leftover rows would be overwritten out of step.
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();

                int intFrom = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int intTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int intStep = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double dblMarkup;
                double rate = 0;
                double dblSLCGst = 0;
                dblMarkup = ZenbeVia.General.Val(txtSizeMargin.Text);
                // A positive margin marks up the SalesRate1 column. A zero or negative margin uses
                // PurchaseRate, and the markup then has no effect beyond its sign.
                if (dblMarkup > 0)
                {
                    // Needs a current inventory row whose cell value is not null; otherwise the
                    // exception ends generation silently.
                    rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("SalesRate1")].Value.ToString());
                }
                else
                {
                    rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("PurchaseRate")].Value.ToString());
                }
                double dblRateDif = ZenbeVia.General.Val(txtSizeRateDiff.Text);

                int rowcnt = 0;
                // This is the number of steps, not rows; the inclusive loop emits rowcnt + 1 rows.
                // Outside STD 10 it only shifts the starting rate.
                rowcnt = (int)(intTo - intFrom) / intStep;
                // STD 10 forces five rows labelled A to E, whatever the range fields hold.
                if (cbSizeTypes.Text == "STD 10") rowcnt = 5;

                // These cases change only the centring of the rates; the rows emitted still follow
                // the numeric range loop unless STD 10 is chosen.
                if (txtSizeFrom.Text.ToUpper() == "STD")
                {
                    if (txtSizeTo.Text.ToUpper() == "5/0") rowcnt = 3;
                    if (txtSizeTo.Text.ToUpper() == "XXL") rowcnt = 4;
                }

                // Applies the margin as a percentage, for example a rate of 400 with margin 25
                // gives 500.
                double SalesRate1 = rate + (rate * dblMarkup / 100);
                // rowcnt / 2 is integer division, so with five STD 10 rows it is 2 and the middle
                // row lands on SalesRate1. Math.Round here uses banker's rounding to whole units,
                // and only this starting value is rounded.
                dblSLCGst = System.Math.Round((SalesRate1 - (rowcnt / 2 * dblRateDif)), 0);
                int j = 0;
                double diff = 0;
                // STD 10 gives letter sizes, any other non-empty type gives numeric sizes, and an
                // empty type gives no rows at all.
                if (cbSizeTypes.Text == "STD 10")
                {
                    for (int i = 0; i < rowcnt; i++)
                    {
                        string Value = "";
                        switch (i)
                        {
                            case 0: Value = "A"; break;
                            case 1: Value = "B"; break;
                            case 2: Value = "C"; break;
                            case 3: Value = "D"; break;
                            case 4: Value = "E"; break;
                        }
                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells[0].Value = Value;
                        dgvSize.Rows[i].Cells[1].Value = dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("ProductCode")].Value.ToString();
                        dgvSize.Rows[i].Cells[2].Value = dblSLCGst.ToString();
                        if (rate > 0)
                        {
                            // Percentage of this row's rate over the base rate, kept to four
                            // places, for example 460 against 500 gives -8. A zero base rate
                            // reports 0 instead of dividing by zero.
                            diff = System.Math.Round((((dblSLCGst / rate) * 100) - 100), 4);
                        }
                        else
                        {
                            diff = 0;
                        }
                        dgvSize.Rows[i].Cells[3].Value = diff.ToString();
                        // Each later row steps up by the rate difference, so a fractional
                        // difference makes later rates fractional even though the first was
                        // rounded.
                        dblSLCGst += dblRateDif;
                    }
                }
                else if (cbSizeTypes.Text != "")
                {
                    // The loop includes intTo, and j counts grid rows separately because i holds
                    // the size value written into the first cell.
                    for (int i = intFrom; i <= intTo; i += intStep)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[j].Cells[0].Value = i.ToString();
                        dgvSize.Rows[j].Cells[1].Value = dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("ProductCode")].Value.ToString();
                        dgvSize.Rows[j].Cells[2].Value = dblSLCGst.ToString();
                        if (rate > 0)
                        {
                            diff = System.Math.Round((((dblSLCGst / rate) * 100)- 100), 4);
                        }
                        else
                        {
                            diff = 0;
                        }
                        dgvSize.Rows[j].Cells[3].Value = diff.ToString();
                        dblSLCGst += dblRateDif;
                        j++;
                    }
                }
                btnSizeApply.Focus();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Spreads the generated sizes over dgvInventory starting at the current row cnt. Each
        /// extra size k first copies every column of row cnt + k - 1 into row cnt + k, so it
        /// inherits the product's other fields. It then overwrites name, code, rate and markup
        /// percent, and the size label becomes ProductName. Rows at cnt + k must already exist; if
        /// one is missing, the exception stops the copy part-way with no message.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int cnt = 0;
                cnt = dgvInventory.CurrentRow.Index;
                int rowcnt = 0;
                // Starts at 1 because row 0 goes into the current row itself below. A row whose
                // first cell is null ends the copy.
                for (int k = 1; k < dgvSize.Rows.Count; k++)
                {
                    if (dgvSize.Rows[k].Cells[0].Value == null)
                    {
                        break;
                    }
                    for (int i = 0; i < dgvInventory.Columns.Count; i++)
                    {
                        dgvInventory.Rows[cnt + k].Cells[i].Value = dgvInventory.Rows[cnt - 1 + k].Cells[i].Value;
                    }
                    dgvInventory.Rows[cnt + k].Cells[dgvInventory.GetColumnIndex("ProductName")].Value = dgvSize.Rows[k].Cells[0].Value.ToString();
                    dgvInventory.Rows[cnt + k].Cells[dgvInventory.GetColumnIndex("ProductCode")].Value = dgvSize.Rows[k].Cells[1].Value.ToString();
                    dgvInventory.Rows[cnt + k].Cells[dgvInventory.GetColumnIndex("PurchaseRate")].Value = dgvSize.Rows[k].Cells[2].Value.ToString();
                    dgvInventory.Rows[cnt + k].Cells[dgvInventory.GetColumnIndex("txtMarkUpPer")].Value = dgvSize.Rows[k].Cells[3].Value.ToString();
                    // Row headers are 1-based, so grid row index 4 shows 5.
                    dgvInventory.Rows[cnt + k].HeaderCell.Value = (cnt + k + 1).ToString();
                    rowcnt++;
                }
                // The current row takes the first generated size after the extra rows are written.
                dgvInventory.Rows[cnt].Cells[dgvInventory.GetColumnIndex("ProductName")].Value = dgvSize.Rows[0].Cells[0].Value.ToString();
                dgvInventory.Rows[cnt].Cells[dgvInventory.GetColumnIndex("ProductCode")].Value = dgvSize.Rows[0].Cells[1].Value.ToString();
                dgvInventory.Rows[cnt].Cells[dgvInventory.GetColumnIndex("PurchaseRate")].Value = dgvSize.Rows[0].Cells[2].Value.ToString();
                dgvInventory.Rows[cnt].Cells[dgvInventory.GetColumnIndex("txtMarkUpPer")].Value = dgvSize.Rows[0].Cells[3].Value.ToString();
                pnlSize.Visible = false;
                // Moves to the row after the last written one. With cnt 3 and ten sizes, rows 3 to
                // 12 are filled, rowcnt is 9, and focus goes to row 13, which must exist.
                dgvInventory.CurrentCell = dgvInventory.Rows[cnt + rowcnt + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                // Totals are recalculated once after the bulk edit, not per cell.
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// The summary panel is pinned 40 pixels above the form's bottom first, because the grid
        /// height is then derived from its new Top and the masters panel's Bottom, minus 30.
        /// </summary>
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
                dgvInventory.Width = pnlMasters.Width = pnlAmountSummary.Width = this.Width - 20;

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;

            dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom) - 30;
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
        /// Fills the range fields for two preset types; matching is case-sensitive, and other types
        /// leave the fields as typed. MEN WEAR gives 22 to 40 by 2, which is ten sizes.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "MEN WEAR":
                    txtSizeFrom.Text = "22";
                    txtSizeTo.Text = "40";
                    txtSizeStep.Text = "2";

                    break;
                case "Women Wear":
                    txtSizeFrom.Text = "1";
                    txtSizeTo.Text = "10";
                    txtSizeStep.Text = "1";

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

        /// <summary>
        /// Each test rereads the current column after the previous action, and the barcode branches
        /// move the cell to the first free row. So a later test can fire on the new column, for
        /// example ChangeGrossToUnitRate runs only if that column is also ProductName. On UnitRate
        /// both the batch form and the serial form open in turn. F12 opens the batch form from any
        /// column.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                {
                    btnBarcode_Click(null, null);
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BATCH")
                {
                    btnBarcodeStd_Click(null, null);
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "UnitRate")
                {
                    ShowBatchForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "UnitRate")
                {
                    ShowProductSerialForm();
                }
            }

            if (e.KeyCode == Keys.F12) ShowBatchForm();
        }

        /// <summary>
        /// Passes the grid by reference with the current row index to a modal batch entry; any
        /// failure, including no current row, is swallowed.
        /// </summary>
        private void ShowBatchForm()
        {
            try
            {
                int nCurrentRowId = dgvInventory.CurrentRow.Index;
                JalroNia.Production.frmBatchEntry objfrmBatchEntry = new JalroNia.Production.frmBatchEntry(ref dgvInventory, nCurrentRowId);

                objfrmBatchEntry.ShowDialog();
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Convert.ToInt32 turns a null selection into 0, so an empty code selects party value 0.
        /// </summary>
        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }
        private void cbPartyCode_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the ledger list modally against cbParty, limited to AccType N and category P/S,
        /// and then reloads the parties. A ledger created there is selected, and the global id is
        /// reset to 0 so a later search does not select it again.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList objfrmLedgerList = new frmLedgerList(ref cbParty);

            objfrmLedgerList.AccType = "N";
            objfrmLedgerList.PartyCategory = "P/S";

            objfrmLedgerList.ShowDialog();
            try
            {
                RefreshParties();
                if (ZenbeVia.General.LastCreatedPartyLedgerID > 0)
                {
                    cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
                    ZenbeVia.General.LastCreatedPartyLedgerID = 0;
                    txtPartyName.Focus();
                }
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// pnlvisiblecnt toggles between 0 and 1. The close label and Return in the salesman field
        /// reset it to 0, so the next click opens the panel again.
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
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Opens a non-modal MDI account transaction limited to liability and expense ledgers, with
        /// frmobj pointing back to this form. A new invoice passes the pending rows in dtTemp,
        /// while edit mode passes InvTransMasterID.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!isEdit)
            {
                bool IsFCTran = false;
                if (FORMTYPE.ToUpper() == "PURCHASE INVOICE FC")
                {
                    IsFCTran = true;
                }
                frmInvAccTransaction frmAccTran = new frmInvAccTransaction(dtTemp, IsFCTran);
                frmAccTran.frmobj = this;
                frmAccTran.Vtype = "VCH-030";
                if (FORMTYPE.ToUpper() == "PURCHASE INVOICE FC")
                {
                    // The leading "0" lets empty text parse as 0, and "1.5" becomes "01.5", which
                    // is still 1.5.
                    frmAccTran.XERate = Convert.ToDouble("0" + txtExchangeRate.Text);
                    frmAccTran.ISFCTransactions = true;
                }

                frmAccTran.cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Liabilities_Expenses;
                //Only Liability-Havebilite and Expense-Non Stock Items should be allowed.
                frmAccTran.RefreshLedgers();
                frmAccTran.MdiParent = ZenbeVia.General.objFrmMain;
                frmAccTran.Show();
            }
            else
            {
                frmInvAccTransaction frmAccTran = new frmInvAccTransaction(InvTransMasterID);
                frmAccTran.frmobj = this;
                frmAccTran.Vtype = "VCH-030";
                if (FORMTYPE.ToUpper() == "PURCHASE INVOICE FC")
                {
                    frmAccTran.XERate = Convert.ToDouble("0" + txtExchangeRate.Text);
                    frmAccTran.ISFCTransactions = true;
                }

                frmAccTran.cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Liabilities_Expenses;
                //Only Liability-Havebilite and Expense-Non Stock Items should be allowed.
                frmAccTran.RefreshLedgers();
                frmAccTran.MdiParent = ZenbeVia.General.objFrmMain;
                frmAccTran.Show();
            }
        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cbParty.SelectedValue = cbPartyCode.SelectedValue;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns 1 when the party is not billwise or all allocations saved, and 0 when the
        /// allocations exceed the grand total, adding a note to Msg. Cash paid is saved against the
        /// cash transaction before the allocation rows are checked.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objAcc = new CydaVo.Transactions.AccTransactionMaster();

                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    objAcc.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashPaid.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double dblSum = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            dblSum = dblSum + ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString());
                        }
                        // Allocations may be less than or equal to the total but not more, so with
                        // a total of 1000, rows of 600 and 500 summing to 1100 are refused, while
                        // 1000 passes.
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) < dblSum)
                        {
                            Msg += @"\r\nThis Amount is not equal to the Bill's total amount - Billwise transaction cannot be saved.";
                            return 0;
                        }
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objAcc.SaveBillwiseDetails(PartyAccTransDetailID,
                            Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillWiseMasterID"].ToString()),
                            ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));

                        }

                    }
                }

            }

            return 1;
        }

        /// <summary>
        /// productCode is read from the ProductID column. productID stays -1 unless warehouses are
        /// maintained, in which case it holds the selected warehouse. The "0" prefix turns empty
        /// text into 0, so the report opens only for a row with a product.
        /// </summary>
        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {
                long productID = -1;
                long productCode = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("ProductID")].Value.ToString());
                long batchID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("BatchID")].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                {
                    productID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                if (productCode > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt objProduct = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productCode, productID, batchID);
                    objProduct.ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection gives "0" through the null-conditional, so no report opens
                // without a party.
                long partyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (partyID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport objParty = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(partyID);
                    objParty.ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Return writes the combo text into the current cell. Non-empty text loads product details
        /// with the auto summary hidden during the load; empty text just advances a column. Handled
        /// stops the grid from also acting on Return.
        /// </summary>
        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                if (cbDummyCode.Text != String.Empty)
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
            int nExcessRow = dgvInventory.CurrentRow.Index;
            // Batch fields are written only on a row with a product; Convert.ToInt64 of a null
            // cell gives 0, so empty rows are skipped.
            if (Convert.ToInt64(dgvInventory.Rows[nExcessRow].Cells[dgvInventory.GetColumnIndex("ProductID")].Value) > 0)
            {
                dgvInventory.Rows[nExcessRow].Cells[dgvInventory.GetColumnIndex("BATCH")].Value = txtBatchNo.Text;
                dgvInventory.Rows[nExcessRow].Cells[dgvInventory.GetColumnIndex("ExpDate")].Value = dtpExpDate.Value.Date;
                dgvInventory.Rows[nExcessRow].Cells[dgvInventory.GetColumnIndex("MfrDate")].Value = dtpMfr.Value.Date;
                dgvInventory.Rows[nExcessRow].Cells[dgvInventory.GetColumnIndex("ExpDays")].Value = txtExpDays.Text;
                dgvInventory.Rows[nExcessRow].Cells[dgvInventory.GetColumnIndex("MRP")].Value = txtMRP.Text;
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

        /// <summary>
        /// Checking copies the displayed grand total as text; unchecking resets the cash paid to 0.
        /// </summary>
        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashPaid.Checked)
                txtCashPaid.Text = lblGrandTotal.Text;
            else
                txtCashPaid.Text = "0";
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region Grid Navigation
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the first displayed row reaches the first free row, so the
            // view cannot run past the used rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }
        #endregion Grid Navigation

        /// <summary>
        /// Edit mode is undone before asking. A zero total closes without a prompt. Otherwise Yes
        /// disposes the form and No cancels the close.
        /// </summary>
        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode(false);
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show(BriterelRes.l.P9EPC004005, BriterelRes.l.P9EPC004006,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }
    }
}
