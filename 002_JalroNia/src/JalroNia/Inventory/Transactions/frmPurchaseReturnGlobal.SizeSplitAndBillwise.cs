/*
 * Splits one purchase-return line into several sizes with stepped rates, settles bill-wise
 * allocations for the party, and handles smaller form actions such as panel toggles, report
 * launchers, grid scrolling and voucher prefix selection. For a size split, btnSizeGenerate_Click
 * fills dgvSize from the size panel and the current inventory row, and btnSizeApply_Click then
 * writes those rows into dgvInventory from the current row downward. For bill-wise settlement,
 * btnBillwise_Click opens the bill-wise dialog and reloads DsBillWiseTrans; GetBillwiseString and
 * SaveBillwiseDetails read that data set later. The More panel's state is shared through
 * pnlvisiblecnt, and the in-search checkbox is kept between sessions in InSearch.txt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Web;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Inventory.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Property
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The size grid is rebuilt from one blank row. Each pass of the numeric loop fills
                // row k and then adds a row, so the grid always ends with a blank row;
                // btnSizeApply_Click stops at that row.
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                dgvSize.Rows.Add(1);
                int Size_From = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int Size_To = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int Size_Step = (int)ZenbeVia.General.Val(txtSizeStep.Text);
                double Margin;
                double CostRate = 0;
                double SalesRate = 0;
                // The base rate comes from the current inventory row's SlNo cell. The same text is
                // copied to colSizeTSR on every generated row.
                SalesRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SlNo"].Value.ToString());
                Margin = ZenbeVia.General.Val(txtSizeMargin.Text);
                double RateStep = ZenbeVia.General.Val(txtSizeRateDiff.Text);
                int nCnt = 0;
                // nCnt is the number of steps between the first and last size. For 38 to 42 in
                // steps of 2 it is 2. A step of 0 throws a DivideByZeroException here, so the
                // catch ends the handler and the grid keeps only its blank row.
                nCnt = (Size_To - Size_From) / Size_Step;
                // Footwear ignores From and To and always gets nCnt = 3. With integer division, 3
                // / 2 = 1, so the first rate sits one RateStep below the marked-up rate.
                if (cbSizeTypes.Text == "Footwear") nCnt = 3;
                double nNewRate = SalesRate + (SalesRate * Margin / 100);
                // The margin is applied first, and then the start is moved down by half the steps
                // so the middle size lands near the marked-up rate. Example: rate 100, margin 10,
                // RateStep 5 and nCnt 2 give round(110 - 1 * 5) = 105.
                nNewRate = Math.Round(nNewRate - (nCnt / 2) * RateStep, 0);
                int k = 0;
                double DiffRate = 0;
                if (cbSizeTypes.Text == "Footwear")
                {
                    // One initial row plus five gives six rows: five fixed sizes and a trailing
                    // blank row for the apply loop to stop on.
                    dgvSize.Rows.Add(5);
                    ///2,5,6,7,8
                    for (int i = 0; i < 5; i++)
                    {
                        string sSize = "";
                        switch (i)
                        {
                            case 0: sSize = "2"; break;
                            case 1: sSize = "5"; break;
                            case 2: sSize = "6"; break;
                            case 3: sSize = "7"; break;
                            case 4: sSize = "8"; break;
                        }
                        dgvSize.Rows[i].Cells["colSize"].Value = sSize;
                        dgvSize.Rows[i].Cells["colSizeTSR"].Value = dgvInventory.CurrentRow.Cells["SlNo"].Value.ToString();
                        dgvSize.Rows[i].Cells["colSizeNewRate"].Value = nNewRate.ToString();
                        if (SalesRate > 0)
                        {
                            // DiffRate is the percentage of the new rate over the base rate. For
                            // 105 against 100 it gives 5. A base rate of 0 or less records 0,
                            // which keeps the division from running.
                            DiffRate = Math.Round((nNewRate / SalesRate) * 100 - 100, 4);
                        }
                        else
                        {
                            DiffRate = 0;
                        }
                        dgvSize.Rows[i].Cells["colSizeDiff"].Value = DiffRate.ToString();
                        // Each later size costs RateStep more. With the example above, sizes 38,
                        // 40 and 42 get 105, 110 and 115.
                        nNewRate = nNewRate + RateStep;
                    }
                }
                else if (cbSizeTypes.Text != "Footwear")
                {
                    int nSize;
                    // The loop includes both ends. When To is below From with a positive step, no
                    // row is written and only the blank row remains.
                    for (nSize = Size_From; nSize <= Size_To; nSize = nSize + Size_Step)
                    {
                        dgvSize.Rows[k].Cells["colSize"].Value = nSize.ToString();
                        dgvSize.Rows[k].Cells["colSizeTSR"].Value = dgvInventory.CurrentRow.Cells["SlNo"].Value.ToString();
                        dgvSize.Rows[k].Cells["colSizeNewRate"].Value = nNewRate.ToString();
                        if (SalesRate > 0)
                        {
                            DiffRate = Math.Round((nNewRate / SalesRate) * 100 - 100, 4);
                        }
                        else
                        {
                            DiffRate = 0;
                        }
                        dgvSize.Rows[k].Cells["colSizeDiff"].Value = DiffRate.ToString();
                        nNewRate = nNewRate + RateStep;
                        dgvSize.Rows.Add(1);
                        k = k + 1;
                    }
                }
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Writes the generated sizes over the existing rows below the current inventory row; it
        /// does not insert rows. For each size row i from 1, the row above is copied cell by cell,
        /// so every new row carries the original line's values. Only SlNo and the two rate columns
        /// are then replaced. If too few rows exist below, the index throws, the catch ends the
        /// handler, and the size panel stays open.
        /// </summary>
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                int nStartSlno = 0;
                nStartSlno = dgvInventory.CurrentRow.Index;

                int s = 0;
                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    // The first size row with an empty colSize ends the copy. That row is the
                    // blank row left by btnSizeGenerate_Click.
                    if (dgvSize.Rows[i].Cells["colSize"].Value == null) break;
                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        dgvInventory.Rows[nStartSlno + i].Cells[j].Value = dgvInventory.Rows[nStartSlno - 1 + i].Cells[j].Value;
                    }
                    dgvInventory.Rows[nStartSlno + i].Cells["SlNo"].Value = dgvSize.Rows[i].Cells["colSize"].Value.ToString();
                    // The quantity column keeps the value carried down from the row above. Both rate columns take the new rate.
                    dgvInventory.Rows[nStartSlno + i].Cells[clRateBeforeTax.Index].Value = dgvSize.Rows[i].Cells["colSizeNewRate"].Value.ToString();
                    dgvInventory.Rows[nStartSlno + i].Cells[clRateWithTax.Index].Value = dgvSize.Rows[i].Cells["colSizeNewRate"].Value.ToString();

                    // The row header shows the 1-based position of the written row.
                    dgvInventory.Rows[nStartSlno + i].HeaderCell.Value = (nStartSlno + i + 1).ToString();

                    s = s + 1;
                }
                // Size row 0 goes onto the current row itself, after the copies below it are
                // written.
                dgvInventory.Rows[nStartSlno].Cells["SlNo"].Value = dgvSize.Rows[0].Cells["colSize"].Value.ToString();
                dgvInventory.Rows[nStartSlno].Cells[clRateBeforeTax.Index].Value = dgvSize.Rows[0].Cells["colSizeNewRate"].Value.ToString();
                dgvInventory.Rows[nStartSlno].Cells[clRateWithTax.Index].Value = dgvSize.Rows[0].Cells["colSizeNewRate"].Value.ToString();


                pnlSize.Visible = false;
                // The cursor moves to the row after the last written one. Example: current row 4
                // and three sizes write rows 4 to 6 with s = 2, so the cursor goes to row 4 + 2 +
                // 1 = 7.
                dgvInventory.CurrentCell = dgvInventory.Rows[nStartSlno + s + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            { }
        }

        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The grid and both panels follow the form width less 20, but only while
                // chkResizeGrid is checked.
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
        /// Fills preset size ranges when the type box loses focus. Text that matches none of the
        /// cases leaves the fields as they are. The Apparels preset has a step of 0, which makes
        /// btnSizeGenerate_Click stop at its division.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "Footwear":
                    txtSizeFrom.Text = "6";
                    txtSizeTo.Text = "12";
                    txtSizeStep.Text = "2";
                    break;
                case "Apparels S,M,L":
                    txtSizeFrom.Text = "0";
                    txtSizeTo.Text = "0";
                    txtSizeStep.Text = "0";
                    break;

                case "Size Numeric":
                    txtSizeFrom.Text = "38";
                    txtSizeTo.Text = "42";
                    txtSizeStep.Text = "2";
                    break;
            }
        }
        #endregion

        private void btnParty_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference. The category and account type must be
            // set before ShowDialog so the list is filtered when it opens.
            frmLedgerList f = new frmLedgerList(ref cbParty);
            f.PartyCategory = "Both";
            f.AccType = "Party";
            f.ShowDialog();
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 when the More panel is hidden and 1 when it is shown. The close
            // label and Enter in txtSalesmanInc reset it to 0, so the next click opens the panel
            // again.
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
        /// Returns 1 when the party is not bill-wise or when all allocations are saved. It returns
        /// 0 only when the allocated total exceeds the grand total, and the reason is appended to
        /// Msg. Any cash received is saved before that check, so a return of 0 does not remove the
        /// cash entry.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster obj = new AccTransactionMaster();

                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    obj.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashRcvd.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double nBillAmount = 0;

                        //Bill Wise Validation added for Amount By Amount Exceed
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            nBillAmount = nBillAmount + ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString());
                        }

                        // Example: a grand total of 1000 against allocations of 600 and 500 (1100)
                        // returns 0 before any allocation row is saved.
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) < nBillAmount)
                        {
                            Msg = Msg + "Please Check With Your BillWise Amount,Bill Wise Amount More Than Grand Total.";
                            return 0;
                        }

                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Each allocation links the party's transaction detail to the bill
                            // row's detail id, read from the column named BillWiseTransDetialID.
                            obj.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillWiseTransDetialID"].ToString()),
                            ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }

        private void SetInsearchOption()
        {
            try
            {
                String xmlData = "";
                // Reads the first line of InSearch.txt in the working directory, which
                // ChkInSearch_CheckedChanged writes as True or False. If the file is missing or
                // its text does not parse as a bool, the checkbox is left unchanged.
                StreamReader sr = new StreamReader("InSearch.txt");
                xmlData = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(xmlData);
            }
            catch (Exception ex) { }
        }

        //Product Summary
        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // Putting "0" in front turns an empty cell into 0 and leaves numbers unchanged:
                // "0" + "15" parses as 15. A null cell value throws instead, and the catch ends
                // the handler.
                long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colhProductID"].Value.ToString());
                long BatchNo = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colBatchNo"].Value.ToString());

                // The warehouse stays -1 unless warehouses are maintained. The ?. turns a null
                // selection into "0".
                if (InventorySettings.MaintainWarehouse) { WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); }

                if (ProductID > 0)
                {

                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, BatchNo).ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {

                // A null or empty party selection becomes 0, so the report opens only for a chosen
                // party.
                long PartyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (PartyID > 0)
                {

                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyID).ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
        // custom scrollbar functions that are used to controle upscroll taps
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            //To remove the blink
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }
        // custom scrollbar functions that are used to control downscroll taps
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the first displayed row reaches FirstFreeRow, so the view
            // cannot move past the first empty row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void frmPurchaseReturnGlobal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before the check. The prompt appears only when the grand total
            // is above 0: Yes disposes the form and No cancels the close. A zero total closes
            // without asking.
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you sure to Close this window without saving?", "BRITEREL V5", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void btnLoadGRRn_Click(object sender, EventArgs e)
        {
            // The duplicate check and reload run only when DBID_VALUE is not "0". Otherwise the
            // button does nothing.
            if (ZenbeVia.General.DBID_VALUE != "0")
            {
                DataSet ds = new DataSet();
                object[,] values = { { "@DeliveryChalNo", txtGRRno.Text },
                             { "@BranchID", ZenbeVia.General.BRANCHID },
                                    { "@DBID", ZenbeVia.General.DBID_VALUE }};
                // The stored procedure looks up the delivery challan number within the current
                // branch and database. Any returned row means the number is already used, and the
                // first row's VoucherNo is shown.
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spc_CheckDuplicateIRefNo]", values);
                //If Exist Then Show Duplicate Message
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ZenbeVia.General.ShowMessageBox("This Ref. No  " + "Already Used by " + ds.Tables[0].Rows[0]["VoucherNo"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // The entered number is kept before LoadInvTransMaster and written back after
                    // it. Writing it back also copies it to txtDeliveryNo through
                    // txtGRRno_TextChanged.
                    string RefNo = txtGRRno.Text;

                    LoadInvTransMaster("-1", null, 0, "", "", "", false);

                    pnlMasters.Enabled = true;
                    dtpTransDate.Enabled = true;
                    dtpRefDate.Enabled = true;
                    txtRefNo.Enabled = true;
                    cbEmployee.Enabled = true;
                    cbParty.Enabled = false;

                    txtGRRno.Text = RefNo;

                    // When the reloaded grid already holds rows, stock update is turned off in
                    // both the checkbox and AllowStockUpdate.
                    if (dgvInventory.FirstFreeRow > 0) chkInventoryUpdate.Checked = AllowStockUpdate = false;
                }
            }
        }

        /// <summary>
        /// Builds "prefix#date#" for each bill-wise row, so two rows give "P1#D1#P2#D2#" and an
        /// empty table gives "". DsBillWiseTrans must already be loaded, or the first line of the
        /// loop throws.
        /// </summary>
        private string GetBillwiseString()
        {
            string xmlString = "";
            for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
            {
                xmlString = xmlString + DsBillWiseTrans.Tables[0].Rows[i]["VrnoticPrefix"].ToString() + "#";
                xmlString += DsBillWiseTrans.Tables[0].Rows[i]["VrDate"].ToString();
                xmlString += "#";
            }
            return xmlString;
        }

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {

                if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                {
                    String xmlString = "";
                    xmlString = GetBillwiseString();
                    DataSet ds = new AccTransactionMaster().SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                    DataView dv = new DataView();
                    // Only debit rows of this transaction are kept, and the first one's LedgerID
                    // goes to the dialog. If there are no debit rows, Rows[0] throws and the outer
                    // catch skips the dialog.
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "IsDebit = true";
                    long LedgerID = 0;
                    LedgerID = Convert.ToInt64(dv.ToTable().Rows[0]["LedgerID"].ToString());

                    try
                    {
                        // The dialog gets the earlier allocations as text, the grand total as the
                        // limit, and the party's id and name. Its own try lets the reload below
                        // still run if the dialog fails.
                        Accounts.Transactions.frmBillwise f = new Accounts.Transactions.frmBillwise(xmlString, ZenbeVia.General.Val(lblGrandTotal.Text),
                           cbParty.SelectedValue.ToString(), "True", cbParty.Text, LedgerID);
                        f.ShowDialog();
                    }
                    catch (Exception ex) { }

                    // Reloads the allocations from the database. SaveBillwiseDetails and
                    // GetBillwiseString read this data set later.
                    DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Billwise Not Applicable For Selected Party.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex) { }
        }

        private void ChkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ChkCashRcvd_CheckedChanged_1(object sender, EventArgs e)
        {
            // Checking the box copies the grand total text as cash received. Unchecking it sets
            // "0.00", which SaveBillwiseDetails treats as no cash.
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0.00";
        }

        private void ChkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes True or False as a single line, which SetInsearchOption reads back.
                StreamWriter writer = new StreamWriter("InSearch.txt");
                writer.WriteLine(chkInSearch.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex) { }
        }
        private void btnPIRefNo_Click(object sender, EventArgs e)
        {
            // Resets the form the same way as btnLoadGRRn_Click but without the duplicate check,
            // and it always turns stock update on.
            LoadInvTransMaster("-1", null, 0, "", "", "", false);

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
            // Loads the temporarily saved lines for this voucher and form type into the grid.
            // Totals are then recalculated so the summary matches the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvInventory);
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
            txtDeliveryNo.Text = txtGRRno.Text;
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        #region Navigation
        //Navigate Right
        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                // GetNextVisibleColumn returns -1 when there is no visible column to the right,
                // and the view then stays put.
                int nNextVisibleCol = dgvInventory.GetNextVisibleColumn("RIGHT", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && nNextVisibleCol != -1)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = nNextVisibleCol;
            }
            catch (Exception ex) { }
        }

        //Navigate left
        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                int nNextVisibleCol = dgvInventory.GetNextVisibleColumn("LEFT", dgvInventory.FirstDisplayedScrollingColumnIndex);
                // The view moves left only when it is not already at the first column.
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0) dgvInventory.FirstDisplayedScrollingColumnIndex = nNextVisibleCol;
            }
            catch (Exception ex) { }
        }
#endregion

        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selector opens with the current prefix already chosen.
            using (frmVoucherPrefixSelector o = new frmVoucherPrefixSelector(this.VOUCHERTYPE, this.FORMTYPE))
            {
                o.cmbPrefix.Text = txtVrPrefix.Text;
                DialogResult go = o.ShowDialog();
                if (go == DialogResult.OK)
                {
                    try
                    {
                        // A null selection throws before either assignment, so the prefix and the
                        // voucher number stay as they were. Otherwise both the field and the
                        // textbox take the new prefix, and the next number is fetched for it.
                        VOUCHERPREFIX = txtVrPrefix.Text = o.cmbPrefix.SelectedValue.ToString();
                        GetNextVrNo(true);
                    }
                    catch (Exception ex) { }
                }
            }
        }
    }
}
