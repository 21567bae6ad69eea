/*
 * Runs the daily collection report, keeps the bill discount in step with its inputs, reprints
 * receipts and moves between linked sales-receipt windows. RefreshCollectionReport fills the
 * report grid from one of two stored procedures, using the chosen date and branch. It runs again
 * whenever the date or the detailed checkbox changes. The discount handlers rewrite txtBillDisc
 * from a percentage, from the balance to pay or from plus and minus buttons, and the mode radio
 * buttons set DiscountMode before calling getDiscountMode. New windows are chained through
 * obParent and obChild, and disablebtnChildInParentForm relinks that chain around a window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Clears the grid and both total boxes first, so an empty result leaves zeros on screen.
        /// Sales sums Amount over rows whose VoucherTypeID is "3", and Return sums rows whose type
        /// is "4". The total row shows Sales - Return, and txtTotalCollectionAmount shows Sales -
        /// Return - DiscTotal. Example: sales of 500 and 200 with one return of 50 and a discount
        /// of 20 give 650 in the total row and 630.00 as the collection amount.
        /// </summary>
        public void RefreshCollectionReport()
        {
            try
            {
                double Sales = 0;
                double Return = 0;
                double DiscTotal = 0;

                dgvCollectionReport.DataSource = null;
                txtTotalCollectionDiscount.Text = "0";
                txtTotalCollectionAmount.Text = "0.00";

                DataSet ExSet = new DataSet();

                DateTime StartingDate = dtpReportDate.Value;
                // Round-tripping through the short date string drops the time of day, so the
                // procedure receives midnight of the chosen date.
                StartingDate = Convert.ToDateTime(dtpReportDate.Value.ToShortDateString());

                object[,] Param = { { "@TransactionDate", StartingDate }, { "@BranchID", General.BRANCHID} };

                // Only the detailed result has its VoucherNumber and master ID columns configured
                // below.
                if (chkDetailed.Checked)
                    ExSet = DB.ExecuteQuery_SP("api.sParamSalesReceiptTotalDetailed_GetByDate", Param);
                else
                    ExSet = DB.ExecuteQuery_SP("api.sParamSalesReceiptTotal_GetByDate", Param);

                if (ExSet.Tables.Count > 0)
                {
                    if (ExSet.Tables[0].Rows.Count > 0)
                    {
                        dgvCollectionReport.DataSource = ExSet.Tables[0];

                        dgvCollectionReport.Columns["TransactionDate"].Width = 150;
                        dgvCollectionReport.Columns["BranchName"].Width = 150;

                        dgvCollectionReport.Columns["VoucherTypeID"].Visible = false;

                        

                        if (chkDetailed.Checked)
                        {
                            dgvCollectionReport.Columns["VoucherNumber"].Width = 120;
                            dgvCollectionReport.Columns["SalesMasterID"].Visible = false;
                            // SalesMaterID is the column that the print and edit handlers read the
                            // receipt master ID from.
                            dgvCollectionReport.Columns["SalesMaterID"].Visible = false;
                            
                        }

                        // The blank row goes into the bound DataTable, so it shows as the last
                        // grid row; J is that row's index.
                        DataRow dr = ExSet.Tables[0].NewRow();
                        ExSet.Tables[0].Rows.Add(dr);

                        int J = dgvCollectionReport.Rows.Count - 1;

                        // Marking the row "Total" keeps it out of both sums in the loop, because
                        // only "3" and "4" are counted.
                        dgvCollectionReport.Rows[J].Cells["VoucherTypeID"].Value = "Total";

                        Sales = 0;
                        Return = 0;
                        DiscTotal = 0;

                        // Rows whose type is anything other than "3" or "4" add nothing to either
                        // sum.
                        for (int I = 0; I < dgvCollectionReport.Rows.Count; I++)
                        {
                            if (dgvCollectionReport.Rows[I].Cells["VoucherTypeID"].Value.ToString() == "3")
                                Sales = Sales + Convert.ToDouble(dgvCollectionReport.Rows[I].Cells["Amount"].Value.ToString());
                            else if (dgvCollectionReport.Rows[I].Cells["VoucherTypeID"].Value.ToString() == "4")
                                Return = Return + Convert.ToDouble(dgvCollectionReport.Rows[I].Cells["Amount"].Value.ToString());
                        }

                        // The discount total comes from the second result table, and it is read
                        // only when the first table has rows. If that table is absent or empty,
                        // the exception is swallowed and the total textboxes stay at zero.
                        DiscTotal = Convert.ToDouble(ExSet.Tables[1].Rows[0][0].ToString());
                        txtTotalCollectionDiscount.Text = DiscTotal.ToString("0.##");

                        dgvCollectionReport.Rows[J].Cells["Amount"].Value = (Sales - Return).ToString("0.##");
                        // The total row reuses its VoucherNumber cell to show the sum of the
                        // Quantity column, formatted with no decimals.
                        dgvCollectionReport.Rows[J].Cells["VoucherNumber"].Value = dgvCollectionReport.CalculateColumnSum("Quantity").ToString("0");
                        dgvCollectionReport.SetRowBold(J);

                        txtTotalCollectionAmount.Text = (Sales - Return - DiscTotal).ToString("0.00");
                    }
                }
            }
            catch (Exception) { }
        }

        private void dtpReportDate_ValueChanged(object sender, EventArgs e)
        {
            RefreshCollectionReport();
        }

        /// <summary>
        /// Empty or non-numeric text leaves the discount unchanged. Above 100, the text is reset to
        /// "100"; that raises this event again, and the next pass computes a full discount.
        /// Otherwise the discount is (NetTotal - ReturnAmount) * percentage / 100. Example: a net
        /// total of 1000 with returns of 200 at 10 gives 80.00.
        /// </summary>
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDiscPerc.Text != "")
            {
                double Perc;
                if (!double.TryParse(txtBillDiscPerc.Text, out Perc))
                    return;
                if (Convert.ToDouble(txtBillDiscPerc.Text) > 100)
                    txtBillDiscPerc.Text = "100";
                else if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDisc.Text = "0";
                else
                    txtBillDisc.Text = ((Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtReturnAmount.Text)) * (Convert.ToDouble(txtBillDiscPerc.Text) / 100)).ToString("0.00");
            }
        }

        /// <summary>
        /// Blanking a zero on entry lets typing or the keypad start from an empty box. Non-numeric
        /// text makes the conversion throw, and the box then keeps its text.
        /// </summary>
        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveTextbox = txtBillDiscPerc;

                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDiscPerc.Text = "";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Comma, Enter and plus act as the keypad comma, digits go to keypadBtnPressed, Backspace
        /// goes to the keypad backspace and '.' goes to the keypad clear. Setting Handled blocks
        /// normal insertion for every key, so text changes only through those keypad handlers.
        /// </summary>
        private void txtVouchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',' || e.KeyChar == '\r' || e.KeyChar == '+') btnKeypadComma_Click(null, null);
            else if (Char.IsNumber(e.KeyChar)) keypadBtnPressed(e.KeyChar.ToString());
            else if (e.KeyChar == (char)Keys.Back) btnKeypadBackSpace_Click(null, null);
            else if (e.KeyChar == '.') btnKeypadClear_Click(null, null); //It is at Present CLear
            
            e.Handled = true;

            // Puts the caret at the end of txtSalesBillCurrentBranch with nothing selected.
            txtSalesBillCurrentBranch.SelectionStart = txtSalesBillCurrentBranch.Text.Length;
            txtSalesBillCurrentBranch.SelectionLength = 0;
            
        }

        /// <summary>
        /// Takes a positive number in txtPrintReceipt as a receipt master ID when rbtnReceiptNo is
        /// checked. Otherwise the number is a document number, looked up together with the report
        /// date. An empty, zero or negative entry falls back to the selected row of the detailed
        /// report. Text that does not parse throws, and nothing is printed.
        /// </summary>
        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPrintReceipt.Text != "")
                {
                    if (Convert.ToDouble(txtPrintReceipt.Text) > 0)
                    {
                        if (rbtnReceiptNo.Checked)
                        {
                            SalesMasterID = Convert.ToInt64(txtPrintReceipt.Text);                            
                            printReceipt();
                        }
                        else
                        {
                            object[,] Param = { { "@DocNumber", Convert.ToInt64(txtPrintReceipt.Text) }, { "@TransactionDate", null } };
                            // The date slot is filled after the array is built; .Date drops the
                            // time of day.
                            Param[1, 1] = dtpReportDate.Value.Date;

                            SalesMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("api.sParamSalesReceipt_GetSalesMasterID", Param));                            
                            
                            printReceipt();
                        }
                    }
                    else
                    {
                        if (chkDetailed.Checked & dgvCollectionReport.SelectedRows.Count > 0)
                        {
                            SalesMasterID = Convert.ToInt64(dgvCollectionReport.SelectedRows[0].Cells["SalesMaterID"].Value.ToString());
                            printReceipt();
                        }
                    }
                }
                else
                {
                    if (chkDetailed.Checked & dgvCollectionReport.SelectedRows.Count > 0)
                    {
                        SalesMasterID = Convert.ToInt64(dgvCollectionReport.SelectedRows[0].Cells["SalesMaterID"].Value.ToString());
                        printReceipt();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Acts only when the balance to pay is negative. Its absolute value is added to an
        /// existing positive discount, or replaces an empty or zero one. Example: a balance of -15
        /// with a discount of 10 gives 25, and with no discount it gives 15.
        /// </summary>
        private void btnAddToDiscount_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtBalanceToPay.Text) < 0)
            {
                if (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)) > 0)
                {
                    if (txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0)
                            txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("0.##");
                        else
                            txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("0.##");
                    }
                    else
                        txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("0.##");

                }
            }
        }

        /// <summary>
        /// Each of the four mode handlers acts only on the button that becomes checked, because
        /// CheckedChanged also fires for the one being unchecked. DiscountMode becomes 0, 1, 5 or
        /// 10 before getDiscountMode runs.
        /// </summary>
        private void rbtnNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNone.Checked)
            {
                DiscountMode = 0;               
                getDiscountMode();
            }
        }

        private void rbtnDiscMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode1.Checked)
            {
                DiscountMode = 1;                
                getDiscountMode();
            }
        }

        private void rbtnDiscMode5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode5.Checked)
            {
                DiscountMode = 5;
                getDiscountMode();
            }
        }

        private void rbtnDiscMode10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode10.Checked)
            {
                DiscountMode = 10;
                getDiscountMode();
            }
        }

        private void txtPrintReceipt_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtPrintReceipt;            
        }

        private void txtSalesBillCurrentBranch_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtGrandTotal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the grand total copies it into cash received as a shortcut for exact
            // payment.
            txtCashRcvd.Text = txtGrandTotal.Text;
        }

        /// <summary>
        /// With a mode set and a positive grand total, getDiscountMode runs again only when the
        /// total is not a whole multiple of DiscountMode. Example: in mode 5, a total of 123 leaves
        /// a remainder of 3 and triggers it, while a total of 125 does not.
        /// </summary>
        private void txtGrandTotal_TextChanged(object sender, EventArgs e)
        {
            if (DiscountMode != 0 && Convert.ToDouble(txtGrandTotal.Text) > 0)
            {
                if (Convert.ToDouble(txtGrandTotal.Text) % DiscountMode > 0)
                    getDiscountMode();
            }
        }

        private void txtPrintReceipt_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkDetailed_CheckedChanged(object sender, EventArgs e)
        {
            RefreshCollectionReport();
        }

        /// <summary>
        /// In detailed mode, a click switches the lookup to bill number and copies the row's
        /// VoucherNumber into txtPrintReceipt. btnPrintReceipt then resolves that number together
        /// with the report date.
        /// </summary>
        private void dgvCollectionReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (chkDetailed.Checked)
                {
                    rbtnBillNo.Checked = true;
                    txtPrintReceipt.Text = dgvCollectionReport.CurrentRow.Cells["VoucherNumber"].Value.ToString();
                }
            }
            catch (Exception) { }
        }

        private void frmSalesReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F moves focus to the current-branch sales bill box.
            if (e.KeyData == (Keys.Control | Keys.F))
            {
                txtSalesBillCurrentBranch.Focus();
            }
        }

        /// <summary>
        /// The first tick only sets isFormRefreshed; the next tick applies the background and stops
        /// the timer. If the flag is already set, the first tick does both.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!isFormRefreshed)
            {
                isFormRefreshed = true;
            }
            else
            {
                SetBackImage();
                timer1.Enabled = false;
            }
        }

        private void SetBackImage()
        {
                // The background image is shown only while the two sales panels together hold
                // fewer than 15 controls; with more, it is removed.
                if ((pnlSalesView.Controls.Count + pnlSalesViewOtherBranch.Controls.Count) < 15)
                {
                    pnlSalesMaster.BackgroundImage = JalroNia.Properties.Resources.white_touch_screen_windows_erp_background_copy;
                    pnlReturnMaster.BackgroundImage = JalroNia.Properties.Resources.white_touch_screen_windows_erp_background_copy;
                }
                else
                {
                    RemoveBackImage();
                }
        }

        private void RemoveBackImage()
        {
            pnlSalesMaster.BackgroundImage = null;
            pnlReturnMaster.BackgroundImage = null;
        }

        private void cmdDiscAdd_Click(object sender, EventArgs e)
        {
            // General.Val reads the current text, so an empty box counts as a starting value
            // before 1 is added.
            txtBillDisc.Text = (General.Val(txtBillDisc.Text) + 1).ToString();
        }

        private void btnDiscMinus_Click(object sender, EventArgs e)
        {
            // The check stops this button from taking the discount below zero.
            if (General.Val(txtBillDisc.Text) >= 1)
            {
                txtBillDisc.Text = (General.Val(txtBillDisc.Text) - 1).ToString();
            }
        }

        private void frmSalesReceipt_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops tmrRefresh so it no longer fires for a closed window.
            tmrRefresh.Enabled = false;
        }

        /// <summary>
        /// Stores the row's transaction master ID and voucher number, then finds the table button
        /// whose first text line equals the row's TableNo. That button becomes ActiveButton even
        /// when no voucher loads. The voucher loads only when the button's ButtonValue matches the
        /// row's ActiveMasterID. The search stops at the first matching button.
        /// </summary>
        private void dgvSalesViewOtherBranch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                InvTransactionMasterID = Convert.ToInt64(dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["InvTransactionMasterID"].Value.ToString());
                VoucherNumber = Convert.ToInt64(dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["VoucherNumber"].Value.ToString());

                long TableNo = Convert.ToInt64(dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["TableNo"].Value.ToString());

                foreach (Control c in pnlSalesViewOtherBranch.Controls)
                {
                    if (c.GetType().Name == "Button" && (c.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))[0] == TableNo.ToString())
                    {
                        ActiveButton = (ZenbeVia.Windows.Forms.Button)c;
                        if (ActiveButton.ButtonValue == dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["ActiveMasterID"].Value.ToString())
                            loadVoucherToGridView();

                        break;
                    }
                }
            }
            catch (Exception) { }
        }

        private void vScrollPnlReturnMaster_Scroll(object sender, ScrollEventArgs e)
        {
            // Each scroll unit moves both return panels up 30 pixels; for example, a value of 4
            // sets Top to -120.
            pnlReturn.Top = 0 - vScrollPnlReturnMaster.Value * 30;
            pnlReturnOtherBranch.Top = 0 - vScrollPnlReturnMaster.Value * 30;
        }

        private void txtSalesBillOtherBranches_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtSalesBillOtherBranches;
        }

        private void txtRetBillCurrentBranch_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtRetBillCurrentBranch;
        }

        private void txtRetBillOtherBranches_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtRetBillOtherBranches;
        }

        private void vScrollPnlSalesCurrentBranch_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the current-branch sales panel up 30 pixels per scroll unit, as the return
            // scroller does.
            pnlSalesView.Top = 0 - vScrollPnlSalesCurrentBranch.Value * 30;
        }

        /// <summary>
        /// Appends the new window after the last window in the chain, so every window has at most
        /// one child. The new window is set to close after saving, and the former last window's
        /// go-to-child button is enabled.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesReceipt TempObject = null;
                TempObject = getChildOf(this);

                if (TempObject != null)
                {
                    frmSalesReceipt frm = new frmSalesReceipt();
                    frm.obParent = TempObject;
                    TempObject.obChild = frm;
                    frm.CloseAfterSave = true;
                    frm.Show();

                    TempObject.btnGoToChild.Enabled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Follows obChild links recursively and returns the window that has no child. On an
        /// exception it returns null, and btnNew then opens nothing.
        /// </summary>
        private frmSalesReceipt getChildOf(frmSalesReceipt TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);                
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void tpgReport_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the collection report according to the grid's current visibility.
            if (!dgvCollectionReport.Visible)
                ShowCollectionReport();
            else
                HideCollectionReport();
        }

        private void btnGoToParent_Click(object sender, EventArgs e)
        {
            if (obParent != null)           
                obParent.BringToFront();        
        }

        private void btnGoToChild_Click(object sender, EventArgs e)
        {
            if (obChild != null)
                obChild.BringToFront();            
        }

        /// <summary>
        /// Removes this window from the chain. With both neighbours present, the parent and child
        /// are linked to each other. With only a parent, the parent loses its child and its
        /// go-to-child button is disabled. With only a child, the child loses its parent and its
        /// go-to-parent button is disabled.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                    obParent.btnGoToChild.Enabled = false;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                    obChild.btnGoToParent.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Editing needs the detailed report, because only its rows carry the master ID and
        /// transaction date passed to the edit form. The edit form opens under the same MDI parent,
        /// with this form as its frmParent.
        /// </summary>
        private void dgvCollectionReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(chkDetailed.Checked)
                {
                    frmEditSalesReceipt frm = new frmEditSalesReceipt();
                    frm.SalesReceiptMasterID = Convert.ToInt64(dgvCollectionReport.Rows[e.RowIndex].Cells["SalesMaterID"].Value.ToString());
                    frm.TransactionDate = Convert.ToDateTime(dgvCollectionReport.Rows[e.RowIndex].Cells["TransactionDate"].Value.ToString());
                    frm.frmParent = this;
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                    General.ShowMessageBox("Edit can be done only in detailed bills", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            { }
        }

        private void tpgReport_Click(object sender, EventArgs e)
        {

        }

        private void dgvSalesView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
