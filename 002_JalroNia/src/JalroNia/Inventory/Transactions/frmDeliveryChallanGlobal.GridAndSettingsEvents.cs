/*
 * Handles the delivery challan form's grid editing, keyboard shortcuts and pop-up panels, and
 * keeps the form's totals and defaults in step with them. Cell edits and amount text changes call
 * CalculateRowAmount or CalculateTotal. Leaving a row saves a temporary copy of the grid when not
 * editing and the grand total is positive. The field pnlvisiblecnt holds the More panel's open
 * state for the button, close label, Enter key and Escape handlers that toggle it. A privilege
 * card lookup fills the customer fields, PrivilageCardID and the previous balance, and the redeem
 * handler uses that balance to work out the new one.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;


using DevExpress.XtraEditors.Repository;

using IxdeNex.Masters;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.General;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using TaxProEInvoice.API;
using TaxProEWB.API;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the unit and price rows for the current grid row's product in a panel 350 pixels
        /// wide, placed over the amount summary panel with its height, top and left. Nothing
        /// happens unless colFK_MasterID converts to a positive number, and a null cell value
        /// converts to 0. The form KeyUp handler hides the panel again when Ctrl is released.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            Int64 ProductID = 0;

            ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["colFK_MasterID"].Value);

            if (ProductID > 0)
            {
                DataSet ds = new DataSet();
                // Only the first table is bound, and every column named below must exist in it:
                // the column indexer returns null for an unknown name, and setting Visible or
                // Width on that null throws.
                ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductID);
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The grid takes the panel's size and sits at its top-left corner, so it fills the
                // panel exactly.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;

                dgvProductUnitDetails.DataSource = ds.Tables[0];
                dgvProductUnitDetails.Columns["VoucherID"].Visible = false;
                dgvProductUnitDetails.Columns["TransactionID"].Visible = false;
                dgvProductUnitDetails.Columns["EntryDate"].Visible = false;
                dgvProductUnitDetails.Columns["pkgInventoryID"].Visible = false;
                dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                dgvProductUnitDetails.Columns["InventoryID"].Visible = false;

                dgvProductUnitDetails.Columns["BatchNo"].Visible = false;

                dgvProductUnitDetails.Columns["ProductName"].Width = 60;

                dgvProductUnitDetails.Columns["ShortCode"].Width = 70;
                dgvProductUnitDetails.Columns["Quantity"].Width = 70;
                dgvProductUnitDetails.Columns["EntryDate"].Width = 70;

                dgvProductUnitDetails.Columns["pkgInventoryID"].Width = 70;
                dgvProductUnitDetails.Columns["TransactionID"].Width = 70;
                dgvProductUnitDetails.Columns["Within Date"].Width = 70;
                dgvProductUnitDetails.Columns["BatchNo"].Width = 70;

                // Runs after the widths above are set, so whatever it applies is the last change
                // made to the layout.
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell leave calls CalculateRowAmount with -1, so row amounts are refreshed
            // after each edit, whichever column changed.
            CalculateRowAmount(-1);
        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast throws for any editing control that is not a TextBox, such as a combo
                // or checkbox cell. The catch then skips attaching the numeric key filter for that
                // editor.
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;

                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);

            }
            catch (Exception ex)
            {

            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Keys are filtered by the column's Name, not its header text. Only the listed
                // names pass through ZenbeVia.General.IsNumeric, and every other column accepts
                // any key.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "Rate":
                    case "MRP":
                    case "DiscountPercentage":
                    case "DiscountAmount":
                    case "NetAmount":
                    case "AdditionalAmount":
                    case "Qty1":
                    case "Qty2":
                    case "Qty3":
                    case "isExclusive":
                    case "FreeQuantity":
                    case "TaxPercentage":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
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
                // Releasing Ctrl closes the batch/unit panel whenever it is open, before any
                // shortcut below is checked.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible) pnlBatchUnitDetails.Visible = false;

                switch (e.KeyCode)
                {

                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.F3:
                    // Ctrl+F3 and Ctrl+Z both open the cash drawer. Without Ctrl, these keys fall
                    // through with no action.
                    case Keys.Z:
                        if (e.Control)
                        {
                            new ZenbeVia.CashDrawer().OpenCashDrawer();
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
                            // Handlers are called directly with null sender and args, guarded by
                            // the button's Enabled state just as a real click would be.
                            if (btnDraftList.Enabled) btnDraftList_Click(null, null);
                        }
                        break;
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
                        // F5 saves whatever modifier is held, but only while the save button is
                        // enabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        // Shift+F1 toggles the product info panel only when
                        // chkShowProductInfoPopus is checked, and PageDown only when it is
                        // unchecked. Showing the panel here takes 100 pixels from the grid, and
                        // hiding it gives them back.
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
                                // With the panel hidden, PageDown goes through RefreshProductInfo
                                // with the row's formatted product code, and only for rows whose
                                // colPKGInventoryID is positive.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["colPKGInventoryID"].Value) > 0)
                                    RefreshProductInfo(dgvInventory.CurrentRow.Cells["colProductCode"].FormattedValue.ToString());
                            }
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight("The-Inventoryinfo"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["colFK_MasterID"].Value) > 0)
                                {
                                    Int64 lInventoryID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["colFK_MasterID"].Value);
                                    int UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["colFK_UnitID"].Value);
                                    string UnitName = dgvInventory.CurrentRow.Cells["colUnitName"].FormattedValue.ToString();

                                    double dUnitQty = 0;
                                    frmProductInfo Form = new frmProductInfo(lInventoryID, UnitID, UnitName, Convert.ToInt32(cbPriceCategory.SelectedValue));
                                    Form.UnitId = UnitID;
                                    Form.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties for the current voucher number
                                // and prefix. A non-numeric voucher number makes Convert.ToInt64
                                // throw, and the inner catch ignores it.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties frmDP = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    frmDP.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        // Resetting pnlvisiblecnt along with hiding pnlMore makes the next btnMore
                        // click open the panel rather than close it.
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Keeps a temporary copy of the grid through SaveTransactionTemporary each time a row is
        /// left. This is skipped while isEdit is set, or while the grand total label parses to zero
        /// or less, and any error is ignored.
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

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            // A disabled grid blocks removal from both the button and the keyboard shortcuts. With
            // no current row, CurrentRow is null and the catch ignores the failure.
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

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Places the settings panel 50 pixels from the top and in front of other controls. It
            // closes through btnClosePnlSettings or the Escape key.
            pnlSettings.Visible = true;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides the floating txtData box whenever the grid scrolls.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Runs CalculateTotal on every text change, so totals follow each keystroke.
            // txtSRAmount below works the same way.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting DisplayIndex moves the product code column into the scan column's
                // position or colSlNo's position, and the grid shifts the other columns to make
                // room.
                dgvInventory.Columns["colProductCode"].DisplayIndex = dgvInventory.Columns["colScanProductCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["colProductCode"].DisplayIndex = dgvInventory.Columns["colSlNo"].DisplayIndex;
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
            // One checkbox locks or unlocks the discount amount and discount percentage columns
            // together.
            dgvInventory.Columns["colDiscountAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["colDiscountPerc"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column's ReadOnly flag, except when DBID_VALUE
            // equals "relax_db_es". That comparison is case-sensitive and untrimmed, unlike the
            // "Relax_db_pp" check in SetRoutewiseSalesmanIDWarehouseID.
            if (ZenbeVia.General.DBID_VALUE != "relax_db_es")
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
            }
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "Rate":
                    // When the Quantity or Rate cell's formatted value parses to 0, this sets
                    // CustomeErrorText. It only sets the text and does not undo the key, and
                    // nothing here clears it once the value changes.
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Quantity and Rate cannot be zero.";
                    }
                    break;
            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Turns printing off, then calls save 1000 times in a row. The title shows each pass
            // number from 1 to 1000, and ClearControls(true, true) runs at the end.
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
            // The ledger list gets cbParty by ref and is limited to the "Customers" category and
            // "Debtors" account type. Salesman and warehouse defaults are applied again after it
            // closes.
            frmLedgerList Form = new frmLedgerList(ref cbParty);
            Form.PartyCategory = "Customers";
            Form.AccType = "Debtors";
            Form.ShowDialog();
            txtPartyName.Focus();
            SetRoutewiseSalesmanIDWarehouseID();
            // If no party name was filled in, the active parties are reloaded into dsPartyMaster
            // and the party change handler runs again with null arguments.
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Order matters here. The salesman is cleared, then set to the logged-in employee, and a
        /// positive route salesman then replaces and locks it. For example, EMPLOYEEID 5 with
        /// ROUTEWISESALESMANID 9 leaves 9 selected and the combo disabled. Without a route
        /// salesman, the combo is re-enabled only when chkEnableSalesMan is checked.
        /// </summary>
        private void SetRoutewiseSalesmanIDWarehouseID()
        {
            cbSalesMan.SelectedIndex = -1;
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                try
                {
                    // A failure while selecting the employee is ignored. The "Relax_db_pp" lock
                    // below still applies whenever EMPLOYEEID is positive.
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception ex)
                {

                }
                if (ZenbeVia.General.DBID_VALUE.Trim() == "Relax_db_pp")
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

            // A positive route warehouse is selected and locked; otherwise the warehouse combo is
            // always enabled.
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



        private void frmGlobalSalesinvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives the summary panel, grid and masters panel the same
                // width, 10 pixels less than the form.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }
            // The summary sits 40 pixels above the form's bottom, and the grid fills the gap above
            // it with 30 pixels spare. For example, a form height of 700 and a summary height of
            // 120 put the summary top at 540. With the masters panel bottom at 150, the grid
            // height becomes 540 - 150 - 30 = 360.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {


            // pnlvisiblecnt 0 means the More panel is closed and 1 means it is open. Opening it
            // also selects txtDespatchNo.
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
            // Enter in txtSalesmanInc closes the More panel the same way the close label does.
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
            // Nothing changes until TransactionLoadFinished is set. After that, checking fills
            // cash received with the grand total minus ADVANCE_AMT_FROM_SO, so 1500 - 500 gives
            // 1000. Unchecking sets it to "0".
            if (TransactionLoadFinished)
            {
                if (chkCashRcvd.Checked) txtCashRcvd.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) - ADVANCE_AMT_FROM_SO).ToString(); else txtCashRcvd.Text = "0";
            }
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 WarehouseID = -1;
                // A null cell Value makes ToString throw, and the catch ignores it. When
                // MaintainWarehouse is off, WarehouseID stays -1. An unselected warehouse gives
                // "", which Convert.ToInt64 rejects, so no report opens.
                Int64 pkgInventoryID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["colPkgInventoryID"].Value.ToString());
                Int64 MasterID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["colFK_MasterID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString());
                }
                if (pkgInventoryID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(pkgInventoryID, WarehouseID, MasterID).ShowDialog();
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
                // A null SelectedValue becomes "", which Convert.ToInt64 rejects; the catch
                // ignores this, so no report opens.
                Int64 PartyID = Convert.ToInt64("" + cbParty.SelectedValue?.ToString());

                if (PartyID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyID).ShowDialog();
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
            if (e.KeyCode == Keys.Return)
            {
                LoadPrevCardDetails();
            }
        }

        /// <summary>
        /// Looks up the typed card number and stops if no row comes back or Status is not exactly
        /// "Active". Customer details are copied into both the privilege panel fields and the main
        /// party fields, and the card number goes into txtGatePassNo. The previous balance is
        /// points plus amount, so 120 and 30.5 give 150.5. Any failure is ignored, leaving fields
        /// already set as they are.
        /// </summary>
        void LoadPrevCardDetails()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["Status"].ToString() != "Active") return;

                    double Balance = 0;

                    txtGatePassNo.Text = txtCardNo.Text;
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    Balance = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PointsBalance"].ToString());
                    Balance = Balance + ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AmountBalance"].ToString());
                    txtPrevOldBalance.Text = Balance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["pkgPrivilegeCardID"].ToString());
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Closing the panel clears only its own customer name, address and mobile boxes. The main
        /// party fields and PrivilageCardID keep the values LoadPrevCardDetails gave them.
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
                double dPercentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (dPercentage > 0)
                {
                    // When the setting is positive, this fills the amount to add as a percentage
                    // of the grand total, so 2000 at 2 percent gives 40.
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (dPercentage / 100)).ToString();
                }
            }
        }

        /// <summary>
        /// Uses the same formula as opening the privilege panel: grand total times
        /// PrivilegeCardPercentage over 100, applied only when the percentage is positive.
        /// </summary>
        private void CalulatePrivPoints()
        {
            try
            {
                double Perc = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;

                if (Perc > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (Perc / 100)).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens until the redeem amount is positive, so a redeem of 0 leaves the
            // balance as it was.
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard && ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) > 0)
                {
                    if (txtCardNo.Text != "")
                    {
                        // With privilege cards allowed, a positive percentage and a card number
                        // entered, the amount to add is based on the grand total less the bill
                        // discount. For example, (2000 - 200) * 2 / 100 gives 36.
                        txtAddPrvAmount.Text = ((ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtBillDiscount.Text)) * ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) / 100).ToString();
                    }
                }
                // New balance is previous balance plus amount added minus redeemed, so 150.5 + 36
                // - 50 gives 136.5.
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }

        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // When ShowAutoSummary is on, row amounts are also refreshed on each value change, not
            // only when a cell is left.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }


    }
}
