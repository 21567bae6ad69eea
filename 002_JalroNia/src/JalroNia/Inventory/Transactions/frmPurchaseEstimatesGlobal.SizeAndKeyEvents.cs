/*
 * Handles keyboard shortcuts, panel toggling, layout and size variants for the dgvInventory line
 * grid of the purchase estimate form. Size variants take three steps: btnSize_Click opens pnlSize
 * and seeds the margin, cbSizeTypes_Leave fills From/To/Step presets, btnSizeGenerate_Click builds
 * one dgvSize row per size with stepped rates, and btnSizeApply_Click copies those rows into
 * dgvInventory starting at the current line. pnlvisiblecnt is a 0/1 flag that must match pnlMore's
 * visibility, so every handler that hides pnlMore also resets it. isEdit decides whether lines are
 * saved temporarily on row leave and how the additional-amount form is opened.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General;
using System.Data.SqlClient;
using System.Web;
using DevExpress.XtraGrid.Columns;
using JalroNia.Inventory.Masters;
using System.Security.Cryptography;
using SpanapiWrapper;
using System.Net.Http;
using ClosedXML;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Inventory.Reports;
using JalroNia.Accounts.GridviewReports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region CommandkeysEvents
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control == true)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Control == true)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        // The button handler is called directly, so the Enabled check is what
                        // keeps F5 from saving while saving is disabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control == true)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.I:
                        if (e.Control == true)
                        {
                            // A line with no product gives an ID of 0 or less, so the info dialog
                            // opens only for lines that hold a product.
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value) > 0)
                            {
                                Int64 pdtID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value);
                                frmProductInfo frm = new frmProductInfo(pdtID);
                                frm.ShowDialog();
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control == true)
                        {
                            try
                            {
                                // Convert.ToInt64 throws on a non-numeric voucher number, and the
                                // inner catch then skips the properties dialog without reaching
                                // the outer handler.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSize.Visible == true) pnlSize.Visible = false;
                        if (pnlSettings.Visible == true) pnlSettings.Visible = false;
                        // pnlvisiblecnt is reset with the panel so the next btnMore click opens
                        // pnlMore instead of trying to close it.
                        if (pnlMore.Visible == true)
                        {
                            pnlMore.Visible = false; pnlvisiblecnt = 0;
                        }
                      
                        break;
                    case Keys.C:
                        break;
                    case Keys.E:
                        break;
                    case Keys.H:
                        break;

                }
            }
            catch (Exception ex)
            { }
        }
        #endregion

        /// <summary>
        /// Only new documents are saved temporarily; an edited document skips this. Lines are
        /// stored on every row leave once the grand total is above zero, and the grid is passed by
        /// ref.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }



        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception is swallowed, so the
                // click does nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden on scroll so it does not stay in place while the rows under it
            // move.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Every edit of the additional amount recomputes the totals at once.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked == true)
            {
                // Setting DisplayIndex moves the barcode button column to the slot of
                // dgvtxtBarcode or dgvtxtPartNo, and the columns between shift by one.
                dgvInventory.Columns["dgvbtnBarcodeCol"].DisplayIndex = dgvInventory.Columns["dgvtxtBarcode"].DisplayIndex;

            }
            else
            {
                dgvInventory.Columns["dgvbtnBarcodeCol"].DisplayIndex = dgvInventory.Columns["dgvtxtPartNo"].DisplayIndex;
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
            // The same button both opens and closes the size panel; the seeding below runs only
            // when it opens.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible == true)
            {
                txtData.Visible = false;
                // The margin box is seeded from the current line's applied margin. btnSizeGenerate reads this
                // value as a percentage.
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["dgvtxtM1AppliedMargin"].FormattedValue.ToString();
                // Old size rows are cleared so each open starts empty until Generate is pressed.
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }

        }

        /// <summary>
        /// Fills dgvSize with one row per size. A base rate is derived, then shifted down by half
        /// the number of steps times the rate difference, so the rates sit around the base.
        /// Example: UK preset 3 to 12 step 1, Prate 100, margin 0, rate diff 10 gives ColumnCount
        /// 9, start rate round(100 - 4*10) = 60, and ten rows for sizes 3..12 with rates 60, 70,
        /// ..., 150.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();

                // A zero step, as set by the Manual preset, makes the division below throw; the
                // catch then leaves dgvSize empty.
                int startingSize = (int)General.Val(txtSizeFrom.Text);
                int endSize     = (int)General.Val(txtSizeTo.Text);
                int stepValue   = (int)General.Val(txtSizeStep.Text);

                double marginPercent;
                double margin = 0;
                double purchaserate = 0;
                marginPercent = General.Val(txtSizeMargin.Text);
                // With a margin above zero the base is the line's MRP marked up by that percent,
                // for example MRP 200 at 25 gives 250; with no margin the purchase rate is used
                // unchanged.
                if (marginPercent > 0)
                {
                    purchaserate = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMRP"].Value.ToString());
                }
                else
                {
                    purchaserate = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtPrate"].Value.ToString());
                }

                double rateDiff = General.Val(txtSizeRateDiff.Text);
                int ColumnCount = 0;
                // Integer division drops the remainder, so 9 steps give an offset of 4 steps
                // below.
                ColumnCount = (endSize - startingSize) / stepValue;

                // These overrides change only the centring offset. For S to L or S to XL the rows
                // are still produced by the numeric From/To/Step loop.
                if (cbSizeTypes.Text == "INFANT") ColumnCount = 5;
                if (txtSizeFrom.Text.ToUpper() == "S")
                {
                    if (txtSizeTo.Text.ToUpper() == "L") ColumnCount = 3;
                    if (txtSizeTo.Text.ToUpper() == "XL") ColumnCount = 4;
                }

                double rate = purchaserate + purchaserate * marginPercent / 100;

                // ColumnCount / 2 is integer division before multiplying, so 5 INFANT rows shift
                // the start down by 2 rate diffs. The start is rounded to a whole number; later
                // steps add rateDiff unrounded.
                rate = Math.Round(rate - (ColumnCount / 2 * rateDiff), 0);
                int newRow = 0;
                double profitPercent = 0;
                // INFANT ignores From/To/Step and always writes exactly five rows with the fixed
                // range labels.
                if (cbSizeTypes.Text == "INFANT")
                {
                    for (int ii = 0; ii < ColumnCount; ii++)
                    {
                        string newvalue = "";
                        switch (ii)
                        {
                            case 0:
                                newvalue = "0-3";
                                break;
                            case 1:
                                newvalue = "4-9";
                                break;
                            case 2:
                                newvalue = "10-14";
                                break;
                            case 3:
                                newvalue = "15-16";
                                break;
                            case 4:
                                newvalue = "17-18";
                                break;
                            default:
                                break;
                        }
                        dgvSize.Rows.Add();
                        dgvSize.Rows[ii].Cells["dgvcbSize"].Value = newvalue;
                        dgvSize.Rows[ii].Cells["dgvtxtDesc"].Value = dgvInventory.CurrentRow.Cells["dgvtxtDescription"].Value.ToString();
                        dgvSize.Rows[ii].Cells["dgvtxtRate"].Value = rate.ToString();
                        if (purchaserate > 0)
                        {
                            // Profit is the rate's percent above the base, rounded to 4 places.
                            // Example: rate 60 on base 100 gives -40; a zero base gives 0 to avoid
                            // dividing by zero.
                            profitPercent = Math.Round(rate / purchaserate * 100 - 100, 4);
                        }
                        else
                        {
                            profitPercent = 0;
                        }
                        dgvSize.Rows[ii].Cells["dgvtxtM1MarginPercent"].Value = profitPercent.ToString();
                        rate = rate + rateDiff;
                    }
                }
                else if (cbSizeTypes.Text != "Manual")
                {
                    for (int i = startingSize; i <= endSize; i += stepValue)
                    {
                        dgvSize.Rows.Add();
                        dgvSize.Rows[newRow].Cells["dgvcbSize"].Value = i.ToString();
                        dgvSize.Rows[newRow].Cells["dgvtxtDesc"].Value = dgvInventory.CurrentRow.Cells["dgvtxtDescription"].Value.ToString();
                        dgvSize.Rows[newRow].Cells["dgvtxtRate"].Value = rate.ToString();
                        if (purchaserate > 0)
                        {
                            profitPercent = Math.Round(rate / purchaserate * 100 - 100, 4);
                        }
                        else
                        {
                            profitPercent = 0;
                        }
                        dgvSize.Rows[newRow].Cells["dgvtxtM1MarginPercent"].Value = profitPercent.ToString();
                        rate = rate + rateDiff;
                        newRow = newRow + 1;
                    }
                }
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the size rows into dgvInventory. dgvSize row 0 overwrites the current line, and
        /// each further row ii fills the existing row currentRow + ii by cloning every cell of the
        /// row above and then replacing description, MRP, size and margin. Example: current row 4
        /// with ten sizes writes rows 5..13 and moves focus to row 14. Rows below must already
        /// exist; their values are replaced, not shifted. Any exception ends the apply silently.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRow = 0;
                currentRow = dgvInventory.CurrentRow.Index;

                int newRowsApplied = 0;
                for (int ii = 1; ii < dgvSize.Rows.Count; ii++)
                {
                    // The first size row with no size, such as the grid's blank new row, ends the
                    // copy.
                    if (dgvSize.Rows[ii].Cells["dgvcbSize"].Value == null) break;

                    for (int ij = 0; ij < dgvInventory.Columns.Count; ij++)
                    {
                        // The source is the row just above, so row currentRow + 1 takes the
                        // original line's cells and each later row chains from the one before.
                        dgvInventory.Rows[currentRow + ii].Cells[ij].Value = dgvInventory.Rows[(currentRow - 1) + ii].Cells[ij].Value;
                    }
                    dgvInventory.Rows[currentRow + ii].Cells["dgvtxtDescription"].Value = dgvSize.Rows[ii].Cells["dgvtxtDesc"].Value.ToString();
                    dgvInventory.Rows[currentRow + ii].Cells["dgvtxtMRP"].Value = dgvSize.Rows[ii].Cells["dgvtxtRate"].Value.ToString();
                    dgvInventory.Rows[currentRow + ii].Cells["dgvtxtSize"].Value = dgvSize.Rows[ii].Cells["dgvcbSize"].Value.ToString();
                    dgvInventory.Rows[currentRow + ii].Cells["dgvtxtM1AppliedMargin"].Value = dgvSize.Rows[ii].Cells["dgvtxtM1MarginPercent"].Value.ToString();
                    // Row headers show 1-based line numbers, so row index 5 is labelled 6.
                    dgvInventory.Rows[currentRow + ii].HeaderCell.Value = (currentRow + ii + 1).ToString();

                    newRowsApplied = newRowsApplied + 1;
                }

                dgvInventory.Rows[currentRow].Cells["dgvtxtDescription"].Value = dgvSize.Rows[0].Cells["dgvtxtDesc"].Value.ToString();
                dgvInventory.Rows[currentRow].Cells["dgvtxtMRP"].Value = dgvSize.Rows[0].Cells["dgvtxtRate"].Value.ToString();
                dgvInventory.Rows[currentRow].Cells["dgvtxtSize"].Value = dgvSize.Rows[0].Cells["dgvcbSize"].Value.ToString();
                dgvInventory.Rows[currentRow].Cells["dgvtxtM1AppliedMargin"].Value = dgvSize.Rows[0].Cells["dgvtxtM1MarginPercent"].Value.ToString();

                pnlSize.Visible = false;

                // Focus goes to the first writable column of the row after the last one written.
                dgvInventory.CurrentCell = dgvInventory.Rows[currentRow + newRowsApplied + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                // Totals are recomputed once after all rows are written.
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The grid and panels follow the form width only when chkResizeGrid is checked; height is
        /// always refit. Example: form height 700 and summary height 100 put the summary at 560,
        /// and the grid fills the space from pnlMasters.Bottom to 30 pixels above that.
        /// </summary>
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                pnlAmountSummary.Width = pnlMasters.Width = dgvInventory.Width = this.Width - 20;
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

        /// <summary>
        /// Presets are filled when the size-type box loses focus, before Generate reads them; any
        /// other text leaves the boxes as they are.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "Manual":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
                    break;
                case "UK":
                    txtSizeFrom.Text = "3";
                    txtSizeTo.Text = "12";
                    txtSizeStep.Text = "1";
                    break;
                case "INFANT":
                    txtSizeFrom.Text = "6";
                    txtSizeTo.Text = "12";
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
        /// Enter on one of the button columns runs that column's action; F12 opens the batch form
        /// from any column.
        /// </summary>
        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvbtnBarcodeCol")
                {
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvbtnBarcode2Col")
                {
                    btnBarcodeStd_Click(null, null);
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvBtnBatches")
                {
                    ShowBatchForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvBtnMultiRate")
                {
                    if (Settings.InventorySettings.AllowUpdateMultiRateinPurchase)
                    {
                        // Multi-rate editing needs both the inventory setting and a non-empty
                        // txtData.
                        if (txtData.Text != "")
                        {
                            showMultiRateForm();
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.F12) ShowBatchForm();
        }

        /// <summary>
        /// Empty ID text becomes 0 through the "0" prefix. The size is parsed with Convert.ToInt32,
        /// so a label such as "0-3" throws, and the error message is shown to the user.
        /// </summary>
        private void showMultiRateForm()
        {
            try
            {
                long intPrateGroupID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["PurchaseRateGroupID"].FormattedValue.ToString());
                frmMultiRate frm = new frmMultiRate(ref dgvInventory, dgvInventory.CurrentRow.Cells["dgvtxtProductID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["dgvtxtProduct"].FormattedValue.ToString(), intPrateGroupID, dgvInventory.CurrentRow.Cells["dgvtxtColor"].FormattedValue.ToString(), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtSize"].FormattedValue.ToString()), General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMRP"].FormattedValue), General.Val(dgvInventory.CurrentRow.Cells["dgvtxtQty"].FormattedValue), General.Val(dgvInventory.CurrentRow.Cells["dgvtxtMRP"].FormattedValue), false);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// The batch form gets the grid by ref and the current row index, so it works on that line
        /// directly; errors are swallowed.
        /// </summary>
        private void ShowBatchForm()
        {
            try
            {
                int rowId = dgvInventory.CurrentRow.Index;
                JalroNia.Production.frmBatchEntry frm = new JalroNia.Production.frmBatchEntry(ref dgvInventory, rowId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            // A null SelectedValue converts to 0, so leaving an empty code box sets cbParty to 0.
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ledger list fills cbParty, which is passed by ref and filtered by AccType. The
        /// refresh runs after the modal dialog closes.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.AccType = "SUNDRY DEBTORS";
            frm.ShowDialog();
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// pnlvisiblecnt decides the toggle instead of pnlMore.Visible, so it must be reset
        /// wherever the panel is hidden.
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
        /// New documents pass dtTemp with Vtype PURCURR; edits pass InvTransMasterID with PURCURE.
        /// Both forms open modeless as MDI children with frmobj pointing back to this form.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!isEdit)
            {
               
                frmInvAccTransaction frm = new frmInvAccTransaction(dtTemp, false);
                frm.frmobj = this;
                frm.Vtype = "PURCURR";
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else
            {
                frmInvAccTransaction frm = new frmInvAccTransaction(InvTransMasterID);
                frm.frmobj = this;
                frm.Vtype = "PURCURE";
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Unlike the Leave handler, SelectedValue is copied without conversion.
                cbParty.SelectedValue = cbPartyCode.SelectedValue;
            }
        }

        /// <summary>
        /// Bill-wise rows are saved only when the party ledger is bill-wise. Each row in
        /// DsBillWiseTrans' first table is saved against PartyAccTransDetailID with its bill
        /// transaction ID and amount. A null set or empty table saves nothing, and the method
        /// returns 0 on every path.
        /// </summary>
        private Int64 SaveBillwiseDetails()
        {
            AccountLedgers accLedger = new AccountLedgers();

            if (accLedger.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster accMaster = new AccTransactionMaster();
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            accMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["colBillTransID"].ToString()),
                                General.Val(DsBillWiseTrans.Tables[0].Rows[i]["colAmount"].ToString()));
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
                // -1 is kept as the warehouse ID when warehouses are not maintained.
                Int64 intWarehouseID = -1;
                // The "0" prefix turns empty text into 0, which fails the pdtID > 0 check below; a
                // null cell value throws and is swallowed.
                Int64 pdtID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["dgvtxtProductID"].Value.ToString());
                Int64 intBranchID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["dgvtxtBranchID"].Value.ToString());
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    // A null SelectedValue gives an empty string through ?., so the ID becomes 0.
                    intWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                if (pdtID > 0)
                {
                    Inventory.Reports.GridviewReports.frmProductSummaryRpt frm = new Inventory.Reports.GridviewReports.frmProductSummaryRpt(pdtID, intWarehouseID, intBranchID);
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
                // No party selected gives 0, and no report opens.
                Int64 intLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (intLedgerID > 0)
                {
                    frmPartySummaryReport frm = new frmPartySummaryReport(intLedgerID);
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

                // The typed code is written into the grid cell before lookup, so an empty entry
                // clears the cell and moves on.
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                if (cbDummyCode.Text != "")
                {
                    // The auto summary is switched off while product details load and back on
                    // afterwards; an exception inside the load would leave it off.
                    dgvInventory.ShowAutoSummary = false;
                    LoadProductDetailsByAutoBarcode(true);
                    dgvInventory.ShowAutoSummary = true;
                }
                else
                {
                    dgvInventory.FocusToNextColumn();
                }
                // Marking the key handled stops the combo from processing this Enter any further
                // after the cell has been filled.
                e.Handled = true;
            }
        }

        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            // The drop-down list opens as soon as the box gets focus.
            cbDummyCode.DroppedDown = true;
        }
    }
}
