/*
 * Handles grid editing, keyboard shortcuts, panel toggling, party and salesman defaults, and
 * privilege card lookup on the sales invoice form. Most handlers work on the current row of
 * dgvInventory and read or write its named cells. Amount changes go through CalculateRowAmount for
 * a single row and CalculateTotal for the invoice. pnlvisiblecnt mirrors whether pnlMore is open,
 * so each path that shows or hides that panel also updates it. Many handlers swallow every
 * exception, so a failing step ends the handler quietly.
 */
using System;
using System.Windows.Forms;

using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using CydaVo;

using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When the current row has a positive batch ID, loads that batch's unit price details and
        /// lays them over the amount summary panel. The panel takes that panel's position and
        /// height, with a width of 350, and the grid fills the panel. Internal columns are hidden
        /// and default widths are set before LoadGridViewDesignSettings runs. The form's KeyUp
        /// handler hides the panel again when the Control key is released.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            long ProductBatchID = 0;
            
            // There is no try block here, so a missing current row or a non-numeric cell value
            // makes this conversion throw to the caller. A DBNull value throws
            // InvalidCastException, while a null value converts to 0 and skips the panel.
            ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["nProductBatchID"].Value);
            if (ProductBatchID>0)
            {
                DataSet ds = new DataSet();
                // The empty DataSet created above is replaced at once by the result of this call.
                ds = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductBatchID);
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                // Only the first table is bound. Every column lookup below is by name, so a result
                // without one of these columns throws.
                dgvProductUnitDetails.DataSource = ds.Tables[0];
                dgvProductUnitDetails.Columns["nCompanyID"].Visible = false;
                dgvProductUnitDetails.Columns["bIsDefaultUnit"].Visible = false;
                dgvProductUnitDetails.Columns["nProductBatchID"].Visible = false;
                dgvProductUnitDetails.Columns["nLevelNo"].Visible = false;
                dgvProductUnitDetails.Columns["cSecondaryConversion"].Visible = false;
                dgvProductUnitDetails.Columns["cConversionDisplay"].Visible = false;
                dgvProductUnitDetails.Columns["unitconversionfactor"].Visible = false;

                dgvProductUnitDetails.Columns["nUnitID"].Width = 60;
                dgvProductUnitDetails.Columns["fPurPrice"].Width = 70;
                dgvProductUnitDetails.Columns["fSalesPrice"].Width = 70;
                dgvProductUnitDetails.Columns["fRateA"].Width = 70;
                dgvProductUnitDetails.Columns["fRateB"].Width = 70;
                dgvProductUnitDetails.Columns["fRateC"].Width = 70;
                dgvProductUnitDetails.Columns["fMRP"].Width = 70;
                dgvProductUnitDetails.Columns["fReplacementPrice"].Width = 70;
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }
        /// <summary>
        /// On leaving the fToDiscAmt cell with a positive discount amount, works the line total
        /// back from the amount and fDiscPer and then recomputes the row. A zero or negative
        /// amount, or text that General.Val cannot read, recomputes nothing. Leaving any other
        /// column always recomputes the row.
        /// </summary>
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "fToDiscAmt")
            {
                try
                {
                    var discAmt = 0.0;
                    var discPer = 0.0;
                    var lineTotal = 0.0;

                    discAmt = General.Val(dgvInventory.CurrentRow.Cells["fToDiscAmt"].FormattedValue.ToString());
                    if (discAmt > 0)
                    {
                        discPer = General.Val(dgvInventory.CurrentRow.Cells["fDiscPer"].FormattedValue.ToString());
                        // Example: a discount amount of 50 with fDiscPer 10 gives a line total of
                        // 500. A discount percent of zero gives no line total, and the line total
                        // is left as it was.
                        if (discPer > 0)
                        {
                            lineTotal = discAmt * 100 / discPer;
                            dgvInventory.CurrentRow.Cells["fLineTotal"].Value = lineTotal;
                        }
                        // Runs after fLineTotal is written, so the row amounts use the
                        // back-calculated total. It also runs when the percent is zero and the
                        // total was left unchanged.
                        CalculateRowAmount(-1);
                    }
                }
                catch (Exception)
                {
                }
            }
            else
                CalculateRowAmount(-1);
        }
        /// <summary>
        /// Attaches the numeric key filter to the grid's text editor each time editing starts. When
        /// the editor is not a TextBox, such as a combo box cell, the cast throws and is swallowed,
        /// so that editor gets no filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only the amount, quantity, rate and tax percent columns listed here pass keys through
        /// General.IsNumeric. Keys in every other column are left as typed.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string Columnname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                if (Columnname == "fMRP" || Columnname == "fBeforeTaxAmt" || Columnname == "fLineTotal" || Columnname == "fQty"
                    || Columnname == "fFreeQty" || Columnname == "fRate" || Columnname == "fMLPrice"
                    || Columnname == "fDiscPer" || Columnname=="fNetAmount" || Columnname=="fCessPer" || Columnname=="fOtherChargesSGSTPer" || Columnname=="fOtherChargesIGSTPer" || Columnname=="fOtherChargesCGSTPer")
                    General.IsNumeric(sender, e);
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Form-level shortcuts. Releasing Control first hides the batch unit panel, and then the
        /// switch acts on the key. Most cases need Control, Alt or Shift held. F5, Page Down
        /// (Keys.Next) and Escape act without a modifier.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible = false;

                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    // Control with either Z or F3 opens the cash drawer.
                    case Keys.Z:
                    case Keys.F3:
                        if (e.Control)
                        {
                            new CashDrawer().OpenCashDrawer();
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.F11:
                        if (e.Control)
                        {
                            // The Click handler is called directly, which does not check the
                            // button's state, so the Enabled test stands in for that check.
                            if (btnDraftList.Enabled)
                                btnDraftList_Click(null, null);
                        }
                        break;
                    case Keys.R:
                        if (e.Alt)
                        {
                            // Alt+R and Ctrl+Delete both remove the current line.
                            // btnRemoveLine_Click returns early itself when the grid is disabled.
                            btnRemoveLine_Click(null, null);
                        }
                        break;
                    case Keys.Delete:
                        if (e.Control)
                        {
                            btnRemoveLine_Click(null, null);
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
                        // F5 saves only while the Save button is enabled, for the same reason as
                        // the draft list call above.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        // Shift+F1 toggles the product info panel, but only when
                        // chkShowProductInfoPopus is checked. The grid shrinks by 100 when the
                        // panel shows and grows by 100 when it hides, so the two steps must stay
                        // paired or the grid height drifts.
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
                    // Page Down with chkShowProductInfoPopus unchecked does one of two things. If
                    // the product info panel is visible, it hides the panel and gives the grid
                    // back its 100. Otherwise, when the row holds a product, it refreshes the
                    // product info for that row's product code.
                    case Keys.Next:
                        if(!chkShowProductInfoPopus.Checked)
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                            else
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["nProductID"].Value) > 0)
                                    RefreshProductInfo(dgvInventory.CurrentRow.Cells["cProductCode"].FormattedValue.ToString());
                            }
                        }
                       
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight("InventormyMaster_Product"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["nProductID"].Value) > 0)
                                {
                                    var productid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["nProductID"].Value);
                                    var unitid = Convert.ToInt32(dgvInventory.CurrentRow.Cells["nUnitID"].Value);
                                    var convInfo = dgvInventory.CurrentRow.Cells["cConversionDisplay"].FormattedValue.ToString();
                                    var frm = new frmProductInfo(productid, unitid, convInfo, Convert.ToInt32(cbPriceCategory.SelectedValue));
                                    frm.UnitId = unitid;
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
                                // Convert.ToInt64 throws FormatException on non-numeric voucher
                                // text, and the inner catch ignores it, so no dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text),txtVrPrefix.Text, FORMTYPE).ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }                            
                        }
                        break;
                    // Escape closes the settings panel and the More panel. Resetting pnlvisiblecnt
                    // lets the next btnMore click open the More panel again.
                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if(pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// When isEdit is false and the grand total is positive, saves the grid through
        /// General.SaveTransactionTemporary under this form's voucher and form types each time a
        /// row is left. Any failure is ignored.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                try
                {
                    if (General.Val(lblGrandTotal.Text) > 0)
                    {
                        General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                    }   
                }
                catch (Exception)
                {
                }                
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (!dgvInventory.Enabled) return;
            try
            {
                // A null CurrentRow throws here and is swallowed, so nothing is deleted.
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
            // The settings panel is placed 50 pixels from the top and brought in front of the
            // other controls.
            pnlSettings.Visible = true;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every text change, including partial input while the user
            // types.
            CalculateTotal();
        }
        /// <summary>
        /// Giving the chosen column nSlNo's display index moves it into that slot and shifts the
        /// other columns. When checked, the barcode column takes the slot; when unchecked, the
        /// product name column takes it.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["cBarcode"].DisplayIndex = dgvInventory.Columns["nSlNo"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductName"].DisplayIndex = dgvInventory.Columns["nSlNo"].DisplayIndex;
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
            // Both discount amount columns are locked or unlocked together from one checkbox.
            dgvInventory.Columns["fToDiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["ToDiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column between read-only and editable, unless
            // DBID_VALUE is exactly "ADMIN".
            if(ZenbeVia.General.DBID_VALUE != "ADMIN")
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = !(dgvInventory.Columns[e.ColumnIndex].ReadOnly);
            }
        }
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the two discount amount columns are checked. A zero or unreadable value sets
            // CustomeErrorText, and nothing in this handler clears it when the value later becomes
            // valid.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ToDiscAmt":
                case "fToDiscAmt":
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Invalid Amount!";
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns off print-after-save and leaves it off, then calls the save handler 1000 times,
        /// writing the run count into the form title. Controls are cleared once at the end.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int k = 0; k < 1000; k++)
            {
                btnSave_Click(null, null);
                Text = (k + 1).ToString();
            }
            ClearControls(true, true);
        }
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by reference, with the category SUPPLIER and the
            // account type "C".
            var frm = new frmLedgerList(ref cbParty);
            frm.PartyCategory = "SUPPLIER";
            frm.AccType = "C";
            frm.ShowDialog();
            txtPartyName.Focus();
            // Salesman and warehouse defaults are applied again after each party search.
            SetRoutewiseSalesmanIDWarehouseID();
            // When no party name came back, active parties are reloaded into dsPartyMaster and the
            // selection handler is run by hand to refresh dependent fields.
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// Clears the salesman, then selects the logged-in employee, and then lets a route-wise
        /// salesman override it. For example, EMPLOYEEID 5 with ROUTEWISESALESMANID 8 ends with
        /// salesman 8 selected and the box disabled. With no route salesman, a checked
        /// chkEnableSalesMan enables the box, including after the EDP branch disabled it.
        /// </summary>
        private void SetRoutewiseSalesmanIDWarehouseID()
        {
            cbSalesMan.SelectedIndex = -1;
            if (General.EMPLOYEEID>0)
            {
                try
                {
                    // A failure while selecting the employee is ignored, leaving the salesman
                    // cleared.
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception)
                {
                   
                }
                if (General.DBID_VALUE.Trim() == "EDP")
                {
                    cbSalesMan.Enabled = false;
                }
            }
            if (General.ROUTEWISESALESMANID>0)
            {
                cbSalesMan.SelectedValue=General.ROUTEWISESALESMANID;
                cbSalesMan.Enabled = false;
            }
            else
            {
                if (chkEnableSalesMan.Checked)
                    cbSalesMan.Enabled = true;
            }
            // A route-wise warehouse is selected and locked. Otherwise the warehouse box is
            // enabled whatever its earlier state.
            if (General.ROUTEWISEWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.ROUTEWISEWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else {
                cbWarehouse.Enabled = true;
            }
        }
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // Widths follow the form only while chkResizeGrid is checked. The vertical layout
                // below is always applied.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
               
            }
            
            // Places the summary panel 40 pixels above the form's bottom and fills the gap above
            // it with the grid, less 30. Example: form height 700 and summary height 120 give Top
            // 540; with the masters panel ending at 100, the grid height is 410.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt works as a 0/1 toggle flag for pnlMore. Opening the panel also selects
            // the despatch number box for input.
            if(pnlvisiblecnt == 0)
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
        /// Pressing Enter in the salesman incentive box closes the More panel and resets its flag.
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
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // The amount is changed only after TransactionLoadFinished is set. When checked, cash
            // received becomes the grand total less the sales order advance; for example, 1000
            // less 200 gives 800. When unchecked, it becomes 0.
            if(TransactionLoadFinished)
            {
                if (chkCashRcvd.Checked)
                    txtCashRcvd.Text = (General.Val(lblGrandTotal.Text) - ADVANCE_AMT_FROM_SO).ToString();
                else
                    txtCashRcvd.Text = "0";
            }
            
        }
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // Prefixing "0" lets an empty value parse as 0, and "0123" still parses as 123. A
                // null cell value throws on ToString, and the catch swallows it.
                var ProductID = Convert.ToInt64("0"+ dgvInventory.CurrentRow.Cells["nProductID"].Value.ToString());
                var ProductBatchID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["nProductBatchID"].Value.ToString());
                // WarehouseID stays -1 unless warehouses are maintained. With no warehouse
                // selected, ?. yields null, so the text is "0" and the ID becomes 0.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                if (ProductID > 0)
                {
                    new Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, ProductBatchID).ShowDialog();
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
                // The same "0" prefix and ?. pattern turns an empty party selection into 0, and no
                // report opens for 0.
                var LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (LedgerID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(LedgerID).ShowDialog();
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
            if (e.KeyCode == Keys.Return)
            {
                LoadPrevCardDetails();
            }
        }
        /// <summary>
        /// Looks up the card by number and stops unless the first row's cIsActive is "Y". It copies
        /// the holder details into the card panel and into the invoice's party name, address and
        /// mobile fields, and stores the card ID. The previous balance is the opening balance plus
        /// the current balance, for example 100 plus 250 gives 350. A result with no rows changes
        /// nothing.
        /// </summary>
        private void LoadPrevCardDetails()
        {
            try
            {
                var ds = new DataSet();
                ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["cIsActive"].ToString() != "Y")
                        return;
                    var previousAmt = 0.0;
                    txtGatePassNo.Text = txtCardNo.Text;
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["cCardHolderName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["cCardHolderAddress"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["cCardHolderMobileNo"].ToString();
                    previousAmt = General.Val(ds.Tables[0].Rows[0]["fOpeningBalance"].ToString());
                    previousAmt += General.Val(ds.Tables[0].Rows[0]["fBalance"].ToString());
                    txtPrevOldBalance.Text = previousAmt.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["nPrivilegeCardID"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggles the privilege card panel. Hiding it clears the card holder fields and selects
        /// the card number box. Showing it fills the added amount from the grand total whenever the
        /// configured percentage is positive.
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
                var perPoints = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if(perPoints>0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (perPoints / 100)).ToString();
                }
            }
        }

        /// <summary>
        /// Repeats the added amount calculation from the panel's show branch, inside a try so that
        /// a failure leaves the text unchanged.
        /// </summary>
        private void CalulatePrivPoints()
        {
            try
            {
                var perPoints = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (perPoints > 0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (perPoints / 100)).ToString();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
