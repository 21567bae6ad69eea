/*
 * Handles user actions on the sales invoice form. Leaving a grid cell recalculates that row, and
 * changes to the extra amount boxes recalculate the invoice total. Keys released on the form open
 * panels and dialogs or run actions. Customer, salesman, warehouse and privilege-card fields are
 * filled from shared settings or lookups. Leaving a row on a new invoice stores the grid as a
 * temporary transaction when the grand total is positive. pnlvisiblecnt records whether the More
 * panel is open, so every path that hides that panel resets it. Many handlers catch and discard
 * exceptions, so a failure ends the handler without a message.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Newtonsoft.Json;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;
using JalroNia.Accounts.Masters;
using Button = ZenbeVia.Windows.Forms.Button;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : Form
    {
        #region Methods

        /// <summary>
        /// Reads the current row's batch id and does nothing when it is zero or the cell is null,
        /// which converts to 0. Otherwise it loads the unit price rows for that batch and shows
        /// them in pnlBatchUnitDetails, laid over the amount summary area. The form's KeyUp handler
        /// hides this panel when the Control key is released.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            long prBatchId = 0;
            prBatchId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["prBatchId"].Value);
            if (prBatchId > 0)
            {
                DataSet dsprUnits = new DataSet();
                dsprUnits = new IxdeNex.Masters.ProductUnits()
                    .SelectProductUnitPriceDetailsForTransactions(prBatchId);
                // The panel takes the summary panel's height, top and left at a fixed width of
                // 350, so it covers the left part of the summary area.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The unit grid is sized to the panel and placed at its origin, so it fills the
                // panel completely.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = dsprUnits.Tables[0];
                // Each column name hidden or sized here must exist in the returned table. A
                // missing name gives no column, and setting Visible or Width on it then fails.
                dgvProductUnitDetails.Columns["prunitID"].Visible = false;
                dgvProductUnitDetails.Columns["prBatchId"].Visible = false;
                dgvProductUnitDetails.Columns["upcurrencyid"].Visible = false;
                dgvProductUnitDetails.Columns["SalesPriceIncludingTax"].Visible = false;
                dgvProductUnitDetails.Columns["SalesPriceInclusiveTax"].Visible = false;
                dgvProductUnitDetails.Columns["GSTPercent"].Visible = false;
                dgvProductUnitDetails.Columns["IsLooseQty"].Visible = false;
                dgvProductUnitDetails.Columns["unitname"].Width = 60;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["SalesPrice"].Width = 70;
                dgvProductUnitDetails.Columns["PTRPrice"].Width = 70;
                dgvProductUnitDetails.Columns["PriceLevel1"].Width = 70;
                dgvProductUnitDetails.Columns["PriceLevel2"].Width = 70;
                dgvProductUnitDetails.Columns["PriceLevel3"].Width = 70;
                dgvProductUnitDetails.Columns["PriceLevel4"].Width = 70;
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }

        /// <summary>
        /// Recalculates as soon as focus moves off any cell, so amounts follow an edit before the
        /// user reaches another row.
        /// </summary>
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Only text box editors get the numeric key filter. A combo box or other editor fails the
        /// cast, and the exception is swallowed.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                var textBox = (TextBox)e.Control;
                textBox.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks the current column on every key press rather than when the handler is attached.
        /// The grid can use one editing text box for different columns. Only the listed column
        /// names, matched case-sensitively, send keys through IsNumeric, and every other column
        /// accepts any key.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "netQty":
                    case "netAmount":
                    case "piecesOrQty":
                    case "salesPrice":
                    case "ptrprice":
                    case "mrp":
                    case "discPercent":
                    case "discAmount":
                    case "DiscPercent2":
                    case "discAmount2":
                    case "UnitConvRate":
                    case "GrossRate":
                    case "RowAmt":
                    case "VATPercent":
                    case "taxable":
                    case "CGSTPercent":
                    case "CGSTAmount":
                    case "SGSTPercent":
                    case "SGSTAmount":
                    case "IGSTPercent":
                    case "IGSTAmount":
                    case "CessPercent":
                    case "CessAmount":
                    case "netAmt":
                    case "SectionPercent":
                    case "SectionAmount":
                    case "SectionPercent2":
                    case "SectionAmount2":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Form-level shortcuts. Most need Control or Alt held, but F5, PageDown and Escape work
        /// without a modifier.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing Control hides the batch unit overlay. The release then still goes
                // through the switch below, where ControlKey matches no case.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible) pnlBatchUnitDetails.Visible = false;
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F:
                            if (e.Control)
                            {
                                this.txtVrNumber.Focus();
                            }

                            break;
                        // Ctrl+Z and Ctrl+F3 both open the cash drawer.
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
                                this.btnPartySearch.PerformClick();
                            }

                            break;

                        // Follows the Draft List button's enabled state, so the shortcut cannot do
                        // more than a click on the button could.
                        case Keys.F11:
                            if (e.Control)
                            {
                                if (btnDraftList.Enabled) btnDraftList_Click(null, null);
                            }

                            break;
                        // Alt+R and Ctrl+Delete both remove the current line through
                        // btnRemoveLine_Click, which returns early itself when the grid is
                        // disabled.
                        case Keys.R:
                            if (e.Alt)
                            {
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
                                this.dgvInventory.Focus();
                            }

                            break;
                        case Keys.A:
                            if (e.Alt)
                            {
                                this.cbParty.Focus();
                            }

                            break;
                        case Keys.M:
                            if (e.Alt)
                            {
                                cbSalesMan.Focus();
                            }

                            break;
                        // F5 saves only while the Save button is enabled.
                        case Keys.F5:
                            if (btnSave.Enabled) btnSave_Click(null, null);
                            break;
                        // With product info popups checked, Shift+F1 shows or hides the info
                        // panel. Showing it takes 100 pixels of grid height and hiding it gives
                        // them back, so the two branches must stay in step. For example, a
                        // 400-pixel grid becomes 300 and then returns to 400.
                        case Keys.F1:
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
                        // With popups unchecked, PageDown hides an open info panel and gives back
                        // its 100 pixels. When the panel is hidden, it calls RefreshProductInfo
                        // with the row's formatted product id, but only for a positive id.
                        case Keys.PageDown:
                            if (!chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["productID"].Value) > 0)
                                        RefreshProductInfo(dgvInventory.CurrentRow.Cells["productID"].FormattedValue
                                            .ToString());
                                }
                            }

                            break;
                        // Opens the product info dialog modally. It needs show rights for
                        // VOUCHERTYPE and a positive batch id on the current row, and passes the
                        // batch, unit, item name and selected price category.
                        case Keys.I:
                            if (e.Control)
                            {
                                if (UserRights.HasShowRight(VOUCHERTYPE))
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["prBatchId"].Value) > 0)
                                    {
                                        var prBatchId = Convert
                                            .ToInt64(dgvInventory.CurrentRow.Cells["prBatchId"].Value);
                                        var unitid = Convert
                                            .ToInt32(dgvInventory.CurrentRow.Cells["unit"].Value);
                                        var itemname = dgvInventory.CurrentRow.Cells["itemName"].FormattedValue
                                            .ToString();
                                        var pinfoFrm = new frmProductInfo(prBatchId, unitid, itemname,
                                            Convert.ToInt32(cbPriceCategory.SelectedValue));
                                        pinfoFrm.UnitId = unitid;
                                        pinfoFrm.ShowDialog();
                                    }
                                }
                            }

                            break;
                        // Opens document properties for the current voucher. A number that is not
                        // numeric fails in Convert.ToInt64 and is caught here, so the outer
                        // handler keeps running.
                        case Keys.D:
                            if (e.Control)
                            {
                                try
                                {
                                    if (txtVrNumber.Text != "")
                                    {
                                        var docProp =
                                            new JalroNia.General.frmDocumentProperties(VOUCHERTYPE,
                                                Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text,
                                                FORMTYPE);
                                        docProp.ShowDialog();
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            break;
                        // Escape closes the settings and More panels. Resetting pnlvisiblecnt to 0
                        // makes the next btnMore_Click open the panel again instead of closing it.
                        case Keys.Escape:
                            if (pnlSettings.Visible) pnlSettings.Visible = false;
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
        /// For new invoices only, when isEdit is false, each row change saves the grid as a
        /// temporary transaction. This happens only once the grand total is above zero, so an empty
        /// invoice is not stored.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                try
                {
                    if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                    {
                        ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Deletes the current row by index. With no current row the exception is swallowed, and a
        /// disabled grid returns before any attempt.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (!dgvInventory.Enabled) return;
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// Shows the settings panel 50 pixels from the top, above the other controls.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Recalculates the total on every text change, so each keystroke in the additional amount
        /// updates it.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["productCodeBarcode"].DisplayIndex =
                    dgvInventory.Columns["productCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["productCodeBarcode"].DisplayIndex =
                    dgvInventory.Columns["productCode"].DisplayIndex;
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
        /// Sales-return amount edits feed into the total the same way as the additional amount.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }

        /// <summary>
        /// One checkbox controls both discount amount columns, so they are always read-only
        /// together or editable together.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvInventory.Columns["discAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            this.dgvInventory.Columns["discAmount2"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a header switches that column between read-only and editable, and a
        /// second double-click switches it back. This is disabled when DBID_VALUE equals "8789".
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE != "8789")
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
            }
        }

        /// <summary>
        /// On key release in the salesPrice or piecesOrQty column, a value that Val reads as zero
        /// sets the grid's error text.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "salesPrice":
                case "piecesOrQty":
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow
                            .Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Amount must be filled";
                    }

                    break;
            }
        }

        /// <summary>
        /// Turns off printing after save, then runs the full save 1000 times in a row and shows the
        /// count in the form title. It clears the form only after the last pass.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (var i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }

            ClearControls(true, true);
        }

        /// <summary>
        /// Opens the ledger list filtered to customer accounts of type ASSET, with cbParty passed
        /// by reference so the list can set the selection. Afterwards it applies the route-wise
        /// defaults. If no party name was filled in, it reloads the active parties and reruns the
        /// party selection handler.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            var partySearch = new frmLedgerList(ref cbParty);
            partySearch.PartyCategory = "CUSTOMER";
            partySearch.AccType = "ASSET";
            partySearch.ShowDialog();
            txtPartyName.Focus();
            SetRoutewiseSalesmanIDWarehouseID();
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Clears the salesman first, then applies each source in order, and later sources override
        /// earlier ones. For example, with EMPLOYEEID 5 and ROUTEWISESALESMANID 9, the combo ends
        /// on 9 and is disabled.
        /// </summary>
        private void SetRoutewiseSalesmanIDWarehouseID()
        {
            cbSalesMan.SelectedIndex = -1;
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                try
                {
                    // Selects the logged-in employee by id as a string. The try keeps a failed
                    // selection from stopping the routine.
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception ex)
                {
                }

                // For DBID_VALUE "8789" the salesman combo is locked to the employee. The else
                // branch further down re-enables it when there is no route-wise salesman and
                // chkEnableSalesMan is checked.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "8789")
                {
                    cbSalesMan.Enabled = false;
                }
            }

            if (ZenbeVia.General.ROUTEWISESALESMANID > 0)
            {
                cbSalesMan.SelectedValue = ZenbeVia.General.ROUTEWISESALESMANID;
                cbSalesMan.Enabled = false;
            }
            else
            {
                if (chkEnableSalesMan.Checked) cbSalesMan.Enabled = true;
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
        /// When chkResizeGrid is checked, the summary panel, grid and masters panel stretch to the
        /// form width minus 10. The summary always stays 40 pixels above the bottom, and the grid
        /// fills the gap left between it and the masters panel. For example, height 700 with a
        /// 120-pixel summary puts the summary top at 540, and with the masters bottom at 150 the
        /// grid height is 360.
        /// </summary>
        private void frmGlobalSalesinvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt works as an open flag of 0 or 1, so the button toggles the More panel.
        /// Opening the panel puts the cursor in the despatch number field.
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

        /// <summary>
        /// Resets the flag as well, so the next More click opens the panel.
        /// </summary>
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
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing until TransactionLoadFinished is set, so changes to this checkbox during
        /// loading leave the cash field as it is. When checked, cash received is the grand total
        /// minus any advance from the sales order, for example 1000 minus 200 gives 800. When
        /// unchecked, it is set to 0.00.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (TransactionLoadFinished)
            {
                if (chkCashRcvd.Checked) txtCashRcvd.Text = ((ZenbeVia.General.Val(this.lblGrandTotal.Text)) - ADVANCE_AMT_FROM_SO).ToString();
                else txtCashRcvd.Text = "0.00";
            }
        }

        /// <summary>
        /// Prefixing "0" makes an empty string convert to 0, so a row without a product id skips
        /// the report. WarehouseID stays -1 unless warehouses are maintained. The third argument
        /// takes the row's prBatchId.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1,
                    ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["productID"].Value.ToString()),
                    Party = Convert.ToInt64("0" +
                                            dgvInventory.CurrentRow.Cells["prBatchId"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID,
                        WarehouseID, Party).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A null SelectedValue becomes "0" through the prefix, so the report opens only for a
        /// positive party id.
        /// </summary>
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                var party = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (party > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(
                        party).ShowDialog();
                }
            }
            catch (Exception ex)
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
                LoadPrevCardDetails();
            }
        }

        /// <summary>
        /// Looks up the privilege card by number. An inactive card returns with nothing changed. An
        /// active card fills the card fields, copies name, address and mobile into the invoice's
        /// customer fields, and sets PrivilageCardID. With no matching row, the user is asked
        /// whether to create a card. The new card form opens non-modally with the card number box
        /// passed by reference.
        /// </summary>
        private void LoadPrevCardDetails()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new PrivilageCard().LoadPrivilegeCardByCardNo(this.txtCardNo.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The Active value is compared as text, so only a value whose string form is
                    // exactly "True" passes.
                    if (ds.Tables[0].Rows[0]["Active"].ToString() != "True") return;
                    double oldBalance = 0;
                    txtGatePassNo.Text = txtCardNo.Text;
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["PCustomer"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["PAddress"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["PMobileNo"].ToString();
                    // The previous balance is the card's points plus its closing balance before
                    // the entry date. For example, 50 points and 120 give 170.
                    oldBalance = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Points"].ToString());
                    oldBalance = oldBalance +
                                 ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PrevClosingBalanceForEntryDate"].ToString());
                    txtPrevOldBalance.Text = oldBalance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
                else
                {
                    if (ZenbeVia.General.ShowMessageBox("Do You Want To Create Privilage Card?", "New Privilage Card",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        new frmPrivilageCard(ref txtCardNo).Show();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works as a toggle. Hiding the panel returns the cursor to the card number and clears the
        /// card customer fields. Showing it fills the amount to add as the grand total times the
        /// configured privilege percentage divided by 100, but only when that percentage is
        /// positive.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                this.pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                this.pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                var prCardPerc = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (prCardPerc > 0)
                {
                    txtAddPrvAmount.Text =
                        (ZenbeVia.General.Val(lblGrandTotal.Text) * (prCardPerc / 100)).ToString();
                }
            }
        }

        /// <summary>
        /// Uses the same percentage formula as btnPrivilageCard_Click, so a change to one should be
        /// made to both. A failure leaves the amount as it was.
        /// </summary>
        private void CalulatePrivPoints()
        {
            try
            {
                var prCardPerc = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (prCardPerc > 0)
                {
                    txtAddPrvAmount.Text =
                        (ZenbeVia.General.Val(lblGrandTotal.Text) * (prCardPerc / 100)).ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
