/*
 * Handles keyboard shortcuts, panel toggles, layout and small helper actions for the sales booking
 * form's item grid (dgvInventory), party and employee fields. Key handlers move focus between the
 * voucher number, grid, party and employee controls, and open save, lookup, product info and
 * document property dialogs. While a new entry is being keyed, leaving a grid row stores the grid
 * through SaveTransactionTemporary, and the load menu item restores it through
 * LoadSavedTransactionTemporary and then recalculates totals. The flavor picker and the product
 * search read the grid's ProductID, Flavor, Barcode, ProductCode and ProdTitle columns, and the
 * search stops at FirstFreeRow. Many handlers wrap their work in empty catch blocks, so an
 * exception ends the handler with no message.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Runtime.CompilerServices;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt)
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
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                        
                    case Keys.F5:
                        // btnSave_Click is called directly, so the Enabled check is what keeps F5
                        // in line with the button state that rights and edit mode set, for example
                        // in duplicateOrderToolStripMenuItem_Click.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // The panel and the grid share vertical space, so the grid height
                            // moves by 100 the opposite way: showing the panel shrinks the grid by
                            // 100 and hiding it grows the grid by 100.
                            // btnCLosePnlProductInfo_Click adds the same 100 back.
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
                    case Keys.I:
                        
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(FormCode))
                            {
                                // A null cell value converts to 0 and is skipped. A missing
                                // current row throws, and the outer catch ends the handler. The id
                                // is read twice, once to test it and once to use it.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInventory.Columns["ProductID"].Index].Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInventory.Columns["ProductID"].Index].Value);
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
                                // Non-numeric voucher text makes Convert.ToInt64 throw, and the
                                // inner catch keeps the dialog from opening.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible == true) pnlSettings.Visible = false;
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Autosaves the grid only for a new entry (isEdit false) whose grand total label parses
        /// above zero, so an empty grid or an entry loaded for editing is never saved temporarily.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row this throws, the catch ends the handler, and nothing is
                // removed.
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
        /// The panel gets the same size and position each time it is shown, whatever it was before.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden on every scroll. The load menu item and a confirmed search hide it
            // as well.
            txtData.Visible = false;
        }

        /// <summary>
        /// Totals are recomputed on every text change, not only when the field is left.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked == true)
            {
                // Setting DisplayIndex shifts the other columns. With ProductCode at 1 and Barcode
                // at 5, checking puts Barcode at 1 and pushes ProductCode to 2. Unchecking then
                // puts ProductCode back at 1 and Barcode moves to 2.
                dgvInventory.Columns["Barcode"].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["Barcode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        /// <summary>
        /// Like txtAdditionalAmount, each change to this amount reruns CalculateTotal.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by ref and is filtered to the sundry debtors
            // category and the sales account. If no party name is filled in afterwards, the party
            // data set is reloaded and the selection handler is rerun so the party details
            // refresh.
            JalroNia.frmLedgerList frm = new JalroNia.frmLedgerList(ref cbParty);
            frm.PartyCategory = "SUNDRY DEBTORS";
            frm.AccType = "SALES ACCOUNT";
            frm.ShowDialog();
            txtPartyName.Focus();
            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Runs when the checkbox itself is resized. It uses a 20-pixel margin, while
        /// frmSalesOrder_Resize uses 10.
        /// </summary>
        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseId = -1;
                // A null cell becomes "" and Convert.ToInt64("") throws FormatException, so a row
                // with no product ends the handler in the catch.
                long ProductID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductID"].Value);
                // Despite its name, this holds the current row's Qty value as a whole number, and
                // it is passed as the report's third argument.
                long QtyColumnIndex = Convert.ToInt64(ZenbeVia.General.Val("" + dgvInventory.CurrentRow.Cells["Qty"].Value));
                // WarehouseId stays -1 unless warehouses are maintained, in which case the
                // selected warehouse is used.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseId = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                if (ProductID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseId, QtyColumnIndex).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {

                // A null selection becomes "" and throws, and the catch prevents the report from
                // opening. Ids of 0 or less are also skipped.
                long LedgerId = Convert.ToInt64("" + cbParty.SelectedValue);
                if (LedgerId > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(LedgerId).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region Updown Grid Scrol
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at the top row, index 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {

            // Scrolls down one row only while the top visible row is before FirstFreeRow. With
            // FirstFreeRow 5 and the top row at 5, nothing moves.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        #endregion
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the grid that dgvInventory_RowLeave stored. Totals are then recomputed
            // because the load changes values without running CalculateTotal.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps the grid and header values but clears edit mode and sets the master id to
                // 0, so the next save creates a new record under a fresh voucher number. Delete,
                // edit and print are disabled because no saved record exists yet, and save is
                // enabled only with the add right.
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Returns the 100 pixels that the Shift+F1 show path took from the grid.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtMobileNo.Focus();
        }

        /// <summary>
        /// On Enter, save runs if IsSaveClicked is set; otherwise focus moves to the party. Enter
        /// also chains party name to address, address to mobile, and mobile to the grid.
        /// </summary>
        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (IsSaveClicked == true)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    cbParty.Focus();
                }
            }
        }

        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtAddress.Focus();
        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }
            // The summary panel is pinned 40 pixels above the form bottom, and the grid fills the
            // gap below the masters panel. With form height 700 and summary height 120, Top
            // becomes 540; with the masters panel bottom at 150, the grid height becomes 540 - 150
            // - 30 = 360.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom - 30);
        }

        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the Flavor cell constructs frmSelectFlavor with the grid by ref,
                    // the row's product id and its current flavor text. An empty product id string
                    // throws, and the catch ends the handler.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Flavor")
                    {
                        string Flavor = dgvInventory.CurrentRow.Cells["Flavor"].FormattedValue.ToString();
                        new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue), Flavor);

                    }
                    // Enter in the Gross cell hands the entered gross amount to
                    // ChangeGrossToUnitRate.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Gross")
                    {
                        ChangeGrossToUnitRate();

                    }

                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The flavor grid is replaced only when the product has at least one flavor row. Otherwise
        /// the previous list stays in dgvpFlavor, and a failed load is swallowed.
        /// </summary>
        private void LoadFlavors(long Productid)
        {
            try
            {
                DataSet dsFlavors = new DataSet();
                dsFlavors = new Products().LoadFlavors(Productid);
                if (dsFlavors.Tables[0].Rows.Count > 0)
                {
                    dgvpFlavor.ClearGridView();
                    dgvpFlavor.DataSource = dsFlavors.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Copies the picked flavor name into the current item row's Flavor cell and hides the
        /// flavor panel. With no current row in either grid, this throws and nothing changes.
        /// </summary>
        private void btnFlvrSelect_Click(object sender, EventArgs e)
        {
            try
            {
                string FLvr = dgvpFlavor.CurrentRow.Cells["FlavorName"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Flavor"].Value = FLvr;
                pnlFlavor.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Scans rows up to FirstFreeRow and stops at the first row whose ProductCode is blank. A
        /// row matches on an exact case-sensitive barcode, a case-insensitive product code, or a
        /// case-insensitive title substring. Because Contains("") is true, empty search text
        /// matches the first filled row. Each match asks for confirmation; answering No continues
        /// to the next match, and Yes selects that row's ProdTitle cell. The prompt shows row
        /// numbers counted from 1. A null Barcode or ProductCode value throws, and the catch ends
        /// the scan.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    long Rows = dgvInventory.FirstFreeRow;


                    for (int i = 0; i < Rows; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "") break;

                        if (dgvInventory.Rows[i].Cells["Barcode"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells["ProductCode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()
    || dgvInventory.Rows[i].Cells["ProdTitle"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            if (ZenbeVia.General.ShowMessageBox("\nLocate Product in the Row Number " + (i + 1).ToString() + "?", "Confirm!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["ProdTitle"].Index];
                                dgvInventory.CurrentCell = cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }

                        }

                    }


                }
                catch (Exception ex)
                {
                }

            }
        }

        private void tspSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch tracks whether the search panel is open. Each click flips it, either
                // showing and focusing the search box or hiding the panel and clearing the text.
                if (ItemSearch == false)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgvInventory.Focus();
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
