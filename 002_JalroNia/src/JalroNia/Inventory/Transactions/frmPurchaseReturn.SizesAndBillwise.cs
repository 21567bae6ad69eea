/*
 * Handles the purchase return form's size panel, the bill-wise adjustment against the supplier
 * ledger, and a set of panels, reports and remembered check-box settings. The size panel works in
 * two steps. Generating fills dgvSize with sizes and a ladder of rates built from the current
 * inventory row, and applying copies those rows into the rows under it. Bill-wise allocations are
 * held in DsBillWiseTrans: btnBillwise_Click reloads it after the bill-wise dialog closes,
 * GetBillwiseString flattens it for that dialog, and SaveBillwiseDetails writes it once its total
 * fits within the grand total. Two check boxes keep their state as one "True"/"False" line in
 * small files in the working directory.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using CydaVo.Masters;
using System.Linq;
using JalroNia.General;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one size row per step from txtSizeFrom to txtSizeTo, or five fixed type rows for
        /// "4-Types". Rates climb by txtSizeRateDiff and are centred on the marked-up rate of the
        /// current inventory row. Any exception, such as a missing rate cell, ends the handler
        /// through the empty catch. Rows already filled stay in dgvSize.
        /// </summary>
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSize.ClearGridView();

                dgvSize.Rows.Clear();
                // This first blank row gives the loops below a row at index 0. Each later fill is
                // followed by Rows.Add, so the grid always ends with one blank row, which
                // btnSizeApply_Click treats as the end.
                dgvSize.Rows.Add(1);

                int nFrom = (int)General.Val(txtSizeFrom.Text);
                int nTo = (int)General.Val(txtSizeTo.Text);
                int nStep = (int)General.Val(txtSizeStep.Text);
                double nMargin;
                double nTotalMargin = 0;
                double nAmt = 0;
                nAmt = General.Val(dgvInventory.CurrentRow.Cells["colMrate"].Value.ToString());
                nMargin = General.Val(txtSizeMargin.Text);
                double nRateDiff = General.Val(txtSizeRateDiff.Text);
                int iCount = 0;
                // Counts the steps between the first and last size, for example (44 - 36) / 2 = 4.
                // A step of zero makes this division throw, and the catch then leaves the grid
                // with its single blank row.
                iCount = (nTo - nFrom) / nStep;

                // The five type rows use a fixed count of 3, so the ladder starts one rate step
                // below the marked-up rate, because 3 / 2 is 1 in integer division.
                if (cbSizeTypes.Text == "4-Types")
                    iCount = 3;

                // Example: a rate of 100 with a margin of 20 gives 120, and with 4 steps and a
                // difference of 5 the start is Math.Round(120 - 2 * 5) = 110. Sizes 36 to 44 then
                // get 110, 115, 120, 125 and 130. iCount / 2 is integer division, taken before the
                // multiplication.
                double nRate = nAmt + nAmt * nMargin / 100;
                nRate = Math.Round(nRate - iCount / 2 * nRateDiff, 0);

                int k = 0;
                double nPrevPer = 0;
                if (cbSizeTypes.Text == "4-Types")
                {
                    // Together with the row from Rows.Add(1) above, this gives six rows: five
                    // filled here and a blank one left at the end.
                    dgvSize.Rows.Add(5);
                    for (int i = 0; i < 5; i++)
                    {
                        string sSize = "";

                        switch (i)
                        {
                            case 0:
                                sSize = "4-Type-M";
                                break;
                            case 1:
                                sSize = "4-Type-P";
                                break;
                            case 2:
                                sSize = "4-Type-G";
                                break;
                            case 3:
                                sSize = "5-Type";
                                break;
                            case 4:
                                sSize = "5-Type w/o Boder";
                                break;
                        }
                        dgvSize.Rows[i].Cells["cSize"].Value = sSize;
                        dgvSize.Rows[i].Cells["cBarcode"].Value = dgvInventory.CurrentRow.Cells["colPBARCODE"].Value.ToString();
                        dgvSize.Rows[i].Cells["cnRate"].Value = nRate.ToString();

                        if (nAmt > 0)
                        {
                            // cnReal holds how far this rate is above the base rate, as a
                            // percentage. For example, 110 over 100 gives 10. A base rate of zero
                            // skips the division and records 0.
                            nPrevPer = Math.Round((nRate / nAmt * 100) - 100, 4);
                        }
                        else {
                            nPrevPer = 0;
                        }
                        dgvSize.Rows[i].Cells["cnReal"].Value = nPrevPer.ToString();
                        nRate = nRate + nRateDiff;
                    }
                }
                else if (cbSizeTypes.Text != "3-Type")
                {
                    // The loop includes nTo itself, so 36 to 44 in steps of 2 gives five rows. If
                    // nFrom is greater than nTo, no rows are added.
                    for (int i = nFrom; i <= nTo; i = i + nStep)
                    {

                        dgvSize.Rows[k].Cells["cSize"].Value = i.ToString();
                        dgvSize.Rows[k].Cells["cBarcode"].Value = dgvInventory.CurrentRow.Cells["colPBARCODE"].Value.ToString();
                        dgvSize.Rows[k].Cells["cnRate"].Value = nRate.ToString();

                        if (nAmt > 0)
                        {
                            nPrevPer = Math.Round((nRate / nAmt * 100) - 100, 4);
                        }
                        else
                        {
                            nPrevPer = 0;
                        }

                        dgvSize.Rows[k].Cells["cnReal"].Value = nPrevPer.ToString();

                        nRate = nRate + nRateDiff;

                        dgvSize.Rows.Add(1);
                        k++;
                    }
                }
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the generated sizes over the inventory rows, starting at the current row, without
        /// inserting new rows. Size row 0 fills the current row k. Each later size row i fills row
        /// k + i, which first gets a copy of every cell of the row above it, so it inherits the
        /// product fields. It then takes its own barcode, size and rate, and that rate goes into
        /// both colMRATE and colPRATE.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int k = 0;
                k = dgvInventory.CurrentRow.Index;

                int c = 0;
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    // Stops at the blank row that btnSizeGenerate_Click leaves after the last
                    // size.
                    if (dgvSize.Rows[i].Cells["cSize"].Value == null)
                    {
                        break;
                    }

                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        // Copying runs in order from top to bottom, so row k + i copies row k + i
                        // - 1 after that row has already been filled. Row k itself is only changed
                        // after the loop.
                        dgvInventory.Rows[k + i].Cells[j].Value = dgvInventory.Rows[k - 1 + i].Cells[j].Value;
                    }

                    dgvInventory.Rows[k + i].Cells["colPBARCODE"].Value = dgvSize.Rows[i].Cells["cBarcode"].Value.ToString();

                    dgvInventory.Rows[k + i].Cells["colMRATE"].Value = dgvSize.Rows[i].Cells["cnRate"].Value.ToString();
                    dgvInventory.Rows[k + i].Cells["colPRATE"].Value = dgvSize.Rows[i].Cells["cnRate"].Value.ToString();

                    dgvInventory.Rows[k + i].Cells["colPSIZE"].Value = dgvSize.Rows[i].Cells["cSize"].Value.ToString();

                    // Renumbers the row header, counting from one.
                    dgvInventory.Rows[k + i].HeaderCell.Value = (k + i + 1).ToString();

                    c++;
                }

                dgvInventory.Rows[k].Cells["colPBARCODE"].Value = dgvSize.Rows[0].Cells["cBarcode"].Value.ToString();

                dgvInventory.Rows[k].Cells["colMRATE"].Value = dgvSize.Rows[0].Cells["cnRate"].Value.ToString();
                dgvInventory.Rows[k].Cells["colPRATE"].Value = dgvSize.Rows[0].Cells["cnRate"].Value.ToString();

                dgvInventory.Rows[k].Cells["colPSIZE"].Value = dgvSize.Rows[0].Cells["cSize"].Value.ToString();

                pnlSize.Visible = false;
                // c counts the size rows written below the current row. For example, with k = 2
                // and five sizes, c = 4, rows 2 to 6 are filled and the cursor moves to row 7.
                dgvInventory.CurrentCell = dgvInventory.Rows[k + c + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Only when chkResizeGrid is checked, the grid and both panels are set to the form
                // width less 20 pixels.
                dgvInventory.Width = pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;
            }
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
        /// Each of the three named types resets from, to and step to "0". Any other text leaves
        /// them as they are.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "3-Type":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
                    break;
                case "4-Types":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
                    break;
                case "5-Types":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
                    break;
            }
        }

        private void btnParty_Click(object sender, EventArgs e)
        {
            // Opens the ledger picker with cbParty passed by reference and the list limited to
            // supplier ledgers.
            frmLedgerList fm = new frmLedgerList(ref cbParty);
            fm.PartyCategory = "SUPPLIER";
            fm.AccType = General.TRANTYPE_SUPPLIER;
            fm.ShowDialog();
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt records whether pnlMore is open (1) or closed (0), so one button can
            // both open and close it.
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
            // Keys.Enter and Keys.Return have the same value, so either test catches the Enter
            // key.
            if (e.KeyData == Keys.Enter || e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        /// <summary>
        /// Returns 1 when the party ledger is not bill-wise, or after all allocations are written.
        /// Returns 0 and adds text to Msg when the allocations are more than the grand total.
        /// </summary>
        private Int64 SaveBillwiseDetails()
        {
            AccountLedgers objAcc = new AccountLedgers();

            if (objAcc.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
            {
                AccTransactionMaster objAccTransMaster = new AccTransactionMaster();

                if (General.Val(txtCashRcvd.Text) > 0)
                    objAccTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double nBillwiseTotal = 0;

                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            nBillwiseTotal = nBillwiseTotal + General.Val(DsBillWiseTrans.Tables[0].Rows[i]["colBillWiseAmount"].ToString());
                        }
                        // Example: a grand total of 1000 with allocations of 600 and 500 gives
                        // 1100, so nothing further is written and 0 is returned.
                        if (General.Val(lblGrandTotal.Text) < nBillwiseTotal)
                        {
                            Msg += "Aadjusted amount is greater than total amount Transaction could not be saved";
                            return 0;
                        }

                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Each allocation is linked from the party's transaction detail to the
                            // bill ID in colBillWiseID, for the amount in colBillWiseAmount.
                            objAccTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["colBillWiseID"].ToString()),
                                General.Val(DsBillWiseTrans.Tables[0].Rows[i]["colBillWiseAmount"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// Restores chkInSearch from the first line written by ChkInSearch_CheckedChanged. An empty
        /// file reads as null, which Convert.ToBoolean turns into false. A missing file or other
        /// text throws and leaves the box unchanged.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string ReadText = "";

                using (StreamReader sr = new StreamReader("configInSearch.dll"))
                {
                    ReadText = sr.ReadLine();
                    sr.Close();
                }

                chkInSearch.Checked = Convert.ToBoolean(ReadText);
            }
            catch (Exception ex)
            {
            }
        }
        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 nLedgerID = -1;
                // Putting "0" in front lets an empty cell become 0. A null cell value throws and
                // is caught below.
                Int64 nProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colPID"].Value.ToString());
                Int64 nUomID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colUOMID"].Value.ToString());

                // Without warehouse tracking, the report gets -1 as the ledger ID instead of a
                // warehouse.
                if (InventorySettings.MaintainWarehouse == true)
                {
                    nLedgerID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                if (nProductID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt fm = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(nProductID, nLedgerID, nUomID);
                    fm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // A party with no selection gives null, which becomes "0", so no report opens.
                Int64 nleID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (nleID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport fm = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(nleID);
                    fm.ShowDialog();

                }

            }
            catch (Exception ex) { }
        }


        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on each cell edit, but only while the grid shows its
            // auto summary.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down only while the top visible row is above the first empty row, so the
            // view does not move past the entered rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void frmPurchaseReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves edit mode before asking anything. A grand total of zero closes without a
            // prompt, and answering No cancels the close.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Sure to delete the transaction?", "Inventory ERP ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void btnLoadGRRn_Click(object sender, EventArgs e)
        {
            // Nothing happens when DBID_VALUE is "0".
            if (General.DBID_VALUE != "0")
            {
                DataSet Ds = new DataSet();

                object[,] vParamArr = new object[,] { { "@SRETURN_INVENTORY_NO", txtGRRno.Text }, { "@nCompanyID", General.BRANCHID }, { "@FINAL", "RET" } };
                Ds = DB.ExecuteQuery_SP("GetGRRnDetails", vParamArr);

                // Any row returned means this GRR number is already used. Its narration is shown
                // and nothing is loaded.
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    General.ShowMessageBox("This GRR no Record is used for "
                        + Ds.Tables[0].Rows[0]["NarrationID"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // The entered number is kept in a local and written back after
                    // LoadInvTransMaster. Setting the text also copies it into txtDeliveryNo
                    // through txtGRRno_TextChanged.
                    string GrrNo = txtGRRno.Text;
                    LoadInvTransMaster("C", null, 0);

                    pnlMasters.Enabled = true;
                    dtpTransDate.Enabled = true;
                    dtpRefDate.Enabled = true;
                    txtRefNo.Enabled = true;
                    cbEmployee.Enabled = true;
                    cbParty.Enabled = false;

                    txtGRRno.Text = GrrNo;

                    // When the load has put rows into the grid, stock updating is switched off.
                    // btnPIRefNo_Click switches it on instead.
                    if (dgvInventory.FirstFreeRow > 0)
                        chkInventoryUpdate.Checked = AllowStockUpdate = false;
                }
            }

        }
        /// <summary>
        /// Flattens the allocations into "number~amount|" pairs. For example, B1 for 500 and B2 for
        /// 300 give "B1~500|B2~300|", and an empty table gives "".
        /// </summary>
        private string GetBillwiseString()
        {
            string str = "";
            for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
            {
                str = str + DsBillWiseTrans.Tables[0].Rows[i]["colBillWiseNo"].ToString() + "~";
                str += DsBillWiseTrans.Tables[0].Rows[i]["colBillWiseAmount"].ToString();
                str += "|";
            }
            return str;
        }

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                AccountLedgers objAcc = new AccountLedgers();

                if (objAcc.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
                {
                    string Str = "";
                    Str = GetBillwiseString();

                    DataSet Ds1 = new DataSet();
                    AccTransactionMaster pm = new AccTransactionMaster();
                    // Among the voucher's account lines, only those of type 'Cr' are kept, and the
                    // first one supplies the ledger passed to the dialog. With no such line,
                    // Rows[0] throws, the outer catch ends the handler, and the dialog is not
                    // shown.
                    Ds1 = pm.SelectAccTransactionDetailsForBillwise(InvTransMasterID);

                    DataView dview = new DataView();

                    dview = Ds1.Tables[0].DefaultView;
                    dview.RowFilter = "colType='Cr'";
                    Int64 LedID = 0;
                    LedID = Convert.ToInt64(dview.ToTable().Rows[0]["colLedgerID"].ToString());

                    // Errors from the dialog are caught here, so the reload below still runs.
                    try
                    {
                        Accounts.Transactions.frmBillwise frmBillwise = new Accounts.Transactions.frmBillwise(Str, General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "", cbParty.Text, LedID);
                        frmBillwise.ShowDialog();
                    }
                    catch (Exception ex) { }


                    // Reloads the allocations from storage for this voucher and OldLedgerID,
                    // replacing what was held before the dialog opened.
                    DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);

                }
                else
                {
                    General.ShowMessageBox("Billwise transaction can not be maintained in the selected ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex) { }

        }

        private void ChkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ChkCashRcvd_CheckedChanged_1(object sender, EventArgs e)
        {
            // Checking fills the cash received with the grand total; unchecking resets it to
            // "0.00".
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0.00";
        }

        private void ChkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file that SetInsearchOption reads with the box's state as "True"
                // or "False".
                using (StreamWriter sw = new StreamWriter("configInSearch.dll"))
                {
                    sw.WriteLine(chkInSearch.Checked.ToString());
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnPIRefNo_Click(object sender, EventArgs e)
        {
            // Loads with mode "L" and reopens the header fields, but keeps the party locked and
            // turns stock updating on.
            LoadInvTransMaster("L", null, 0);
            pnlMasters.Enabled = true;
            dtpTransDate.Enabled = true;
            dtpRefDate.Enabled = true;
            txtRefNo.Enabled = true;
            cbEmployee.Enabled = true;
            cbParty.Enabled = false;
            AllowStockUpdate = true;
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fills dgvInventory from the temporarily saved transaction, then recomputes the
            // totals from the loaded rows.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void mnuPrintVoucher2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Preview");
            }
            catch (Exception ex) { }
        }

        private void chkSelectCredittAccount_CheckedChanged(object sender, EventArgs e)
        {
            cbCreditAccount.Enabled = chkSelectCreditAccount.Checked;
        }

        private void txtGRRno_TextChanged(object sender, EventArgs e)
        {
            // The delivery number always follows the GRR number.
            txtDeliveryNo.Text = txtGRRno.Text;
        }


        private void eInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmShowEInvoice fm = new frmShowEInvoice(InvTransMasterID);
                // Opened without blocking, so the form stays usable. Errors are shown in full
                // instead of being hidden.
                fm.Show();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saved the same way as chkInSearch, and read back by ShowProductInfoPopus.
                using (StreamWriter sw = new StreamWriter("configPRWiseShowProductInfoPopus.dll"))
                {
                    sw.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores chkShowProductInfoPopus from its file. An empty file gives false, and a missing
        /// file or bad text leaves the box unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string ReadText = "";

                using (StreamReader sr = new StreamReader("configPRWiseShowProductInfoPopus.dll"))
                {
                    ReadText = sr.ReadLine();
                    sr.Close();
                }

                chkShowProductInfoPopus.Checked = Convert.ToBoolean(ReadText);
            }
            catch (Exception ex)
            {
            }
        }
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Gives the hidden panel's 100 pixels back to the grid.
            dgvInventory.Height = dgvInventory.Height + 100;
        }
    }
}
