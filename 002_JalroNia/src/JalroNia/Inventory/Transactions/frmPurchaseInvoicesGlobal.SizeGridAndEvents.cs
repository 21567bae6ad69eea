/*
 * Event handlers for a purchase invoice form, built around the inventory grid dgvInventory. The
 * size panel is a four-step path: btnSize_Click opens pnlSize and takes the margin from the
 * current row, then cbSizeTypes_Leave fills in default from/to/step values. After that,
 * btnSizeGenerate_Click fills dgvSize with size, quantity, rate and margin rows, and
 * btnSizeApply_Click writes them into the current and following inventory rows. The isEdit flag
 * chooses between new-invoice behaviour (temporary saving, building the extra-amount form from
 * dtTemp) and edit behaviour (loading by InvTransMasterID). The field pnlvisiblecnt tracks whether
 * pnlMore is shown, and many handlers catch and discard any exception, so a failed step simply
 * does nothing.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using System.Data.SqlClient;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.Accounts.Transactions;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only for a new invoice with a positive grand total, the grid is stored as a temporary
        /// transaction under VOUCHERTYPE and FORMTYPE each time a row is left; edits and empty
        /// invoices are never stored this way.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception is swallowed, so the
                // button does nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception fex) { }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The panel toggles, and its Top is reset to 50 and brought to the front on every
            // click so it sits above the grid whether or not it ends up visible.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting PCode's DisplayIndex to another column's slot shifts the columns in
                // between, so PCode appears just before BarCode when barcodes are used and just
                // before Product otherwise.
                dgvInventory.Columns[PCode.Name].DisplayIndex = dgvInventory.Columns[BarCode.Name].DisplayIndex;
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
        private void btnSize_Click(object sender, EventArgs e)
        {
            // When the panel opens, the margin is taken from the current row's displayed Margin
            // and old size rows are cleared. Focus then goes to the size-type combo, so leaving
            // the combo triggers cbSizeTypes_Leave to fill in the range defaults.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells[Margin.Name].FormattedValue.ToString();
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }
        /// <summary>
        /// Generation reads from/to/step from the text boxes, picks a base rate from the current
        /// inventory row, and writes one dgvSize row per size. Any parse, null-cell or
        /// divide-by-zero failure leaves dgvSize as cleared.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                int FromSize = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int ToSize = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int StepSize = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double Margin;
                double NetRate = 0;
                double BaseRate = 0;
                Margin = ZenbeVia.General.Val(txtSizeMargin.Text);
                // A positive margin means the sale rate is built on the unit (purchase) price;
                // with no margin the existing sales price is used as the base unchanged.
                if (Margin > 0)
                {
                    BaseRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[UnitPrice.Name].Value.ToString());
                }
                else
                {
                    BaseRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[SalesPrice.Name].Value.ToString());
                }
                double RateDiff = ZenbeVia.General.Val(txtSizeRateDiff.Text);
                // gr is the number of steps across the range. It is fixed at 5 for Chudi
                // Customized and Custom 1, and 3 or 4 for M to L or XL. Otherwise it is integer
                // division, for example from 30 to 40 step 2 gives 5, so the range holds gr + 1 =
                // 6 sizes.
                int gr = 0;
                if (cbSizeTypes.Text == "Chudi Customized") gr = 5;
                else gr = ((ToSize - FromSize) / StepSize);

                if (cbSizeTypes.Text == "Custom 1") gr = 5;
                if (txtSizeFrom.Text.ToUpper() == "M")
                {
                    if (txtSizeTo.Text.ToUpper() == "L") gr = 3;
                    if (txtSizeTo.Text.ToUpper() == "XL") gr = 4;

                }
                // Marked-up rate, for example base 200 with margin 10 gives 200 + 2000/100 = 220.
                double DblNetRate = BaseRate + (BaseRate * Margin) / 100;
                // gr / 2 is integer division, so the starting rate is pulled down by whole steps
                // to put the marked-up rate near the middle size. With gr 5 and RateDiff 20: 220 -
                // 2*20 = 180, and the rows then run 180, 200, 220, 240, 260, …
                DblNetRate = System.Math.Round(DblNetRate - (((gr / 2) * RateDiff)), 0);
                int i = 0;
                double dblMargin = 0;
                // Chudi Customized ignores the numeric range and always writes five fixed size
                // labels, each with the current row's quantity.
                if (cbSizeTypes.Text == "Chudi Customized")
                {
                    for (i = 0; i < gr; i++)
                    {
                        string size = "";
                        switch (i)
                        {
                            case 0:
                                size = "2.1";
                                break;
                            case 1:
                                size = "2.2";
                                break;
                            case 2:
                                size = "2.4";
                                break;
                            case 3:
                                size = "2.6";
                                break;
                            case 4:
                                size = "2.8";
                                break;
                        }
                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells[sizeName.Name].Value = (Object)size;
                        dgvSize.Rows[i].Cells[sizeQty.Name].Value = (Object)(dgvInventory.CurrentRow.Cells[Qty.Name].Value.ToString());
                        dgvSize.Rows[i].Cells[sizeRate.Name].Value = (Object)DblNetRate.ToString();
                        if (BaseRate > 0)
                        {
                            // Each row's margin is recomputed against the same base rate, not the
                            // previous row, for example 180 on base 200 gives (0.9*100) - 100 =
                            // -10, rounded to 4 places; a zero base gives margin 0 to avoid
                            // division by zero.
                            dblMargin = System.Math.Round(((DblNetRate / BaseRate) * 100) - 100, 4);
                        }
                        else
                        {
                            dblMargin = 0;
                        }
                        dgvSize.Rows[i].Cells[SizeMargin.Name].Value = (Object)dblMargin.ToString();
                        DblNetRate = DblNetRate + RateDiff;

                    }
                }
                else if (cbSizeTypes.Text != "Custom 2")
                {
                    for (int Cnt = FromSize; Cnt <= ToSize; Cnt += StepSize)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells[sizeName.Name].Value = (Object)Cnt.ToString();
                        dgvSize.Rows[i].Cells[sizeQty.Name].Value = (Object)(dgvInventory.CurrentRow.Cells[Qty.Name].Value.ToString());
                        dgvSize.Rows[i].Cells[sizeRate.Name].Value = (Object)DblNetRate.ToString();
                        if (BaseRate > 0)
                        {
                            dblMargin = System.Math.Round(((DblNetRate / BaseRate) * 100) - 100, 4);
                        }
                        else
                        {
                            dblMargin = 0;
                        }
                        dgvSize.Rows[i].Cells[SizeMargin.Name].Value = (Object)dblMargin.ToString();
                        DblNetRate = DblNetRate + RateDiff;
                        // i counts added rows separately from Cnt, because Cnt holds the size
                        // value, not a row index.
                        i++;
                    }
                }
                btnSizeApply.Focus();
            }
            catch (Exception fex) { }
        }
        /// <summary>
        /// Size row 0 goes into the current inventory row, and each later size row goes into the
        /// next inventory row down. Those rows are overwritten, not inserted, so the inventory grid
        /// must already have enough rows below; otherwise the index error is swallowed after a
        /// partial apply.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int CurRow = 0;
                CurRow = dgvInventory.CurrentRow.Index;
                int RowsAdded = 0;
                // The loop starts at 1 because row 0 is applied after it. It stops at the first
                // row with no size name, such as the grid's blank new-row.
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    if (dgvSize.Rows[i].Cells[sizeName.Name].Value == null)
                    {
                        break;
                    }
                    // Every column is copied from the row above, so product, unit and other
                    // details carry forward down the block before the size-specific cells are
                    // overridden.
                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        dgvInventory.Rows[CurRow + i].Cells[j].Value = dgvInventory.Rows[CurRow - 1 + i].Cells[j].Value;
                    }
                    dgvInventory.Rows[CurRow + i].Cells[SalesPrice.Name].Value = dgvSize.Rows[i].Cells[sizeRate.Name].Value.ToString();
                    dgvInventory.Rows[CurRow + i].Cells[Margin.Name].Value = dgvSize.Rows[i].Cells[SizeMargin.Name].Value.ToString();
                    dgvInventory.Rows[CurRow + i].Cells[Qty.Name].Value = dgvSize.Rows[i].Cells[sizeQty.Name].Value.ToString();
                    dgvInventory.Rows[CurRow + i].Cells[Size.Name].Value = dgvSize.Rows[i].Cells[sizeName.Name].Value.ToString();
                    // Row headers show 1-based positions, so inventory row index 4 gets header
                    // "5".
                    dgvInventory.Rows[CurRow + i].HeaderCell.Value = (CurRow + i + 1).ToString();
                    RowsAdded++;
                }
                dgvInventory.Rows[CurRow].Cells[SalesPrice.Name].Value = dgvSize.Rows[0].Cells[sizeRate.Name].Value.ToString();
                dgvInventory.Rows[CurRow].Cells[Margin.Name].Value = dgvSize.Rows[0].Cells[SizeMargin.Name].Value.ToString();
                dgvInventory.Rows[CurRow].Cells[Qty.Name].Value = dgvSize.Rows[0].Cells[sizeQty.Name].Value.ToString();
                dgvInventory.Rows[CurRow].Cells[Size.Name].Value = dgvSize.Rows[0].Cells[sizeName.Name].Value.ToString();
                pnlSize.Visible = false;
                // The cursor moves to the row just after the last filled one, for example current
                // row 2 with 3 added rows lands on row 6.
                dgvInventory.CurrentCell = dgvInventory.Rows[CurRow + RowsAdded + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception Fex) { }
        }
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            // The width stretch is optional. The summary panel is always pinned 40 pixels above
            // the form's bottom, and the grid fills the space between pnlMasters and the summary
            // panel, less a 30-pixel gap.
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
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
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            // Leaving the combo only presets the range text for these three types; other types
            // keep whatever was typed.
            switch (cbSizeTypes.Text)
            {
                case "Chudi Customized":
                    txtSizeFrom.Text = "2.1";
                    txtSizeTo.Text = "2.8";
                    txtSizeStep.Text = "0.2";
                    break;
                case "M-XL":
                    txtSizeFrom.Text = "M";
                    txtSizeTo.Text = "XL";
                    txtSizeStep.Text = "1";
                    break;
                case "Custom 2":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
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
        /// On Enter the action depends on the current column. Each check reads CurrentCell afresh,
        /// so after a barcode lookup has moved the cursor to the first free row, the later checks
        /// test the new cell's column.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
    
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BarCode.Name)
                {
                    btnBarcode_Click(null, null);
                    
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == PCode.Name)
                {
                    btnBarcodeStd_Click(null, null);
                    
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BatchNo.Name)
                {
                    ShowBatchForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Margin.Name)
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Serial.Name)
                {
                    ShowProductSerialForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Product.Name)
                {
                    // The multi-rate form opens only when that inventory setting is on and txtData
                    // holds text.
                    if (ZenbeVia.Settings.InventorySettings.AllowUpdateMultiRateinPurchase)
                    {
                        if (txtData.Text != "")
                        {
                            showMultiRateForm();
                        }
                    }

                }

            }
            // F12 opens batch entry from any column, not only BatchNo.
            if (e.KeyCode == Keys.F12)
                ShowBatchForm();
        }
        private void ShowBatchForm()
        {
            try
            {
                int CurRow = dgvInventory.CurrentRow.Index;
                // The grid is passed by reference with the row index, and the dialog is modal, so
                // batch details are written into that row before control returns.
                JalroNia.Production.frmBatchEntry frm = new JalroNia.Production.frmBatchEntry(ref dgvInventory, CurRow);
                frm.ShowDialog();
            }
            catch (Exception fex) { }
        }

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            // Party selection follows the code combo through the shared selected value;
            // Convert.ToInt32 turns a null selection into 0.
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {
            
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The prior index is kept because RefreshParties reloads the combo and may lose the
            // selection.
            int indx = cbParty.SelectedIndex;
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.AccType = "SUNDRYCREDITORS";
            frm.PartyCategory = "VENDORS";
            frm.ShowDialog();
            try
            {
                RefreshParties();
                // A ledger created inside the list form is announced through the shared
                // LastCreatedPartyLedgerID. It is selected here and then reset to 0, so a later
                // search does not select it again.
                if (ZenbeVia.General.LastCreatedPartyLedgerID > 0)
                {
                    cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
                    ZenbeVia.General.LastCreatedPartyLedgerID = 0;
                    txtPartyName.Focus();
                }
                else
                {
                    cbParty.SelectedIndex = indx;
                }
            }
            catch (Exception fex) { }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 when pnlMore is hidden and 1 when shown; every handler that hides
            // the panel also resets it, keeping the toggle in step.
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

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!isEdit)
            {
                // Foreign-currency auto handling is requested only for GENERAL invoices.
                bool fcauto = false;
                if (FORMTYPE.ToUpper() == "GENERAL")
                {
                    fcauto = true;
                }
                frmInvAccTransaction frm = new frmInvAccTransaction(dtTemp, fcauto);
                frm.frmobj = this;
                frm.Vtype = "Purchase3+";
                if (FORMTYPE.ToUpper() == "IMPORT")
                {
                    // Prefixing "0" lets empty text parse as 0 and leaves numbers unchanged, for
                    // example "1.5" becomes "01.5", which is 1.5.
                    frm.XERate = System.Convert.ToDouble("0" + txtExchangeRate.Text);
                    frm.ISFCTransactions = true;
                }

                frm.cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Liabilities_Expenses;
                frm.RefreshLedgers();
                // The form opens as a non-modal MDI child, and frmobj gives it a reference back to
                // this invoice form.
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
            else
            {
                // In edit mode the extra-amount form loads its lines by InvTransMasterID instead
                // of from dtTemp.
                frmInvAccTransaction frm = new frmInvAccTransaction(InvTransMasterID);
                frm.frmobj = this;
                frm.Vtype = "Purchase3+";
                frm.cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Liabilities_Expenses;
                frm.RefreshLedgers();
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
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
            catch (Exception fex) { }
        }

        /// <summary>
        /// Returns 1 when the party ledger is not bill-wise or all allocations are saved. Returns
        /// 0, with a message appended to Msg, when allocations exceed the grand total, for example
        /// a total of 1000 with allocations 600 and 500 (1100).
        /// </summary>
        private long SaveBillwiseDetails()
        {

            AccountLedgers obj = new AccountLedgers();
            var stid = obj.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString());
            if (stid)
            {
                AccTransactionMaster TransMaster = new AccTransactionMaster();

                // The cash-paid entry is saved against PartyCashRcvdTransDetailID before the
                // allocation check runs, so a 0 result does not remove it.
                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    TransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashPaid.Text));

                if (DsBillWiseTrans != null)
                {

                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double payamount = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            payamount += ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString());
                        }
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) < payamount)
                        {
                            Msg += "Bill Amount of the Transaction should be greater or equal to the Total bill wise amount!!";
                            return 0;
                        }
                        // Each allocation row links PartyAccTransDetailID to its BillID with its
                        // Amount.
                        for (int j = 0; j < DsBillWiseTrans.Tables[0].Rows.Count; j++)
                        {
                            TransMaster.SaveBillwiseDetails(PartyAccTransDetailID, System.Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[j]["BillID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[j]["Amount"].ToString()));
                        }
                    }
                }
            }
            return 1;

        }

        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {
                // Warehouse -1 is passed when warehouses are not maintained. The "0" prefix makes
                // empty ids parse as 0, and the report opens only for a real product id.
                long warehouseid = -1;
                long productid = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ProductID.Name].Value.ToString());
                long moulding_no = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ProductBatchID.Name].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    warehouseid = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

                }
                if (productid > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productid, warehouseid, moulding_no).ShowDialog();
                }
            }
            catch (Exception fex) { };
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection gives "0", so no report opens without a party.
                long ledgerid = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (ledgerid > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(ledgerid).ShowDialog();
                }
            }
            catch (Exception fex) { };
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The typed or picked code is written into the current cell before the lookup, so
                // the lookup can read it from the grid.
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                
                if (cbDummyCode.Text != "")
                {
                    // The auto summary is switched off during the product load and back on
                    // afterwards; an empty code just moves to the next column.
                    dgvInventory.ShowAutoSummary = false;
                    LoadProductDetailsByAutoBarcode(true);
                    dgvInventory.ShowAutoSummary = true;
                }
                else {
                    dgvInventory.FocusToNextColumn();
                }
                // Marking the key handled keeps the Enter from also being processed by the combo.
                e.Handled = true;
            }
        }

        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            // The drop-down list opens as soon as the combo gains focus.
            cbDummyCode.DroppedDown = true;
        }
    }
}
