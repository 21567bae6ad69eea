/*
 * Lets the user split one purchase order line into several size rows and handles approval, status
 * change, printing and grid navigation. The size flow runs in order: btnSize opens pnlSize and
 * loads the current row's margin, leaving cbSizeTypes fills default From/To/Step values,
 * btnSizeGenerate fills dgvSize with sizes and stepped rates, and btnSizeApply writes those rows
 * into dgvInventory starting at the current row. Every size step reads from
 * dgvInventory.CurrentRow, so the current row must stay the same line between generating and
 * applying. Most handlers end in an empty catch, so a failure stops the handler silently and
 * leaves the grids as far as it got.
 */
using ZenleTo;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.OleDb;
using JalroNia.General;
using Microsoft.AspNet.SignalR.Client;
using JalroNia.Properties;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region *********************FORM EVENTS************************************
        /// <summary>
        /// Toggles the size panel; only the open path prepares it. The panel starts from the
        /// current line's stored size margin and an empty size grid.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = !pnlSize.Visible;

            if (pnlSize.Visible == true)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["SIZEPCNTDIFFERENCE"].FormattedValue.ToString();
                dgvSize.ClearGridView();
                cbSizeTypes.Focus();
            }
        }

        /// <summary>
        /// Fills dgvSize with one row per size, each holding a rate and its percentage difference
        /// from the line's base rate. Rates are centred so that the middle size gets the marked-up
        /// rate. Example: rate 100, margin 10, difference 5, sizes 0 to 23 step 1 gives cSize 23,
        /// marked-up rate 110, start 110 - 11*5 = 55 (-45%), and size 11 lands on 110.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {

            try
            {

                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();

                // Row 0 has to exist before the loops, because each loop writes into an existing
                // row before it adds the next one.
                dgvSize.Rows.Add(1);

                int sSize = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int eSize = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int stepSize = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double mul;
                double mulTax = 0;
                double initRate = 0;
                initRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE"].Value.ToString());

                mul = ZenbeVia.General.Val(txtSizeMargin.Text);
                double rateDiff = ZenbeVia.General.Val(txtSizeRateDiff.Text);

                int cSize = 0;

                // Integer division. A step of 0, which the LAST ROW defaults set, throws here, and
                // the empty catch ends the handler with only the blank row present.
                cSize = (eSize - sSize) / stepSize;
                if (cbSizeTypes.Text == "CUSTOM") cSize = 3;

                double sRate = initRate + (initRate * mul / 100);

                // cSize / 2 is also integer division, so for an even count the centre falls on the
                // lower middle row. The start rate is rounded to a whole number, and later rows
                // stay whole only if the rate difference is whole.
                sRate = Math.Round(sRate - ((cSize / 2) * rateDiff), 0);

                int i = 0;
                double pcntDiffrence = 0;

                // CUSTOM ignores the From/To/Step boxes and always writes five fixed size labels.
                // cSize was forced to 3 above, so the first label starts one rate difference below
                // the marked-up rate.
                if (cbSizeTypes.Text == "CUSTOM")
                {
                    // Added on top of the initial row, so the grid has six rows and the sixth
                    // stays empty. That empty SIZE cell is what stops the apply loop.
                    dgvSize.Rows.Add(5);
                    for (int t = 0; t < 5; t++)
                    {
                        string tt = "";
                        switch (t)
                        {
                            case 0:
                                tt = "-3.5";
                                break;
                            case 1:
                                tt = "-1.5";
                                break;
                            case 2:
                                tt = "2.5";
                                break;
                            case 3:
                                tt = "3.5";
                                break;
                            case 4:
                                tt = "6.5";
                                break;
                        }

                        dgvSize.Rows[t].Cells["SIZE"].Value = tt;
                        dgvSize.Rows[t].Cells["QTYPERPIECE"].Value = dgvInventory.CurrentRow.Cells["QtyPerPiece"].Value.ToString();
                        dgvSize.Rows[t].Cells["RATE"].Value = sRate.ToString();
                        if (initRate > 0)
                        {
                            // Percentage of the base rate minus 100, rounded to 4 places. For
                            // example, 115 against 100 gives 15. A base rate of 0 or less records
                            // 0 to avoid dividing by zero.
                            pcntDiffrence = Math.Round((sRate / initRate * 100) - 100, 4);
                        }
                        else
                        {
                            pcntDiffrence = 0;
                        }
                        dgvSize.Rows[t].Cells["SIZEPCNTDIFFERENCE"].Value = pcntDiffrence.ToString();
                        sRate = sRate + rateDiff;
                    }

                }
                else if (cbSizeTypes.Text != "LAST ROW")
                    for (int value = sSize; value <= eSize; value = value + stepSize)
                    {
                        dgvSize.Rows[i].Cells["SIZE"].Value = value.ToString();
                        dgvSize.Rows[i].Cells["QTYPERPIECE"].Value = dgvInventory.CurrentRow.Cells["QtyPerPiece"].Value.ToString();
                        dgvSize.Rows[i].Cells["RATE"].Value = sRate.ToString();
                        if (initRate > 0)
                        {
                            pcntDiffrence = Math.Round((sRate / initRate * 100) - 100, 4);
                        }
                        else
                        {
                            pcntDiffrence = 0;
                        }
                        dgvSize.Rows[i].Cells["SIZEPCNTDIFFERENCE"].Value = pcntDiffrence.ToString();
                        sRate = sRate + rateDiff;

                        // Each pass adds the row for the next size, so the grid always ends with
                        // one empty row whose null SIZE ends btnSizeApply.
                        dgvSize.Rows.Add(1);
                        i++;
                    }
                btnSizeApply.Focus();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the generated sizes into dgvInventory. dgvSize row 0 goes into the current row,
        /// and each further row j goes into row cRow + j, overwriting whatever line was there. Each
        /// target row first takes every column from the row above it, so the current line's product
        /// and other details cascade downward. Only rate, percentage, quantity per piece, size and
        /// the row header are then replaced. There must be enough rows below the current one, or
        /// the indexer throws and the copying stops part way.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {

                int cRow = 0;
                cRow = dgvInventory.CurrentRow.Index;

                int chkRows = 0;

                for (int j = 1; j < dgvSize.Rows.Count; j++)
                {
                    // Stops at the first row with no size, which is the trailing blank row the
                    // generator always leaves.
                    if (dgvSize.Rows[j].Cells["SIZE"].Value == null) break;
                    for (int i = 0; i < dgvInventory.Columns.Count; i++)
                    {
                        dgvInventory.Rows[cRow + j].Cells[i].Value = dgvInventory.Rows[cRow - 1 + j].Cells[i].Value;

                    }
                    dgvInventory.Rows[cRow + j].Cells["Rate"].Value = dgvSize.Rows[j].Cells["Rate"].Value.ToString();
                    dgvInventory.Rows[cRow + j].Cells["SIZEPCNTDIFFERENCE"].Value = dgvSize.Rows[j].Cells["SIZEPCNTDIFFERENCE"].Value.ToString();
                    dgvInventory.Rows[cRow + j].Cells["QtyPerPiece"].Value = dgvSize.Rows[j].Cells["QtyPerPiece"].Value.ToString();
                    dgvInventory.Rows[cRow + j].Cells["Size"].Value = dgvSize.Rows[j].Cells["SIZE"].Value.ToString();
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[cRow + j].HeaderCell.Value = (cRow + j + 1).ToString();
                    chkRows++;
                }

                //now copy data in first grid row
                dgvInventory.Rows[cRow].Cells["Rate"].Value = dgvSize.Rows[0].Cells["Rate"].Value.ToString();
                dgvInventory.Rows[cRow].Cells["SIZEPCNTDIFFERENCE"].Value = dgvSize.Rows[0].Cells["SIZEPCNTDIFFERENCE"].Value.ToString();
                dgvInventory.Rows[cRow].Cells["QtyPerPiece"].Value = dgvSize.Rows[0].Cells["QtyPerPiece"].Value.ToString();
                dgvInventory.Rows[cRow].Cells["Size"].Value = dgvSize.Rows[0].Cells["SIZE"].Value.ToString();

                pnlSize.Visible = false;
                // Moves the cursor to the row just after the last size row. With three sizes
                // applied at row 4, chkRows is 2 and the cursor goes to row 7. Summary totals are
                // then recalculated for the changed rates.
                dgvInventory.CurrentCell = dgvInventory.Rows[cRow + chkRows + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

       
        /// <summary>
        /// Stretches the grid and the two panels to the form width minus 20, but only while
        /// chkResizeGrid is checked.
        /// </summary>
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
                dgvInventory.Width = pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;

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
        /// Prefills the size range whenever the size-type box loses focus, which overwrites any
        /// values the user typed before. CUSTOM gets 5 to 10 step 1, LAST ROW gets all zeros, and
        /// every other type gets 0 to 23 step 1.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "CUSTOM":
                    txtSizeFrom.Text = "5";
                    txtSizeTo.Text = "10";
                    txtSizeStep.Text = "1";
                    break;
                case "LAST ROW":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
                    break;
                default:
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "23";
                    txtSizeStep.Text = "1";
                    break;
            }

        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // The leading "0" makes an empty cell parse as 0, which the productID > 0 check
                // then treats as no product.
                long productID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["PRODUCTID"].Value.ToString());

                // The warehouse filter stays -1 unless warehouses are maintained. A null selection
                // becomes "0".
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                if (productID > 0)
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productID, WarehouseID, 1).ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }
        private void btnPartySummary_Click(object sender, EventArgs e)
        {
           
        }


        #endregion
        #region /***********GRID Events*********/
        /// <summary>
        /// Scrolls the grid up by one row and stops at the top.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls down by one row only while the first free row is still below the top displayed
        /// row, so the view never scrolls past the filled lines.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        #endregion

        /// <summary>
        /// Writes the chosen colour straight into whichever grid cell is current.
        /// </summary>
        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }

        /// <summary>
        /// Enter or Right moves to the next grid column and Left moves to the previous one, so
        /// keyboard entry continues in the grid after a colour is picked.
        /// </summary>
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

        /// <summary>
        /// Approves the order for the current branch through a stored procedure. Only a positive
        /// scalar result counts as success. Success logs the action, hides the button so the order
        /// cannot be approved twice, and reloads the master. Any other result shows nothing.
        /// </summary>
        private void btnApprovePO_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Approve Purchase order?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                object[,] PARAMETERS = {
                                        { "BRANCHID", ZenbeVia.General.BRANCHID },
                                        { "INVTRANSMASTERID", InvTransMasterID }
                                      };
                int XR = Convert.ToInt32(DB.ExecuteScalar_SP(frmPurchaseOrders.SPNames.NP_PurchaseOrderAppvBranch_ServerUpdate, PARAMETERS));
                if (XR > 0)
                {
                    ZenbeVia.General.SaveUserActions("PURCHASEORDERAPPROVE-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Purchase Order Approved", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    ZenbeVia.General.ShowMessageBox("Purchase Order Approved", "", MessageBoxButtons.OK);
                    btnApprovePO.Visible = false;
                    LoadInvTransMaster(false, "");
                }
            }
        }

        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int XR = 0;
                // The voucher number text is sent as the master id; text that is not numeric
                // throws a FormatException that the catch absorbs, so no update is made.
                object[,] PARAMETERS = {
                                        { "invTransMasterId", System.Convert.ToInt64(txtVrNumber.Text)},
                                        { "voucherType", FORMTYPE},
                                        { "invtransactionType", "ORDER"},
                                        { "vrPrefix",txtVrPrefix.Text},
                                        { "financialyearid",ZenbeVia.General.FINANCIALYEARID},
                                        { "branchid",ZenbeVia.General.BRANCHID  },
                                        { "status",cbStatus.Text  }
                                      };
                XR = Convert.ToInt32(DB.ExecuteScalar_SP(frmPurchaseOrders.SPNames.NP_PurchaseOrder_ChangeStatus, PARAMETERS));
            }
            catch (Exception ex)
            {

            }
        }

        private void btnParty_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference and is limited to creditors in the
            // given category. It is shown modally, so focus moves to the party name only after it
            // closes.
            frmLedgerList Frm = new frmLedgerList(ref cbParty);
            Frm.PartyCategory = "SUNDRY UNKNOWN"; Frm.AccType = "CREDITOR"; Frm.ShowDialog();
            txtPartyName.Focus();
        }
        /// <summary>
        /// Totals depend on rounding, so they are recalculated each time the option changes.
        /// </summary>
        private void ChkRound_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Restores a temporarily saved transaction for this voucher and form type into the grid,
        /// then recalculates totals because the loaded lines replace the ones the totals were based
        /// on.
        /// </summary>
        private void LoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }


        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }
        /// <summary>
        /// Builds the report form from a template key made of voucher type, form type and a fixed
        /// suffix, and names the document after the voucher prefix and number. The action is logged
        /// before the report is shown.
        /// </summary>
        private void PrintVoucher_Std1(long _InvTransMasterID)
        {
            try
            {
                string documentPath = "";
                
                JalroNia.General.frmInvoicePrintDevExpress Frm = new JalroNia.General.frmInvoicePrintDevExpress(documentPath, VOUCHERTYPE + FORMTYPE + "_RepInvFrmtNM");
                Frm.ShowPreview = chkPrintPreview.Checked;

                Frm.ShowPreview = true;

                Frm.PrinterName = "";
                Frm.DocumentName = VOUCHERTYPE + FORMTYPE + "_" + txtVrPrefix.Text + "_" + txtVrNumber.Text;
                Frm.InvTransactionMasterID = _InvTransMasterID;

                ZenbeVia.General.SaveUserActions(@"INVOICE-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text,
                                InvTransMasterID.ToString(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                Frm.ShowReport("");
            }
            catch (Exception ex)
            {
            }
        }

        private void mnuConsolidatedPurchaseOrder_Click(object sender, EventArgs e)
        {
           
        }
    }
}
