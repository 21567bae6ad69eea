/*
 * Handles keyboard, grid and button events for a goods-delivery entry form built around the
 * dgvInventory grid and its totals, balances and privilege-card fields. Grid edits and amount
 * fields feed CalculateRowAmount and CalculateTotal, and many handlers derive labels and text
 * boxes from lblGrandTotal. Form-level shortcuts and the Enter-key chain move focus, open dialogs
 * or call btnSave_Click directly with null arguments. Shared state includes isEdit, which stops
 * temporary saves while editing, and pnlvisiblecnt, which every path that opens or closes pnlMore
 * keeps in step. isInvokingTrans stops the party from being reset to the warehouse cash ledger.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex;
using CydaVo.Transactions;
using CydaVo.Masters;
using CydaVo;
using DevExpress.XtraPrinting;
using System.Linq;
using DevExpress.XtraReports.UI;
using SpanapiWrapper;
using System.Management;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal :  ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods

        /// <summary>
        /// Sums the quantity of one batch over rows RowNumber through TotalRows, with both ends
        /// included. Each row whose batch cell text equals ProductBatchID's text adds its quantity,
        /// less the amount held in another cell's Tag, times that row's unit quantity. Example: a
        /// quantity of 10, a Tag of 2 and a unit quantity of 12 add (10 - 2) * 12 = 96. TotalRows
        /// must be a valid row index, because the loop reads that row.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal Qty;
            Qty = 0;
            for (int i = RowNumber; i <= TotalRows; i++)
            {
                // The match compares text, so the batch id 5 matches a cell whose formatted value
                // is the text 5.
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells[GCF21(27687)].FormattedValue.ToString())
                {
                    decimal TotQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells[GCF21(27899)].FormattedValue);
                    decimal DelQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells[GCF21(27395)].Tag);
                    TotQty = TotQty - DelQty;

                    // The unit quantity is looked up again for every matching row from that row's
                    // own two id cells, so rows of the same batch entered in different units are
                    // brought to one base before they are summed.
                    double UnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[GCF21(27592)].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[GCF21(14924)].Value.ToString()));

                    TotQty = TotQty * Convert.ToDecimal(UnitQty);

                    Qty = Qty + TotQty;

                }
            }
            return Qty;
        }
 
      
      
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
       
   

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
              

                // Editors that are not a TextBox, such as combo-box cells, make this cast throw;
                // the empty catch swallows it, so only text editors get the key filter.
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);

            }
            catch (Exception)
            {

            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
               
                   // Only the nine columns listed below restrict input to numbers through
                   // General.IsNumeric; every other column accepts any key.
                   string strColName =dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (strColName == GCF21(27215) ||
                        strColName == GCF21(27725) ||
                        strColName == GCF21(27358) ||
                        strColName == GCF21(27251) ||
                        strColName == GCF21(27964) ||
                        strColName == GCF21(27465) ||
                        strColName == GCF21(27469) ||
                        strColName == GCF21(27036) ||
                        strColName == GCF21(27897))
                    {
                            ZenbeVia.General.IsNumeric(sender, e);
                    }
              
            }
            catch (Exception)
            {

            }
        }
     
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                   
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.B:
                       
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // The panel and the grid share space, so the grid height moves by 100
                            // in the opposite direction to the panel's visibility. Showing the
                            // panel shrinks the grid by 100 and hiding it grows the grid by 100;
                            // both branches must stay paired or the grid drifts in size.
                            if (chkShowProductInfoPopus.Checked == true)
                            {
                                if (pnlProductInfo.Visible == true)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                       
                        // F5 saves only while the Save button is enabled, so shortcuts obey the
                        // same rule as the button.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(GCF21(-1190972972 << 4 ^ 44876823)))
                            {
                                // The product info dialog opens only with the show right and a
                                // product id above zero in the current row.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[GCF21(27623)].Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[GCF21(27623)].Value);
                                    frmProductInfo frm = new frmProductInfo(ProductID);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // A voucher number that is not numeric makes Convert.ToInt64
                                // throw; the inner catch swallows it and no dialog opens.
                                if (txtVrNumber.Text != GCF21(14903))
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        break;
                    case Keys.Escape:
                        // Resetting pnlvisiblecnt here keeps btnMore_Click's toggle in step with
                        // the panel that was just hidden.
                        if (pnlSettings.Visible == true) pnlSettings.Visible = false;
                        if (pnlMore.Visible == true)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        } break;

                }
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {          

            // Outside edit mode, every row change with a grand total above zero saves the grid
            // temporarily through SaveTransactionTemporary, keyed by voucher type and form type.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        #endregion
     
        #region Control Events
      
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row this throws, and the catch swallows it, so nothing is
                // deleted.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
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
               
                // Setting DisplayIndex moves this column into the other column's position, and the
                // grid shifts the columns between them, so the two branches give two column
                // orders.
                dgvInventory.Columns[GCF21(27253)].DisplayIndex = dgvInventory.Columns[GCF21(14906)].DisplayIndex;
            }
            else
            {
               
                dgvInventory.Columns[GCF21(27529)].DisplayIndex = dgvInventory.Columns[GCF21(27262)].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
   
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
      
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();

        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Both discount-related columns follow the checkbox together.
            dgvInventory.Columns[GCF21(27993)].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[GCF21(27895)].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header flips that column between read-only and editable.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }
     
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
         
            string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (strColName == GCF21(28287) ||
                    strColName == GCF21(27899))
            {
                // A zero value in either checked column sets the grid's error text; a nonzero
                // value does not clear it here.
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    dgvInventory.CustomeErrorText = GCF21(27634);
                }
            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Printing is turned off before the loop so the 1000 saves run without print jobs, and
            // the title shows the count done. The form is cleared at the end.
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // cbParty is passed by reference so the ledger list can set the selected party; the
            // category and account type filters must be set before ShowDialog.
            JalroNia.frmLedgerList frm = new JalroNia.frmLedgerList(ref cbParty);
            frm.PartyCategory = GCF21(27292);
            frm.AccType = GCF21(18455 << 2 ^ 5176294);
            frm.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Widths follow the form only when chkResizeGrid is checked, while the vertical
                // layout below is always applied.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }
            // The summary panel is pinned 40 pixels above the form's bottom, and the grid fills
            // the gap below pnlMasters less 30. Example: a height of 700 and a summary height of
            // 100 give a top of 560; with pnlMasters ending at 120, the grid is 560 - 120 - 30 =
            // 410 tall.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 1 while pnlMore is open and 0 while it is closed, and every close
            // path below resets it to 0.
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

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the cash received copies the grand total text; when unchecked, it is
            // set to a fixed text.
            if (chkCashRcvd.Checked)

                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = GCF21(-1066139447 >> 5 ^ -33317326);
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try { 
            // WarehouseID stays -1 unless warehouses are maintained. Each id is parsed from a
            // fixed text joined to the cell or combo text, and any parse failure or missing row is
            // swallowed without opening the report.
            long WarehouseID = -1;
            long ProductID = Convert.ToInt64(GCF21(27578) + dgvInventory.CurrentRow.Cells[GCF21(27317)].Value.ToString());
            long PartyID = Convert.ToInt64(GCF21(27137) + dgvInventory.CurrentRow.Cells[GCF21(27909)].Value.ToString());
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                WarehouseID = Convert.ToInt64(GCF21(27346) + cbWarehouse.SelectedValue);
            }

            // The report opens only for a product id above zero; the party id is passed whatever
            // its value.
            if (ProductID > 0)
            {
                JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frm = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, PartyID);
                frm.ShowDialog();
            }

            }
            catch (Exception) { }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {

            try
            {
                // The party id is parsed from a fixed text joined to the selected value; a parse
                // failure is swallowed, and only an id above zero opens the report.
                long PartyID = Convert.ToInt64(GCF21(15281 << 6 ^ 1986741) + cbParty.SelectedValue);

                if (PartyID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport frm = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyID);
                    frm.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet dsPriCus = new DataSet();
                    // On Enter, the card number is looked up. With no matching row nothing
                    // changes; with a match, the first row fills the card fields and the main
                    // party fields.
                    dsPriCus = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dsPriCus.Tables[0].Rows.Count > 0)
                    {
                        double OtherBalance = 0;
                        txtPCardCustomer.Text = dsPriCus.Tables[0].Rows[0][GCF21(-466128589 >> 3 ^ -58264157)].ToString();
                        txtPCardAddress.Text = dsPriCus.Tables[0].Rows[0][GCF21(17940 << 3 ^ 4336789)].ToString();
                        txtPCardMobileNo.Text = dsPriCus.Tables[0].Rows[0][GCF21(2025 << 6 ^ 128589)].ToString();
                        // The two balance columns are added together. Example: 150 and 50 show 200
                        // in txtPrevOldBalance, which txtRedeem_TextChanged later uses as the
                        // opening balance.
                        OtherBalance = ZenbeVia.General.Val(dsPriCus.Tables[0].Rows[0][GCF21(-2045196821 << 1 ^ -1547929867)].ToString());
                        OtherBalance += ZenbeVia.General.Val(dsPriCus.Tables[0].Rows[0][GCF21(28239 << 3 ^ 14348668)].ToString());
                        txtPrevOldBalance.Text = OtherBalance.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        // PrivilageCardID keeps the matched card's id on the form; a value that is
                        // not an integer throws here, after the other fields were already filled.
                        PrivilageCardID = Convert.ToInt32(dsPriCus.Tables[0].Rows[0][GCF21(-1200674113 >> 5 ^ -37521043)].ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Closing the panel clears the three card fields. Opening it fills the amount to add
            // as a percentage of the grand total, but only when the setting is above zero.
            // Example: a grand total of 2000 at 5 percent gives 100.
            if (pnlPrivilage.Visible == true)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = GCF21(14903);
                txtPCardAddress.Text = GCF21(14903);
                txtPCardMobileNo.Text = GCF21(14903);
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double PrivilagePercent = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (PrivilagePercent > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (PrivilagePercent / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                // The redeemed amount becomes the bill discount.
                txtBillDiscount.Text = txtRedeem.Text;
                // Adds the privilege card percentage of the grand total. Example: 2000 at 5 percent gives 100.
                // Reached only when redeem is greater than 0.
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // The new balance is the previous balance plus the added amount minus the redeemed
                // amount. Example: 200 + 100 - 50 = 250.
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on every cell change only while ShowAutoSummary is on;
            // chkAutoCalculation_CheckedChanged leaves it off.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodsDeliveryGlobal obChild = null;


                // A new form opens only when getChildOf returns a form. The new form and that
                // child are linked both ways, and the new form closes itself after saving.
                obChild = this.getChildOf(this);
                if (obChild != null)
                {
                    frmGoodsDeliveryGlobal frm = new frmGoodsDeliveryGlobal(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, this.FormCode, GCF21(-946174078 ^ -946117733));

                    frm.obParent = obChild;
                    obChild.obChild = frm;
                    frm.CloseAfterSave = true;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }


        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Card text that is not a valid integer is ignored.
                int OrderCardNo;
                if (int.TryParse(GCF21(332887333 << 5 ^ 661757507) + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }

        private void SetNewBillStartingFocus()
        {
            // The party is reset to the warehouse cash ledger unless isInvokingTrans is set. Focus
            // then goes to the date or to the grid, depending on the business type setting.
            if(!isInvokingTrans)SetNewCashAccount();
            if (ZenbeVia.Settings.MainSettings.BusinessType == GCF21(-151778623 << 2 ^ 208765425))
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet dsOC = new DataSet();
            try
            {
           }
            catch (Exception)
            {

            }

        }

        private void btnTender_Click(object sender, EventArgs e)
        {
            // The tender dialog gets the net amount plus the additional amount and writes into the
            // passed controls by reference. Unlike Tender, the round amount is not added and the
            // dialog's result is ignored.
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double Amt = 0;
                double AddOnAmt = 0;
                AddOnAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                Amt = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTenderGlobal frm = new frmTenderGlobal((Amt + AddOnAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, false);
                
                frm.ShowDialog();
            }
        }

        private int Tender()
        {
            // Returns 1 when the tender dialog is turned off, or when the dialog's ReturnValue1
            // equals a fixed text, and 0 otherwise. The amount shown adds the net, additional and
            // round amounts. Example: 1000 + 20 + (-0.5) = 1019.5.
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double Amt = 0;
                double AddOnAmt = 0;
                double RoundAmt = 0;
                AddOnAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                Amt = ZenbeVia.General.Val(txtNetAmount.Text);
                RoundAmt = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTenderGlobal frm = new frmTenderGlobal((Amt + AddOnAmt + RoundAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty,ref cbBankAccount);
               System.Windows.Forms.DialogResult RetVal= frm.ShowDialog();
                string Cancel = frm.ReturnValue1;                
                if (Cancel == GCF21(-1891907117 << 1 ^ 1836161300))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter saves directly once IsSaveClicked is set; otherwise it moves to the next
                // control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the address to the mobile number, and from there to the grid below.
            if (e.KeyCode == Keys.Return) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

     

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        private void SetNewCashAccount()
        {
            // The party combo takes the selected warehouse's cash ledger id.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;

        }
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // A warehouse change resets the party, except while isInvokingTrans is set.
            if (!isInvokingTrans) SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The balance shows only when cash plus card is above zero. Example: 1000 - 600 - 300
            // gives 100 after the prefix text. Otherwise the text is reset, but the label's
            // visibility is left unchanged.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = GCF21(419163192 ^ 419189292) + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString(GCF21(-1022811911 >> 2 ^ 139890481));
            }
            else
            {
                lblBillBalance.Text = GCF21(15264 << 4 ^ 244248);
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false, GCF21(27407), GCF21(27407), GCF21(27407), GCF21(27407),false);
        }

        private void frmSalesInvoices_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Edit mode is undone before the prompt. With a zero grand total the form closes
            // without asking; otherwise Yes disposes the form and No cancels the close.
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show(GCF21(-1973009365 ^ -1973045553), GCF21(-1000971849 >> 5 ^ -31280025), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row, stopping at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the top visible row is above FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {

            // Loads and saves again each of the 50 vouchers numbered below the current one, in
            // ascending order. The loop bound is read once, because txtVrNumber.Text is overwritten
            // each pass.
            int LastVrNumber = Convert.ToInt32(txtVrNumber.Text);
            for (int i = LastVrNumber - 50; i < LastVrNumber; i++)
            {
                txtVrNumber.Text = i.ToString();

                // Each voucher is loaded, then put in edit mode before saving, so the save runs on
                // an existing voucher; Save is enabled only with the add right.
                LoadInvTransMaster(false, true, 0, false, GCF21(27662), GCF21(27662), GCF21(27662), GCF21(27662),false);
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                btnSave_Click(null, null);
            }
        }

     

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is switched on just long enough for one calculation and is always left
            // off, whatever the checkbox state; totals are then recalculated.
            dgvInventory.ShowAutoSummary = true; dgvInventory.CalculateAutoSummary(); dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }
        #endregion

   
    }
}
