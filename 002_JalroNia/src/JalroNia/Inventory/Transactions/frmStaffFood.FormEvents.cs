/*
 * Event handlers for a staff food voucher form built around the dgvInventory item grid: keyboard
 * shortcuts, grid editing and scrolling, toggling of pop-up panels, privilege card lookup and
 * redemption, tender entry, and confirmation on close. Grid edits feed CalculateRowAmount and
 * CalculateTotal, and row changes may store the voucher through General.SaveTransactionTemporary.
 * Several handlers share state with the rest of the form: isEdit, isInvokingTrans, pnlvisiblecnt,
 * PrivilageCardID, and the parent/child links used for pending orders. The total in lblGrandTotal
 * gates the temporary save, the close prompt, and the card and cash amounts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
       
        /// <summary>
        /// Sums the stock quantity of one product batch from RowNumber through TotalRows inclusive,
        /// so TotalRows must be a valid row index rather than a count. Rows are matched by
        /// comparing the batch ID as text with the cell's formatted value.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal Result = 0;

            for (int a = RowNumber; a <= TotalRows; a++)
            {
                if (ProductBatchID.ToString() == dgvInventory.Rows[a].Cells[ZenbeVia.Settings.DGVColumns.ColProductBatchID].FormattedValue.ToString())
                {
                    // The cell's Tag holds the part of the quantity already edited, which is taken
                    // off before conversion. For example, a quantity of 5 with a Tag of 2 and a
                    // unit quantity of 12 adds (5 - 2) * 12 = 36.
                    decimal CurRowQty = General.ValDecimal(dgvInventory.Rows[a].Cells[ZenbeVia.Settings.DGVColumns.ColQty].FormattedValue);
                    decimal CurRowEditedQty = General.ValDecimal(dgvInventory.Rows[a].Cells[ZenbeVia.Settings.DGVColumns.ColQty].Tag);
                    CurRowQty = CurRowQty - CurRowEditedQty;
                    // GetProductUnitQty gives the factor that turns this row's unit into the
                    // product's base quantity, so rows entered in different units can be added
                    // together.
                    double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[a].Cells[ZenbeVia.Settings.DGVColumns.ColProductID].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[a].Cells[ZenbeVia.Settings.DGVColumns.ColProductUnitID].Value.ToString()));
                    CurRowQty = CurRowQty * (decimal)UnitQty;
                    Result = Result + CurRowQty;
                }
            }

            return Result;
        }
       
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast throws for editing controls that are not TextBox; the empty catch then
                // leaves those cells without the key filter.
                TextBox txt = (TextBox)(e.Control);
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

       

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the quantity, rate, discount, tax, cess, total and incentive columns listed
                // here pass key presses to General.IsNumeric. All other columns accept any key.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case ZenbeVia.Settings.DGVColumns.ColQty:
                    case ZenbeVia.Settings.DGVColumns.ColFree:
                    case ZenbeVia.Settings.DGVColumns.ColRate:
                    case ZenbeVia.Settings.DGVColumns.ColMRP:                    
                    case ZenbeVia.Settings.DGVColumns.ColDiscPersent:               
                    case ZenbeVia.Settings.DGVColumns.ColDiscAmount:
                    case ZenbeVia.Settings.DGVColumns.ColDiscAmtAfterItemBillDisc:
                    case ZenbeVia.Settings.DGVColumns.ColDiscAmtAfterBillDisc:
                    case ZenbeVia.Settings.DGVColumns.ColDiscPercentAfterBillDisc:
                    case ZenbeVia.Settings.DGVColumns.ColVATPersent:
                    case ZenbeVia.Settings.DGVColumns.ColVatAmount:
                    case ZenbeVia.Settings.DGVColumns.ColCessPercent:
                    case ZenbeVia.Settings.DGVColumns.ColCessAmt:
                    case ZenbeVia.Settings.DGVColumns.ColAddCessPercent:
                    case ZenbeVia.Settings.DGVColumns.ColAddCessAmt:
                    case ZenbeVia.Settings.DGVColumns.ColTotalInclusiveAmount:
                    case ZenbeVia.Settings.DGVColumns.ColTotalExclusiveAmount:
                    case ZenbeVia.Settings.DGVColumns.ColTotalAmount:
                    case ZenbeVia.Settings.DGVColumns.ColSalesmanIncentivePercent:
                    case ZenbeVia.Settings.DGVColumns.ColSalesmanIncentiveAmount:
                    case ZenbeVia.Settings.DGVColumns.ColDoctorIncentivePercent:
                    case ZenbeVia.Settings.DGVColumns.ColDoctorIncentiveAmount:
                        General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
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
                // Form-level shortcuts. Most act only with their modifier key (Ctrl, Alt or
                // Shift); F5 and Escape act without one.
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
                        // Shift+F1 works only while product info pop-ups are enabled. Hiding the
                        // panel gives its 100 pixels back to the grid and showing it takes them
                        // away, so the combined height stays the same.
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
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
                        // F5 calls the save handler directly, so it respects the button's enabled
                        // state but skips any click-only logic.
                        if (this.btnSave.Enabled) this.btnSave_Click(null, null); 
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(FormCode))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Settings.DGVColumns.DGVProductID].Value) > 0)
                                {
                                    Int64 ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ZenbeVia.Settings.DGVColumns.DGVProductID].Value);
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
                                // Ctrl+D needs a voucher number. A non-numeric number makes
                                // Convert.ToInt64 throw, and the inner catch swallows it so no
                                // dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties mFrmDocProp = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    mFrmDocProp.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        // pnlvisiblecnt is reset together with hiding pnlMore, because
                        // btnMore_Click uses it to decide whether to show or hide that panel.
                        if (pnlMore.Visible) { pnlMore.Visible = false; pnlvisiblecnt = 0; }
                        break;
                }                
            }
            catch (Exception)
            {
            }
        }
    
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // While a new voucher has a positive grand total, leaving a row stores the grid as a
            // temporary transaction. Edits of an existing voucher are not stored this way.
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
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // The settings panel is given a fixed 300 x 150 size, 50 pixels from the top, each
            // time it opens.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden on scroll, since it would no longer line up with the cell it was
            // placed over.
            txtData.Visible = false;
        }
              
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
             
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Moves the barcode column to the display position of the HSN code column when
            // barcodes are used, and otherwise to the position of the product short name column.
            // Setting DisplayIndex shifts the other columns to make room.
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[ZenbeVia.Settings.DGVColumns.ColBarcode].DisplayIndex = dgvInventory.Columns[ZenbeVia.Settings.DGVColumns.ColHSNCode].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[ZenbeVia.Settings.DGVColumns.ColBarcode].DisplayIndex = dgvInventory.Columns[ZenbeVia.Settings.DGVColumns.ColProductShortName].DisplayIndex; 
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
            // Both discount amount columns are locked or unlocked together by the one checkbox.
            dgvInventory.Columns[ZenbeVia.Settings.DGVColumns.ColDiscAmtAfterBillDisc].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[ZenbeVia.Settings.DGVColumns.ColDiscAmount].ReadOnly = chkDiscAmtReadOnly.Checked;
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
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case ZenbeVia.Settings.DGVColumns.ColDiscAmount:
                case ZenbeVia.Settings.DGVColumns.ColDiscAmtAfterBillDisc:
                    // In the two discount amount columns, a value of zero or one that does not
                    // parse sets the grid's custom error text.
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Cann't be Blank or Zero";
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            // Runs the save handler 1000 times in a row with printing switched off. The form title
            // shows the number of saves done so far, and the controls are cleared at the end.
            for (int a = 0; a < 1000; a++)
            {
                btnSave_Click(null, null);
                this.Text = (a + 1).ToString();
            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by reference, so a ledger chosen there ends up in the
            // party combo. PartyCategory and AccType are passed through as filters.
            JalroNia.frmLedgerList frm = new JalroNia.frmLedgerList(ref cbParty);
            frm.PartyCategory = "B.S.";
            frm.AccType = "%Capital%";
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
                // With grid resizing on, the masters panel, summary panel and grid take the form
                // width less 10 pixels.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            
            // The summary panel sits 40 pixels above the form's bottom edge, and the grid fills
            // the space between the masters panel and the summary panel. For example, form height
            // 700 and summary height 80 give top 580; with the masters bottom at 150, the grid
            // height is 580 - 150 - 30 = 400.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt acts as a 0/1 flag that follows pnlMore's visibility. Every handler
            // that hides the panel also sets it back to 0.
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
            if (e.KeyData == Keys.Enter)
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
            // Checking the box copies the grand total text into cash received; unchecking it sets
            // cash received to 0.
            if (chkCashRcvd.Checked) txtCashRcvd.Text = lblGrandTotal.Text;
            else txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 is passed as the warehouse when warehouses are not maintained.
                Int64 WarehouseID = -1;

                // The leading "0" makes an empty cell parse as 0 (for example, "" becomes "0" and
                // "12" becomes "012", which is 12). Text that still fails to parse, or a null cell
                // value, throws into the empty catch and no report opens.
                Int64 ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ZenbeVia.Settings.DGVColumns.ColProductID].Value.ToString());
                Int64 SelectedPartyID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ZenbeVia.Settings.DGVColumns.ColSelectedPartyID].Value.ToString());

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // The null-conditional means no warehouse selection yields "0" rather than an
                    // exception.
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, SelectedPartyID).ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A party ID of 0, from an empty selection, opens no report.
                Int64 SelectedPartyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (SelectedPartyID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(SelectedPartyID).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {               
                try
                {
                    DataSet ds = new DataSet();
                    // Only the first row returned for the card number is used.
                    ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double PrevOldBalance = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                        // The previous balance shown is the card's Balance plus its
                        // AddvancePayment. For example, 200 and 50 give 250.
                        PrevOldBalance = General.Val(ds.Tables[0].Rows[0]["Balance"].ToString());                        
                        PrevOldBalance += General.Val(ds.Tables[0].Rows[0]["AddvancePayment"].ToString());
                        txtPrevOldBalance.Text = PrevOldBalance.ToString();
                        // Card customer details are also copied into the voucher's party name,
                        // address and mobile fields.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        // PrivilageCardID holds the loaded card for the rest of the form. It is
                        // not reset here when no card matches.
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Closing the panel clears the card customer fields. Opening it fills the added amount
            // only when a positive privilege card percentage is set. For example, a grand total of
            // 1000 at 5% gives 50.
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double PrivilegeCardPercentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (PrivilegeCardPercentage > 0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (PrivilegeCardPercentage / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // A redeem amount of zero or less changes nothing.
            if (General.Val(txtRedeem.Text) > 0)
            {
                // The redeemed amount becomes the bill discount.
                txtBillDiscount.Text = txtRedeem.Text;

                // Added amount here is the privilege card percentage of the grand total. For
                // example, 500 at 2% gives 10.
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // New card balance is the previous balance plus the added amount minus the
                // redeemed amount. For example, 250 + 10 - 100 gives 160.
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();

            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on each cell change only while the grid's automatic
            // summary is on; -1 is what this form passes to CalculateRowAmount here.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }        

        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                // getChildOf supplies the form that will own the pending-orders window. Nothing
                // opens when it returns null.
                frmStaffFood obchild = null;
                obchild = getChildOf(this);
                if (obchild != null)
                {
                    // A second form of this type opens non-modally in SELECT_PENDING_ORDERS mode.
                    // It is linked to the child form in both directions and closes itself after
                    // saving.
                    frmStaffFood frm = new frmStaffFood(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, FormCode, "SELECT_PENDING_ORDERS");
                    frm.obParent = obchild;
                    obchild.obChild = frm;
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
            if (e.KeyCode == Keys.Enter)
            {
                int OrderCardNo;
                // The "0" prefix lets empty text parse as 0. Text with non-digits fails TryParse,
                // and nothing is loaded.
                if (int.TryParse("0" + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }

        private void SetNewBillStartingFocus()
        {
            // When the form is not being called from another transaction, the party is reset to
            // the warehouse's cash ledger before the new bill starts.
            if (!isInvokingTrans) SetNewCashAccount();
            // Only the "RESTRAUNTANT" business type starts a new bill at the date field; other
            // types start in the grid.
            if (Settings.MainSettings.BusinessType == "RESTRAUNTANT")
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
            DataSet ds = new DataSet();
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void btnTender_Click(object sender, EventArgs e)
        {
            if (Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double netAmount = 0;
                double additionalamount = 0;
                additionalamount = General.Val(txtAdditionalAmount.Text);
                netAmount = General.Val(txtNetAmount.Text);

                // The amount offered here is the net amount plus the additional amount, without
                // the rounding amount and bank account that Tender passes. The dialog gets the
                // discount, cash, card and party controls by reference and writes into them.
                frmTender frm = new frmTender((netAmount + additionalamount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 when the tender dialog's Apply completed ("SUCCESS"), or when no tender
        /// dialog is configured. Returns 0 for any other way of leaving the dialog.
        /// </summary>
        int Tender()
        {
            if (Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double netAmount = 0;
                double additionalamount = 0;
                double roundedamount = 0;

                additionalamount = General.Val(txtAdditionalAmount.Text);
                netAmount = General.Val(txtNetAmount.Text);
                roundedamount = General.Val(txtRoundAmt.Text);
                // The amount due is the net, additional and rounding amounts added together. For
                // example, 990 + 10 + 0.4 gives "1000.4", which is passed as text.
                frmTender frm = new frmTender((netAmount + additionalamount + roundedamount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult DlgRes = frm.ShowDialog();

                string returnvalue = frm.ReturnValue1;

                if (returnvalue == "SUCCESS")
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
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the salesman combo saves directly once a save has been requested
                // (IsSaveClicked); otherwise it moves focus on.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void SetNewCashAccount()
        {
            // The party becomes the cash ledger of the selected warehouse, through the warehouse
            // combo's CashLedgerID.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
         

            // Changing the warehouse while not called from another transaction also switches the
            // party to that warehouse's cash ledger.
            if (!isInvokingTrans) SetNewCashAccount();

          
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The bill balance is the grand total minus cash and card amounts, in fixed-point
            // format. For example, 1000 - 600 - 300 shows 100 with the culture's decimals. When
            // both amounts are zero the text is cleared, but the label's visibility is left as it
            // was.
            if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Bill Bal: " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString("f");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false);
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // UndoEditMode runs before the prompt, whatever the user answers.
            UndoEditMode();
            // Only a voucher with a positive grand total asks for confirmation; a zero total
            // closes at once. Answering No cancels the close.
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("ARE YOU SURE TO CLOSE", "Closing", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
            // Scrolling up stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down moves only while the grid's first free row lies below the first
            // displayed row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Starts 50 numbers below the current voucher number and, for each number, loads that
            // voucher, switches to edit mode and saves it again. The upper bound is re-read from
            // txtVrNumber on each pass, and each pass writes the loop value into that box, so the
            // number of passes depends on what LoadInvTransMaster and btnSave_Click leave there.
            for (int a = Convert.ToInt32(txtVrNumber.Text) - 50; a < Convert.ToInt32(txtVrNumber.Text); a++)
            {
                txtVrNumber.Text = a.ToString();

                LoadInvTransMaster(false, true, 0, false);

                isEdit = true;
                EnableControls();

                // Save is enabled only for users with the add right; btnSave_Click is called
                // either way.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the automatic summary on just long enough to compute it, then leaves it
            // off, whatever the checkbox state. After that, CellValueChanged no longer
            // recalculates row amounts.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }        
    }
}
