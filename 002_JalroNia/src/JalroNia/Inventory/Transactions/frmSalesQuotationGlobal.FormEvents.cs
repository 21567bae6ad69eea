/*
 * Handles the keyboard, mouse and control events of a sales quotation entry screen built around
 * the dgvInventory grid. Key handlers route shortcuts to focus changes, searches and dialogs. Text
 * and checkbox handlers recompute totals through CalculateTotal and keep the bill balance,
 * privilege card and tender figures in step with lblGrandTotal. Shared form state (isEdit,
 * isInvokingTrans, IsLoading, pnlvisiblecnt, InvTransMasterID, PrivilageCardID) decides whether
 * rows are saved temporarily, whether the cash account is reset and which panel is open. The
 * chkInSearch state is written as a single true/false line to a text file under
 * UiLogPath\FormMemory, and SetInsearchOption and ShowProductInfoPopus read such files back into
 * their checkboxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using CydaVo;
using CydaVo.Masters;
using static ZenbeVia.Settings;
using System.Net.Http;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
       
        /// <summary>
        /// Limits typing in the grid's editing box to numeric input for the listed columns by
        /// passing the key event to ZenbeVia.General.IsNumeric; this includes Batch No and Expiry
        /// Date. Other columns accept any key. Any exception, such as a null CurrentCell, is
        /// swallowed so that typing is never interrupted.
        /// </summary>
        private void txtGridview_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                    case "FreeQty":
                    case "MRP":
                    case "CostPrice":
                    case "Rate":
                    case "Batch No":
                    case "Expiry Date":
                        {
                            ZenbeVia.General.IsNumeric(sender,e);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                
                      
                // Releasing the Ctrl key itself hides pnlBatchUnitDetails if it is showing. This
                // runs before the switch and does not depend on any other key.
                if(e.KeyCode==Keys.ControlKey)
                {
                    if (pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible=false;
                }
             
                switch(e.KeyCode)
                {
                    case Keys.F:
                        {
                            if (e.Control)
                            {
                                txtVrNumber.Focus();
                            }
                            break;
                        }
                    case Keys.B:
                        {
                            if (e.Control)
                            {
                                btnPartySearch.PerformClick();
                            }
                            break;
                        }
                    case Keys.G:
                        {
                            if (e.Control)
                            {
                                dgvInventory.Focus();
                            }
                            break;
                        }
                    case Keys.A:
                    {
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    }
                    case Keys.M:
                    {
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    }
               
                    // Calls the save handler directly with null arguments, and only while btnSave
                    // is enabled. The shortcut therefore follows the same rights and mode checks
                    // that enabled the button.
                    case Keys.F5:
                        {
                            if (btnSave.Enabled)
                                btnSave_Click(null, null);
                            break;
                        }
                    case Keys.F1:
                        {
                            // Shift+F1 toggles the product info panel only when popups are
                            // enabled. The grid height moves by 100 in the opposite direction, so
                            // panel and grid share the same space. For example, a 400-pixel grid
                            // shrinks to 300 when the panel appears and returns to 400 when it
                            // hides.
                            if (e.Shift)
                            {
                                if (chkShowProductInfoPopus.Checked)
                                {
                                    if (pnlProductInfo.Visible)
                                    {
                                        pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                        dgvInventory.Height += 100;

                                    }
                                    else
                                    {
                                        pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                        dgvInventory.Height -= 100;
                                    }
                                }
                            }

                            
                            break;
                        
                        
                        }
                    case Keys.I:
                        {
                            if (e.Control)
                            {

                                // Opens product info for the current row only with the pwCatalogue
                                // show right and a ProductMasterID above zero. A null cell
                                // converts to 0 and is skipped. Other conversion failures fall to
                                // the outer catch.
                                if (ZenbeVia.UserRights.HasShowRight("pwCatalogue"))
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductMasterID"].Value) > 0)
                                    {
                                        long ProductMasterID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductMasterID"].Value);
                                        frmProductInfo objfrmProductInfo = new frmProductInfo(ProductMasterID);
                                        objfrmProductInfo.ShowDialog();
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.D:
                        {
                            if (e.Control)
                            {
                                try
                                {
                                    // Ctrl+D needs a voucher number. If txtVrNumber does not parse
                                    // as a long, the inner catch drops the shortcut silently.
                                    // Document properties are keyed by voucher type, number,
                                    // prefix and form type.
                                    if (txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties objfrmDocumentProperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        objfrmDocumentProperties.ShowDialog();
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            break;
                        }
                    // Escape closes the settings and More panels. Resetting pnlvisiblecnt to 0
                    // makes the next btnMore click open the panel again instead of trying to close
                    // it.
                    case Keys.Escape:
                        {
                            if (pnlSettings.Visible)
                                pnlSettings.Visible = false;
                            if (pnlMore.Visible)
                            {
                                pnlMore.Visible = false;
                                pnlvisiblecnt = 0;
                            }
                            break;
                        }
                  
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// While entering a new voucher (isEdit false) and with a positive grand total, every row
        /// leave saves the whole grid as a temporary transaction keyed by VOUCHERTYPE and FORMTYPE.
        /// loadToolStripMenuItem_Click restores it. Vouchers opened for editing are never saved
        /// this way.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            
            if (!(isEdit))
            {
                if(ZenbeVia.General.Val(lblGrandTotal.Text)>0)
                ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            }
        }

        /// <summary>
        /// Deletes the current grid row through DeleteRow. With no current row the null reference
        /// is caught and nothing happens.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch(Exception ex)
            {

            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            pnlSettings.SendToBack();
        }

        /// <summary>
        /// BringToFront keeps the settings panel drawn above the grid while it is shown. The close
        /// button reverses both visibility and z-order.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }

        /// <summary>
        /// Any grid scroll hides txtData. loadToolStripMenuItem_Click hides it the same way after
        /// rows are reloaded.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
          
            txtData.Visible = false;
        }

        /// <summary>
        /// Recomputes totals on every keystroke, so the grand total follows the additional amount
        /// as it is typed.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {

            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["Barcode"].DisplayIndex = dgvInventory.Columns["PCSBarcode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["Barcode"].DisplayIndex = dgvInventory.Columns["PCSBarcode"].DisplayIndex;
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

        /// <summary>
        /// Same as the additional amount box: each edit of the SR amount reruns CalculateTotal.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            
            CalculateTotal();
        }

        /// <summary>
        /// Both discount columns, DiscAmount and DiscAmt, follow the checkbox together, so one tick
        /// locks or unlocks discount entry.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.Columns["DiscAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Double-clicking a header flips that column's ReadOnly flag. This lets the user lock or
        /// unlock any column, and it can also undo the discount lock set by chkDiscAmtReadOnly.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// On key release in a Rate or CostPrice cell, a formatted value that evaluates to 0 sets
        /// the grid's CustomeErrorText. A nonzero value leaves that text as it was, because nothing
        /// here clears it.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Rate":
                case "CostPrice":
                    {
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                        {
                            dgvInventory.CustomeErrorText = "Rate Can't Zero";
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs the save handler 1000 times with printing switched off and shows the pass count in
        /// the title bar. Each pass saves whatever the form holds at that moment. The form is then
        /// cleared with ClearControls(true, true).
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int j = 0; j < 1000; j++)
            {
                btnSave_Click(null, null);
                this.Text = (j + 1).ToString();
            }

            ClearControls(true, true);
        }

        /// <summary>
        /// Opens the ledger list filtered to debtor parties for the sales invoice account type,
        /// passing cbParty by reference. Focus then moves to txtPartyName.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList objfrmPartyList = new frmLedgerList(ref cbParty);
            objfrmPartyList.PartyCategory = LedgerCategory.Debtors;
            objfrmPartyList.AccType = AccType.SalesInvoice;
            objfrmPartyList.ShowDialog();
            txtPartyName.Focus();

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
            
        }

        /// <summary>
        /// With chkResizeGrid checked, the master panel, summary panel and grid take the form width
        /// minus 10. The summary is always pinned 40 pixels above the bottom, and the grid fills
        /// the rest. For example, height 700 and summary height 100 give a summary top of 560; with
        /// pnlMasters.Bottom at 120 the grid becomes 560 - 120 - 30 = 410.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
            
        }

        /// <summary>
        /// pnlvisiblecnt is the open flag for pnlMore: 0 means closed and 1 means open. Opening
        /// puts focus in txtDespatchNo. lblpnlClose, Enter in txtSalesmanInc and Escape all reset
        /// the flag to 0, which keeps it in step with the panel's visibility.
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

        /// <summary>
        /// Enter in this box closes the More panel and resets its flag, just as the close label
        /// does.
        /// </summary>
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

        /// <summary>
        /// Checking the box copies the grand total text verbatim into txtCashRcvd, which fires
        /// txtCashRcvd_TextChanged and recomputes the bill balance. Unchecking writes "0", which
        /// clears the balance text when the card amount is also zero.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        /// <summary>
        /// Shows a product summary for the current row. WareHouseID stays -1 unless warehouses are
        /// maintained.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        { 
            try
            {
                long WareHouseID = -1;
                // The leading "0" turns an empty cell into 0 and leaves digits intact; for example
                // "125" becomes "0125", which is 125. A null cell value throws at ToString and is
                // caught.
                long ProductMasterID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductMasterID"].Value.ToString());
                long ProductUnitMasterID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductUnitMasterID"].Value.ToString());
                if (InventorySettings.MaintainWarehouse)
                {
                    WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                  
                }
                 
                if (ProductMasterID>0)
                {
                    Reports.GridviewReports.frmProductSummaryRpt objfrmProductSummaryRpt = new Reports.GridviewReports.frmProductSummaryRpt(ProductMasterID,WareHouseID, ProductUnitMasterID);
                    objfrmProductSummaryRpt.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection gives "0" and so 0, and then no report opens.
                long PartyMasterID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (PartyMasterID>0)
                {
                    Accounts.GridviewReports.frmPartySummaryReport objfrmPartySummaryReport = new Accounts.GridviewReports.frmPartySummaryReport(PartyMasterID);
                    objfrmPartySummaryReport.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void txtData_Enter(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Enter looks up the privilege card by its number. On a match, the card panel boxes are
        /// filled, name, address and mobile are copied into the main party fields, and
        /// PrivilageCardID is stored. With no match nothing changes, and any exception is
        /// discarded.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet dsPCustomer = new DataSet();
                    dsPCustomer = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dsPCustomer.Tables[0].Rows.Count > 0)
                    {
                        double OldBalance = 0;
                        this.txtPCardCustomer.Text = dsPCustomer.Tables[0].Rows[0]["CardHolder"].ToString();
                        this.txtPCardAddress.Text = dsPCustomer.Tables[0].Rows[0]["Address"].ToString();
                        this.txtPCardMobileNo.Text = dsPCustomer.Tables[0].Rows[0]["MobileNo"].ToString();
                        // Old balance is InitialBalance plus CurrentBalance; for example 150 and
                        // 50 give 200. txtRedeem_TextChanged reads that total from
                        // txtPrevOldBalance.
                        OldBalance = ZenbeVia.General.Val(dsPCustomer.Tables[0].Rows[0]["InitialBalance"].ToString());
                        OldBalance += ZenbeVia.General.Val(dsPCustomer.Tables[0].Rows[0]["CurrentBalance"].ToString());
                        
                        txtPrevOldBalance.Text = OldBalance.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(dsPCustomer.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    }

                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Toggles the privilege panel. Closing clears the card holder boxes but keeps the card
        /// number and focuses it. Opening fills the added amount as grand total times percentage
        /// over 100; for example 1000 at 2% gives 20. A percentage of zero or less leaves the box
        /// untouched.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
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
                double par=ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (par > 0)               
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (par/100)).ToString(); 
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if ((ZenbeVia.General.Val(txtRedeem.Text)) > 0)
            {
                // The redeemed amount becomes the bill discount. The added amount is the privilege
                // card percentage of the grand total, and the new balance is old + added -
                // redeemed. For example, 1000 total at 2%, 50 redeemed and 200 old give 20 added and
                // a balance of 170.
                this.txtBillDiscount.Text = this.txtRedeem.Text;
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
          
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The leading "0" makes an empty box load card 0; non-digit text loads nothing.
                int OrderCardNo;
                if (int.TryParse("0" + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }     
        }
        /// <summary>
        /// Unless a transaction is being invoked, the party is first reset to the warehouse's cash
        /// ledger. Focus goes to the date picker only when BusinessType is the exact string "true",
        /// and to the grid otherwise.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!(isInvokingTrans))
                SetNewCashAccount();

            if (ZenbeVia.Settings.MainSettings.BusinessType=="true")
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
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Offers net plus additional amount to the tender dialog; for example 950 and 50 give
        /// "1000". Unlike Tender, this leaves out the round amount, passes false instead of the
        /// bank account, and does not read the dialog's result.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double NetAmount = 0;
                double AdditionalAmount = 0;
                AdditionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                NetAmount = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTenderGlobal objfrmTender = new frmTenderGlobal((NetAmount + AdditionalAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, false);
                objfrmTender.ShowDialog();

            }

        }

        /// <summary>
        /// Returns 1 when the dialog reports "OK" (its Apply completed) or when the tender dialog is disabled,
        /// otherwise 0. The dialog writes discount, cash, card, party and bank back through the ref
        /// controls.
        /// </summary>
        private int Tender()
        {
            // The amount offered also includes the round amount; for example 950, 50 and 0.5 give
            // "1000.5". The DialogResult from ShowDialog is not consulted, so only ReturnValue1
            // decides the result.
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double NetAmount = 0;
                double AdditionalAmount = 0;
                double RoundAmount = 0;
                AdditionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                NetAmount = ZenbeVia.General.Val(txtNetAmount.Text);
                RoundAmount = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTenderGlobal objfrmTender = new frmTenderGlobal((NetAmount + AdditionalAmount + RoundAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                var resultDialog = objfrmTender.ShowDialog();


                var returnValue1 = objfrmTender.ReturnValue1;
                if (returnValue1 == "OK")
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


        /// <summary>
        /// With IsSaveClicked set, Enter on the salesman combo saves. Otherwise Enter moves focus
        /// on through SetFocustoNextControl.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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

        /// <summary>
        /// Together with txtMobileNo_KeyDown this forms an Enter chain: address, then mobile, then
        /// the grid.
        /// </summary>
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
             dgvInventory.Focus();

        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Selects the warehouse combo's CashLedgerID as the party. Both callers skip this while
        /// isInvokingTrans is set, so the party is not overwritten at that time.
        /// </summary>
        private void SetNewCashAccount()
        {
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!(isInvokingTrans))
                SetNewCashAccount();
        }

        /// <summary>
        /// The balance is grand total minus cash minus card, shown to three decimals; for example
        /// 1000 - 600 - 250 gives "Bill Balance: 150.000". When cash plus card is zero or less, the
        /// text is emptied but the label's visibility is left as it was.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Bill Balance: " + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("0.000");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true);
        }

        /// <summary>
        /// UndoEditMode always runs first. With a positive grand total the user must confirm: Yes
        /// disposes the form and No cancels the close. A zero total closes without asking.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you sure, do you want to close this window ?", "Closing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

        /// <summary>
        /// Scrolls up one row, stopping at the top row index 0.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row, only while FirstFreeRow is greater than the first displayed
            // row index.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// For each of the 50 voucher numbers below the current one, this loads the voucher,
        /// switches it to edit mode and saves it. For example, 200 runs 150 through 199, not 200
        /// itself. A non-numeric voucher number throws at Convert.ToInt32, and nothing here catches
        /// it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            int lastVrNumber = Convert.ToInt32(txtVrNumber.Text);
            for(int j=lastVrNumber-50;j<lastVrNumber;j++)
            {
            txtVrNumber.Text = j.ToString();
            LoadInvTransMaster(false, true);
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
               
            btnSave_Click(null,null);
            }
        }

        /// <summary>
        /// Whatever the checkbox state, this forces a single summary pass: ShowAutoSummary is
        /// switched on, the summary is calculated, the flag is switched off again, and the totals
        /// are recomputed.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        /// <summary>
        /// Restores the grid saved by dgvInventory_RowLeave. IsLoading is true only while rows are
        /// filled, and totals are then computed once for the restored rows.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Turns the loaded voucher into an unsaved new entry: edit mode off, ID set to 0, edit,
        /// delete and print disabled, and a new number fetched. The grid and header values are left
        /// in place.
        /// </summary>
        private void duplicateVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Overwrites the file with "True" or "False" on every change. Failures such as a missing
        /// FormMemory folder are swallowed, so the setting just isn't kept.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(ZenbeVia.General.UiLogPath + @"\FormMemory\frmSalesQuotationGlobalInSearch.txt");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads back the first line written by chkInSearch_CheckedChanged. A missing file, or a
        /// line that is not a boolean, leaves the checkbox unchanged.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                String Val = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.UiLogPath + @"\FormMemory\frmSalesQuotationGlobalInSearch.txt");
                Val = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(Val);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Works the same way for the product info popup option, using its own file. Without a
        /// readable true/false line the checkbox keeps its current state.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                String Val = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.UiLogPath + @"\FormMemory\frmSalesQuotationGlobalShowProductInfoPopus.txt");
                Val = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(Val);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Gives the 100 pixels back to the grid, matching the height change of the Shift+F1
        /// toggle.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            // Prints the current voucher, InvTransMasterID, with the layout named in the third
            // argument. mnuPrintInvoice3 does the same with another layout name.
            PrintVoucher(InvTransMasterID, true, "21_A4Ortical_Folio");
        }

        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID, true, "22_Gst2");
        }
    }
}
