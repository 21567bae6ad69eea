/*
 * Supports the POS sale form with touch-keyboard helpers, layout on resize, extra hold-bill
 * windows, temporary saving and reloading of the item grid, and loading several sales orders into
 * one invoice. Resizing places every control relative to the form's width and height, using three
 * width bands for the totals area. The hold button opens further instances of this same form in
 * the pos2, pos3 and pos4 slots. Leaving a grid row saves the grid temporarily, and the load
 * button restores it. LoadMultiSOForInvoice fills dgvMultiSO and sets HasMultiSOSelected, and
 * SetSOInvoicedForMultiOrderSO later reads both to mark each loaded order as invoiced.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;
using Newtonsoft.Json;
using System.Net.Http;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void txtAuthorize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the authorize box runs the reprint handler directly, passing
                // null for both the sender and the event arguments.
                btnReprint_Click(null, null);

            }

        }


        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // The empty check must come first, because Substring(0, -1) on an empty string would
            // throw.
            if (String.IsNullOrEmpty(ZenbeVia.General.ActiveTouchTextBox.Text) == false)
            {
                // Removes the last character of whichever touch textbox is active. For example,
                // "123" becomes "12".
                ZenbeVia.General.ActiveTouchTextBox.Text = ZenbeVia.General.ActiveTouchTextBox.Text.Substring(0, ZenbeVia.General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

      

        private void txtQty_Click(object sender, EventArgs e)
        {
            txtQty.SelectAll();
            // Records the selection in the shared touch-textbox state, so that it agrees with the
            // SelectAll on txtQty just above.
            ZenbeVia.General.ActiveTouchTextBox.IsTextSelected = true;
        }
        private void frmPOS_Resize(object sender, EventArgs e)
        {

            int FormWidth = this.Width;
            // Centre-based layout. For example, a width of 1366 gives a half of 683, so the logo
            // goes to 603, Back to Main to 563 and Continue to 764.
            int FormWidthHalf = FormWidth / 2;

            pbLogo.Left = FormWidthHalf - 80;
            btnBackToMain.Left = FormWidthHalf - 120;
            btnContinue.Left = FormWidthHalf + 81;

            int FormHeight = this.Height;
            int FormHeightHalf = FormHeight / 2;
            btnBackToMain.Top = FormHeightHalf - 60;
            btnContinue.Top = FormHeightHalf - 60;
            pbLogo.Top = FormHeightHalf - 150;

            // The right-hand column is chained leftwards from tabControl1. At a width of 1366,
            // tabControl1 sits at 1232, and the hold buttons are spaced 72 apart at 1157, 1085,
            // 1013 and 941, which makes panel2 932 wide.
            tabControl1.Left = FormWidth - 134;
            pnlGNkeyboard.Left = tabControl1.Left - pnlGNkeyboard.Width;
            pnlTab.Left = pnlGNkeyboard.Left;
            txtBarcode.Left = tabControl1.Left - txtBarcode.Width - 3;
            label1.Left = txtBarcode.Left;

            btnAddQty.Left = txtBarcode.Left - btnAddQty.Width - 3;
            txtQty.Left = btnAddQty.Left - txtQty.Width - 3;
            label8.Left = txtQty.Left;
            btnMinusQty.Left = txtQty.Left - btnMinusQty.Width - 3;
            btnHold4.Left = tabControl1.Left - 75;
            btnHold3.Left = btnHold4.Left - 72;
            btnHold2.Left = btnHold3.Left - 72;
            btnHold1.Left = btnHold2.Left - 72;
            dgvInventory.Width = pnlGNkeyboard.Left - 2;
            panel2.Width = btnHold1.Left - 9;
            btnNextVchr.Left = panel2.Width - 76;



            #region Form width adjustment for 'v' color total

            //Top Part its repeated in the below else block

            if (FormWidth >= 1300)
            {
                // Only this band and the 1280–1299 band differ, and only in their offsets. Widths
                // below 1280 use the smallest offsets.
                lblCounterName.Left = btnNextVchr.Left - 200; lblLoggedUser.Left = lblCounterName.Left - 250;

                lblCouponAmountTotal.Left = pnlGNkeyboard.Left - 300;
                lblNetAmount.Left = pnlGNkeyboard.Left - 300;
                lblBillDiscount.Left = pnlGNkeyboard.Left - 219;
                txtTaxOnDisc.Left = lblNetAmount.Left - 250;
                lblTotTax.Left = txtTaxOnDisc.Left;
                lblRoundAmt.Left = txtTaxOnDisc.Left;
                lblCRNAmount.Left = txtTaxOnDisc.Left;
                lblCardAmt.Left = txtTaxOnDisc.Left;
                lblFinalCashRcvd.Left = txtTaxOnDisc.Left;

                //For 10 Rows visiable. If it is clear from above, But for dataload may be difference of 2 rows
                if (isMaxHeightSet == false) { MAxdgvheight = dgvInventory.Height; isMaxHeightSet = true; }
                // The grid height is captured once, on the first resize that lands in one of the
                // two wider bands, and is restored on every later resize in those bands. The
                // narrow band leaves the height unchanged.
                dgvInventory.Height = MAxdgvheight;

            }
            else if (FormWidth >= 1280 && FormWidth < 1300)
            {
                lblCounterName.Left = btnNextVchr.Left - 180; lblLoggedUser.Left = lblCounterName.Left - 230;

                lblCouponAmountTotal.Left = pnlGNkeyboard.Left - 230;
                lblNetAmount.Left = pnlGNkeyboard.Left - 230;
                lblBillDiscount.Left = pnlGNkeyboard.Left - 149;
                txtTaxOnDisc.Left = lblNetAmount.Left - 250;
                lblTotTax.Left = txtTaxOnDisc.Left;
                lblRoundAmt.Left = txtTaxOnDisc.Left;
                lblCRNAmount.Left = txtTaxOnDisc.Left;
                lblCardAmt.Left = txtTaxOnDisc.Left;
                lblFinalCashRcvd.Left = txtTaxOnDisc.Left;
                //For 10 Rows visiable. If it is clear from above, But for dataload may be difference of 2 rows
                if (isMaxHeightSet == false) { MAxdgvheight = dgvInventory.Height; isMaxHeightSet = true; }
                dgvInventory.Height = MAxdgvheight; 
            }
            else
            {
                lblCounterName.Left = btnNextVchr.Left - 145; lblLoggedUser.Left = lblCounterName.Left - 180;

                lblCouponAmountTotal.Left = pnlGNkeyboard.Left - 203;
                lblNetAmount.Left = pnlGNkeyboard.Left - 203;
                lblBillDiscount.Left = pnlGNkeyboard.Left - 122;
                txtTaxOnDisc.Left = lblNetAmount.Left - 250;
                lblTotTax.Left = txtTaxOnDisc.Left;
                lblRoundAmt.Left = txtTaxOnDisc.Left;
                lblCRNAmount.Left = txtTaxOnDisc.Left;
                lblCardAmt.Left = txtTaxOnDisc.Left;
                lblFinalCashRcvd.Left = txtTaxOnDisc.Left;
            }

         
            #endregion

            //Same in above and below

            lblCurrentTime.Left = lblLoggedUser.Left;
            // These placements depend on lblNetAmount, lblLoggedUser, lblCounterName and
            // txtTaxOnDisc, so they must run after the band branches, which set all four.
            lblStartTime.Left = lblCounterName.Left;
            lblBillDiscPerc.Left = lblNetAmount.Left;
            lblGrandTotal.Left = lblNetAmount.Left;
            lblFinalBalance.Left = lblNetAmount.Left;
            label3.Left = lblNetAmount.Left - 99; label7.Left = label3.Left; label6.Left = label3.Left; label45.Left = label3.Left; lblMainBalance.Left = label3.Left;
            label20.Left = txtTaxOnDisc.Left - 130; lblRound.Left = label20.Left; label19.Left = label20.Left; label28.Left = label20.Left; label41.Left = label20.Left;
            // btnBilldiscountDownTaxRate is placed 5 px right of label52's right edge, so it has
            // to follow the move of label52.
            label52.Left = label20.Left; btnBilldiscountDownTaxRate.Left = label52.Right+5;

        }
        #region POS Keyboard Functions

        private void btnHold_Click_1(object sender, EventArgs e)
        {
            // Each click fills the first empty slot of pos2, pos3 and pos4 in that order. Once all
            // three are open, a click does nothing. This method never creates pos1.
            if (pos2 == null)
            {
                pos2 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                pos2.Text += "HOLD-2";
                pos2.ShowInTaskbar = false;
                pos2.Tag = "Hold2";

                if (pos1 != null)
                {
                    // Each new hold window labels its hold buttons with the current grand totals
                    // of the other open holds. These labels are a snapshot taken at creation time
                    // and are not refreshed here.
                    pos2.btnHold1.Text = pos1.lblGrandTotal.Text;

                }
                if (pos3 != null)
                {
                    pos2.btnHold3.Text = pos3.lblGrandTotal.Text;
                }
                if (pos4 != null)
                {
                    pos2.btnHold4.Text = pos4.lblGrandTotal.Text;
                }
                pos2.Show(); pos2.SendToBack(); pos2.BringToFront();
                pos2.txtBarcode.Focus();
            }
            else
            {
                if (pos3 == null)
                {
                    pos3 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                    pos3.Text += "HOLD-3";
                    pos3.ShowInTaskbar = false;
                    pos3.Tag = "Hold3";
                    if (pos1 != null)
                    {
                        pos3.btnHold1.Text = pos1.lblGrandTotal.Text;

                    }
                    if (pos2 != null)
                    {
                        pos3.btnHold2.Text = pos2.lblGrandTotal.Text;
                    }
                    if (pos4 != null)
                    {
                        pos3.btnHold4.Text = pos4.lblGrandTotal.Text;
                    }
                    pos3.Show();
                    pos3.BringToFront();
                    pos3.txtBarcode.Focus();
                }
                else
                {
                    if (pos4 == null)
                    {


                        pos4 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                        pos4.Text += "HOLD-4";
                        pos4.ShowInTaskbar = false;
                        pos4.Tag = "Hold4";

                        if (pos1 != null)
                        {
                            pos4.btnHold1.Text = pos1.lblGrandTotal.Text;

                        }
                        if (pos2 != null)
                        {
                            pos4.btnHold2.Text = pos2.lblGrandTotal.Text;
                        }
                        if (pos3 != null)
                        {
                            pos4.btnHold3.Text = pos3.lblGrandTotal.Text;
                        }
                        pos4.Show();
                        pos4.BringToFront();
                        pos4.txtBarcode.Focus();
                    }
                }
            }




        }
        #endregion
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Saves the grid temporarily only when the form is not editing and General.Val reads
            // the grand total as positive. This keeps an empty bill from being stored.
            if (isEdit == false)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }

            }

        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // IsLoading is held true while the saved grid is restored and totals are recalculated,
            // and it is cleared at the end.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            // The auto summary is switched on just long enough to calculate it and run
            // CalculateTotal, then switched off again.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            dgvInventory.ShowAutoSummary = false;
            txtData.Visible = false;
            try
            {
                // RowNumber ends up as the count of leading rows with a non-empty ItemCode. For
                // example, rows "A", "B" and "" give 2. Any exception from the loop is swallowed,
                // and RowNumber keeps the last value assigned before it.
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    RowNumber = i + 1;

                }
            }
            catch (Exception)
            {

            }
            IsLoading = false;
        }

        #region SP
        private void LoadMultiSOForInvoice()
        {
            // The multi-order grid and its flag are reset before the dialog opens. The dialog
            // receives this form, and HasMultiSOSelected is read once the dialog closes.
            dgvMultiSO = new DataGridView();
            HasMultiSOSelected = false;
            frmMultiSOForInvoice fMultiSOForInvoice = new frmMultiSOForInvoice(this);


            fMultiSOForInvoice.ShowDialog();
            if (HasMultiSOSelected)
            {
                long transId = 0;
                long branchId = 0;
                long ownerId = 0;
                long wareHouse = 0;
                // The chosen warehouse is captured once, before the loop, and set back after each
                // order loads. Every order is therefore loaded against the same warehouse.
                wareHouse = Convert.ToInt64(cbWarehouse.SelectedValue);

                for (int ds = 0; ds < dgvMultiSO.Rows.Count; ds++)
                {

                    // Prefixing "0" turns an empty or null cell into "0" and therefore 0, while
                    // "15" becomes "015" and so 15.
                    transId = Convert.ToInt64("0" + dgvMultiSO.Rows[ds].Cells["TransIdCol"].FormattedValue?.ToString());
                    branchId = Convert.ToInt64("0" + dgvMultiSO.Rows[ds].Cells["BranchId"].FormattedValue?.ToString());
                    ownerId = Convert.ToInt64("0" + dgvMultiSO.Rows[ds].Cells["PartyId"].FormattedValue?.ToString());
                    // Party, name and address are overwritten for each row, so the last row's
                    // party is the one left on the form.
                    cbParty.SelectedValue = ownerId;
                    txtPartyName.Text = dgvMultiSO.Rows[ds].Cells["PartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMultiSO.Rows[ds].Cells["PartyAdd"].FormattedValue.ToString();
                    // Rows whose transaction id parses to 0 are skipped and contribute no items.
                    if (transId > 0)
                    {
                        loadInvTransactionDetailsForMultiSO(transId, wareHouse);
                        cbWarehouse.SelectedValue = wareHouse;
                    }
                    
                }
                tabControl1.SelectedIndex = 0;
                // After all the orders are appended, entry resumes at the grid's first free row.
                RowNumber = dgvInventory.FirstFreeRow;

            }
        }
        private void SetSOInvoicedForMultiOrderSO()
        {
            // Does nothing unless LoadMultiSOForInvoice recorded a selection. It walks the same
            // dgvMultiSO rows that were loaded.
            if(HasMultiSOSelected)
            {
                long transId = 0;
                long branchId = 0;
                for (int ds = 0; ds < dgvMultiSO.Rows.Count; ds++)
                {

                    transId = Convert.ToInt64("0" + dgvMultiSO.Rows[ds].Cells["TransIdCol"].FormattedValue?.ToString());
                    if (transId > 0)
                    {
                        // Each order's transaction id is passed to SET_SO_INVOICED under the
                        // parameter name "TransType", together with the current branch.
                        object[,] objParam = new object[,] { { "BranchId", General.BRANCHID }, { "TransType",transId } };
                        DB.ExecuteQuery_SP("SET_SO_INVOICED", objParam);


                    }
                }
            
            
            }
            }
        private void SetCreditNoteInvoiced()
        {
            // Only a positive credit-note transaction id is sent. It goes to the same
            // SET_SO_INVOICED procedure under "TransType", together with the current branch.
            if (CrediNoteTransID>0)
            {
                object[,] objParam = new object[,] { { "BranchId", General.BRANCHID }, { "TransType", CrediNoteTransID} };
                DB.ExecuteQuery_SP("SET_SO_INVOICED", objParam);


            }
        }
        #endregion
    }
}
