/*
 * Event handlers and helpers for the GST sales invoice form: shortcut keys, numeric-only editing
 * of the item grid, grid and panel layout, party and salesman defaults, summary reports, and
 * privilege card lookup and balance. Keystrokes reach the form-level KeyUp handler, which moves
 * focus, opens dialogs, saves, or toggles panels. Grid edits are filtered through a KeyPress
 * handler attached whenever a text editor is shown. The pnlvisiblecnt field is shared by the
 * More-panel toggle, its close label, the salesman-incentive Enter key and the Escape key.
 * Privilege card handlers pass their values through the text boxes, and the redeem handler reads
 * back the previous balance written by the card lookup.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Web;

using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;

using CydaVo;
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;


using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{   
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {

            
            /// <summary>
            /// Shows the selected grid product's unit prices in a panel laid exactly over the
            /// amount summary panel, so the two share one place on screen. A null ProductID cell
            /// converts to 0 and nothing is shown.
            /// </summary>
            private void ShowProductBatchUnitDetails()
            {
                long DgvProductID = 0;
                DataSet DS = new DataSet();
             
                DgvProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                if (DgvProductID > 0)
                {
                    // The first table of the result must contain every column named below; a
                    // missing column makes the indexer return null and the next line throws.
                    DS = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(DgvProductID);
                    pnlBatchUnitDetails.Width = 350;
                    // Height, top and left are copied from pnlAmountSummary, so a later resize of
                    // that panel leaves this one out of line until it is shown again.
                    pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                    pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                    pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                    pnlBatchUnitDetails.BringToFront();
                    pnlBatchUnitDetails.Visible = true;
                    // The grid fills the whole panel from its top-left corner.
                    dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                    dgvProductUnitDetails.Top = 0;
                    dgvProductUnitDetails.Left = 0;
                    dgvProductUnitDetails.DataSource = DS.Tables[0];
                    // Key and lookup columns are hidden so only batch and price values show.
                    dgvProductUnitDetails.Columns["ProductUnitPriceID"].Visible = false;
                    dgvProductUnitDetails.Columns["ProductUnitID"].Visible = false; ;
                    dgvProductUnitDetails.Columns["ProductID"].Visible = false; ;
                    dgvProductUnitDetails.Columns["PriceCatLevel"].Visible = false; ;
                    dgvProductUnitDetails.Columns["UnitName"].Visible = false; ;
                    dgvProductUnitDetails.Columns["IsBaseUnit"].Visible = false;
                    dgvProductUnitDetails.Columns["PriceCategoryID"].Visible = false;

                    dgvProductUnitDetails.Columns["BatchNo"].Width = 60;
                    dgvProductUnitDetails.Columns["Price"].Width = 70;
                    dgvProductUnitDetails.Columns["MRP"].Width = 70;
                    dgvProductUnitDetails.Columns["Price1"].Width = 70;
                    dgvProductUnitDetails.Columns["Price2"].Width = 70;
                    dgvProductUnitDetails.Columns["Price3"].Width = 70;
                    dgvProductUnitDetails.Columns["Price4"].Width = 70;
                    dgvProductUnitDetails.Columns["DefOpPrice"].Width = 70;
                    // Called after the manual widths, so any saved design settings applied by this
                    // call take effect over the widths set above.
                    dgvProductUnitDetails.LoadGridViewDesignSettings();
                   
                }
            }


        
       

            private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
            {
            }
            /// <summary>
            /// Runs each time a cell editor opens. Editors that are not TextBox (such as combo box
            /// cells) fail the cast, and the exception is swallowed, so only text cells get the key
            /// filter.
            /// </summary>
            private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                try
                {
                    System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                    txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
                }
                catch (System.Exception ex)
                {
                }
            }
            /// <summary>
            /// Applies the numeric key check only to the amount, quantity, rate and tax columns
            /// listed below; keys typed in any other column pass through untouched.
            /// </summary>
            private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {
                    switch (this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "TaxableValue":
                        case "Qty":
                        case "FreeQty":
                        case "Rate":
                        case "Discount":
                        case "DiscountAmount":
                        case "NetValue":
                        case "Price":
                        case "ServiceTaxAmount":
                        case "GrandTotal":
                        case "TaxableAmount":
                        case "CGST":
                        case "SGST":
                        case "CGSTRate":
                        case "SGSTRate":
                        case "CESSRate":
                        case "CESSAmount":
                        case "CESSAdvAmount":
                        case "AddCESSAmount":
                        case "AddCESSRate":
                        case "AddAmount":
                        case "AddTotal":
                        case "TaxRate":
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                }
            }
        
            /// <summary>
            /// Form-level shortcut dispatcher. Most letter shortcuts need Ctrl or Alt held, while
            /// F5 works with no modifier. Any exception from a shortcut is swallowed, so a failed
            /// shortcut does nothing.
            /// </summary>
            private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
            {
                try
                {
                    // Releasing Ctrl hides the batch/unit price panel. This check runs before the
                    // switch, and no case below matches ControlKey.
                    if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                        pnlBatchUnitDetails.Visible = false;

                    switch (e.KeyCode)
                    {
                        case Keys.F:
                            if (e.Control == true)
                            {
                                txtVrNumber.Focus();
                            }
                            break;
                        // Ctrl+Z and Ctrl+F3 both open the cash drawer.
                        case Keys.Z:
                        case Keys.F3:
                            if (e.Control == true)
                            {
                               new CashDrawer().OpenCashDrawer();
                               
                            }
                            break;
                        case Keys.B:
                            if (e.Control == true)
                            {
                                 btnPartySearch.PerformClick();
                            }
                            break;
                        case Keys.G:
                            if (e.Control == true)
                            {
                                dgvInventory.Focus();
                            }
                            break;
                        case Keys.A:
                            if (e.Alt == true)
                            {
                                cbParty.Focus();
                            }
                            break;
                        case Keys.M:
                            if (e.Alt == true)
                            {
                                cbSalesMan.Focus();
                            }
                            break;
                        // F5 saves only while the Save button is enabled, so it follows the same
                        // rules as clicking the button.
                        case Keys.F5:
                            if (btnSave.Enabled)
                                btnSave_Click(null, null);
                            break;
                        // Shift+F1 toggles the product info panel only when its popup option is
                        // checked. The grid grows or shrinks by 100 pixels so the panel and grid
                        // trade the same space; toggling twice restores the height.
                        case Keys.F1:
                            if (e.Shift == true)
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

                        case Keys.I:
                            
                            if (e.Control == true)
                            {
                                if (UserRights.HasShowRight("iFrmProductinformation"))
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                    {
                                        long ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                        int UnitId = Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value);
                                        string AlterantiveUnit = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();
                                        double dblStock = 0;
                                      
                                        frmProductInfo objfrmProductInfo = new frmProductInfo(ProductId, UnitId, AlterantiveUnit, Convert.ToInt32(cbPriceCategory.SelectedValue));
                                        objfrmProductInfo.UnitId = UnitId;
                                        objfrmProductInfo.ShowDialog();
                                    }
                                }
                            }
                            break;
                        case Keys.D:
                            if (e.Control == true)
                            {
                                // The voucher number text must parse as a long; non-numeric text
                                // throws inside this inner try and the dialog is not opened.
                                try
                                {
                                    if (txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties objFrmDocPro = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                        objFrmDocPro.ShowDialog();
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                              }
                            break;
                        // Escape closes the settings panel and the More panel. It also resets
                        // pnlvisiblecnt so the next More click opens the panel again.
                        case Keys.Escape:
                            if (pnlSettings.Visible == true)
                            {
                                pnlSettings.Visible = false;
                            }
                            if (pnlMore.Visible == true)
                            {
                                pnlMore.Visible = false;
                                pnlvisiblecnt = 0;
                            }
                            break;

                    }





                   
                }
                catch (Exception ex)
                {
                }
            }
       
            /// <summary>
            /// Saves the grid as a temporary transaction each time a row is left, but not while
            /// editing an existing invoice and not while the grand total is zero or less.
            /// </summary>
            private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
            {
                if (isEdit) return;
                try
                {
                    if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                    {
                        ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                    }
                }
                catch (Exception ex) { }
            }
        
            /// <summary>
            /// Deletes the current grid line. It does nothing while the grid is disabled, and any
            /// error, such as having no current row, is swallowed.
            /// </summary>
            private void btnRemoveLine_Click(object sender, EventArgs e)
            {
                 if (dgvInventory.Enabled == false) return;

                try
                {
                        DeleteRow(dgvInventory.CurrentRow.Index);

                }
                catch (System.Exception ex)
                {
                }
            }
            private void btnClosePnlSettings_Click(object sender, EventArgs e)
            {
                pnlSettings.Visible = false;
            }
            /// <summary>
            /// Pins the settings panel 50 pixels from the top and brings it above the grid.
            /// </summary>
            private void btnSettings_Click(object sender, EventArgs e)
            {
                pnlSettings.Visible = true;
                pnlSettings.Top = 50;
                pnlSettings.BringToFront();
            }
           
            /// <summary>
            /// Hides the floating txtData box on scroll so it is not left over the wrong cell.
            /// </summary>
            private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
            {
                txtData.Visible = false;
            }
            /// <summary>
            /// Each change to the additional amount recalculates the invoice totals right away.
            /// </summary>
            private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
            {
                CalculateTotal();
            }
        
            private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
            {
                if (chkUseBarcode.Checked == true)
                {
                    dgvInventory.Columns["BarCode"].DisplayIndex = dgvInventory.Columns["ProductName"].DisplayIndex;
                }
                else
                {
                    dgvInventory.Columns["BarCode"].DisplayIndex = dgvInventory.Columns["ProductName"].DisplayIndex;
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
            /// <summary>
            /// One check box locks or unlocks both discount columns together, so the percent and
            /// the amount cannot be edited apart.
            /// </summary>
            private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
            {
                dgvInventory.Columns["Discount"].ReadOnly = chkDiscAmtReadOnly.Checked;
                dgvInventory.Columns["DiscountAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            }
        
            private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
            {

            }
            /// <summary>
            /// Double-clicking a column header toggles that column's read-only state, except when
            /// DBID_VALUE equals "95", where the header does nothing.
            /// </summary>
            private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                 if (ZenbeVia.General.DBID_VALUE != "95")
                 dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly ;
            }
            /// <summary>
            /// Quantity and free-quantity cells whose formatted value evaluates to 0 set the grid's
            /// custom error text. Other columns are ignored.
            /// </summary>
            private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
            {
                 switch (this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                      
                         
                        case "Qty":
                      
                        case "FreeQty":
                             if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                                {
                                    dgvInventory.CustomeErrorText = "0 Not Allowed";
                                }
                            break;
                 }
            }

        
        /// <summary>
        /// Turns off print-after-save, then runs the save handler 1000 times in a row. The form
        /// title shows the count after each pass, and the form is cleared once at the end.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click( null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true,true);
        }

        /// <summary>
        /// Opens the ledger list with cbParty passed by ref, so the picked party lands in the
        /// combo. Route-wise salesman and warehouse defaults are then applied.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList objList = new frmLedgerList(ref cbParty);
            objList.PartyCategory = "ALL";
            objList.AccType = "PART";
            objList.ShowDialog();
            txtPartyName.Focus();

            SetRoutewiseSalesmanIDWarehouseID();

            // When no party name was filled in, the active parties are reloaded and the party
            // selection handler is rerun to refresh dependent fields.
            if (txtPartyName.Text == "")
            {
                 dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// A positive route-wise id selects and locks the matching combo. Zero or less only unlocks
        /// the combo and keeps its current selection.
        /// </summary>
        private void SetRoutewiseSalesmanIDWarehouseID()
        {
            if (ZenbeVia.General.ROUTEWISESALESMANID > 0)
            {
                cbSalesMan.SelectedValue = ZenbeVia.General.ROUTEWISESALESMANID;
                cbSalesMan.Enabled = false;
            }
            else
            { 
                cbSalesMan.Enabled=true;
            }
            if (ZenbeVia.General.ROUTEWISEWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.ROUTEWISEWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.Enabled = true;
            }
        }
      
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
      
        /// <summary>
        /// Widths follow the form only when chkResizeGrid is checked, but the vertical layout
        /// always updates. For example, a form height of 700 with a 120-high summary puts its top
        /// at 540; with the masters panel ending at 150, the grid height is 540 - 150 - 30 = 360.
        /// </summary>
        private void frmGSTSalesinvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt records whether the More panel is open: 0 opens it and focuses the
        /// despatch number, 1 closes it. Every path that hides the panel resets the counter to 0.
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
        /// Pressing Enter in the salesman incentive box closes the More panel, like the close
        /// label.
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
        /// Acts only after TransactionLoadFinished is set, so check changes raised earlier leave
        /// txtCashRcvd as it is. Checking copies the grand total text; unchecking sets "0.00".
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {            
            if (TransactionLoadFinished)
            {
                if (chkCashRcvd.Checked == true)
                    txtCashRcvd.Text = lblGrandTotal.Text;
                else
                    txtCashRcvd.Text = "0.00";
            }
        }

        /// <summary>
        /// The "0" prefix turns an empty or null value into "0"; for example "0" + "42" parses to
        /// 42. The AccountID cell feeds iSalesmanID and the ProductID cell feeds iPartyID.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long iWarehouseID = -1;
                long iSalesmanID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["AccountID"].Value.ToString());
                long iPartyID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());

                // The warehouse stays -1 unless warehouses are maintained, in which case the
                // selected warehouse is used (0 when none is selected).
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    iWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                // The report opens only for a positive AccountID cell value. Any exception, such
                // as having no current row, is swallowed.
                if (iSalesmanID > 0 )
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(iSalesmanID,iWarehouseID, iPartyID).ShowDialog();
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
                // A null SelectedValue gives "0", so with no party selected no report opens.
                long iPartyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (iPartyID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(iPartyID).ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, looks up the privilege card by number. When a row is found, it fills the card
        /// panel and copies customer name, address and mobile number into the invoice party fields.
        /// When no row is found, every field keeps its earlier value.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                { 
                    System.Data.DataSet dsPCardList = new System.Data.DataSet();
                    dsPCardList = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dsPCardList.Tables[0].Rows.Count > 0)
                    {
                        double dPrevBalance = 0;
                        // The card number is also written into txtGatePassNo.
                        txtGatePassNo.Text = txtCardNo.Text;
                        txtPCardCustomer.Text = dsPCardList.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtPCardAddress.Text = dsPCardList.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = dsPCardList.Tables[0].Rows[0]["MobileNo"].ToString();
                        // The previous balance is OldBalance plus CurrentWorth; for example 100
                        // and 25 show 125. The redeem handler reads this figure back.
                        dPrevBalance = ZenbeVia.General.Val(dsPCardList.Tables[0].Rows[0]["OldBalance"].ToString());
                        dPrevBalance += ZenbeVia.General.Val(dsPCardList.Tables[0].Rows[0]["CurrentWorth"].ToString());
                        txtPrevOldBalance.Text = dPrevBalance.ToString();

                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        // PrivilageCardID is kept in the form's shared field for use beyond this
                        // handler. A non-numeric value throws and is swallowed; fields already
                        // filled above stay filled.
                        PrivilageCardID = Convert.ToInt32(dsPCardList.Tables[0].Rows[0]["PrivilageCardID"].ToString());                          

                    }
                }
                catch (Exception ex)
                {

                }
            }
         }

        /// <summary>
        /// Toggles the privilege card panel. Hiding it clears the three card display boxes; the
        /// card number and balance fields are left as they are.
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
                // When the percentage is positive, the added amount is a share of the grand total;
                // for example a total of 1000 at 2 percent gives 20. At zero or less, the field
                // keeps its earlier value.
                double dCardPer = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (dCardPer > 0)
                {
                    txtAddPrvAmount.Text = ((ZenbeVia.General.Val(lblGrandTotal.Text) )* (dCardPer/100)).ToString();

                }
            }
        }

        /// <summary>
        /// Runs only while the redeem value is above zero; a blank or zero redeem leaves the added
        /// amount and the balance as they are.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
                {
                    if (ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) > 0)
                    {
                        if (txtCardNo.Text != "")
                        {
                            // The added amount is recalculated only when cards are allowed, the
                            // percentage is positive and a card number is entered. It is taken
                            // after the bill discount; for example (1000 - 100) at 2 percent gives
                            // 18.
                            txtAddPrvAmount.Text = ((ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtBillDiscount.Text))
                            * (ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage)) / 100).ToString();
                        }
                    }
                }
                // The balance is always recalculated here: previous balance plus added amount
                // minus redeem. For example 50 + 18 - 30 gives 38.
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }
    }
}
