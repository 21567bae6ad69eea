/*
 * Drives the keyboard and mouse handling around an inventory entry grid. A floating text box,
 * txtData, sits over the current grid cell. Its KeyDown handler turns arrow keys into cell moves,
 * Enter into product lookup by code, ID or name, and Space on the Qty column into stepping to the
 * next unit. Form-level key shortcuts move focus to header fields or call btnSave_Click. The More
 * panel toggles through the shared pnlvisiblecnt flag, which every closing path resets to 0. Edits
 * feed CalculateRowAmount and CalculateTotal. Bill-wise rows chosen in frmBillwise are kept in
 * DsBillWiseTrans, and SaveBillwiseDetails later writes them one by one.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System.Management;
using DevExpress.XtraEditors;
using CydaVo.Transactions;
using CydaVo.Masters;
using System.Web;
using TaxProEInvoice.API;
using TaxProEWB.API;
using Newtonsoft.Json;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports.GridviewReports;
using System.Transactions;
using ClosedXML.Excel;
using JalroNia.Accounts.Masters;
using System.Security.Cryptography;
using System.Security.Policy;
using System.IO.Compression;
using JalroNia.Inventory.Reports.DevExpressReports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Runs on each key pressed in the overlay text box and picks an action by key code. Right
        /// and Left set e.Handled, so the text box does not move the caret as well when the focus
        /// jumps to another cell.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is past the last character. With
                    // text "123", a caret at 3 moves to the next column, while a caret at 1 just
                    // moves the caret.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }

                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left leaves the cell only from caret position 0, so the user can still move
                    // within the typed text.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is showing, Down moves focus to the product list
                    // instead of the row below.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();

                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape hides the batch panel, and the grid keeps whatever values were
                    // already copied into the row.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        // The item search opens only on the ProductID or ProductCode columns. It
                        // receives txtData and the column name, and focus returns to txtData once
                        // the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductID" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }

                    }
                    catch (Exception ex)
                    {

                    }

                }
                else if (e.KeyCode == Keys.Space)
                {
                    string chgrid = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (chgrid)
                    {
                        // Space on Qty steps the row to the unit given by
                        // cbProductUnits.NextUnitID. It sets ProductBatchID and UnitID on the
                        // combo before reading NextUnitID. If the next unit equals the current
                        // one, the row is left untouched and no recalculation runs.
                        case "Qty":
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int nextUnitID = cbProductUnits.NextUnitID;
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                                {
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                    // The standard-unit price is written first as a fallback, and
                                    // a nonzero price-category price overwrites it below.
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    double salesPrice = 0;
                                    // The lookup reads the UnitID cell that was just replaced, so
                                    // the price and discount come from the new unit and the
                                    // selected price category. If it returns 0, the standard price
                                    // stays and DiscountPerc is left as it was.
                                    salesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (salesPrice != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = salesPrice;
                                        //Add discount % field
                                        double discountPercentage = 0;
                                        discountPercentage = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        dgvInventory.CurrentRow.Cells["DiscountPerc"].Value = discountPercentage;
                                    }

                                    // Recalculates the row amount only after a real unit change,
                                    // because price, discount or unit may now differ.
                                    CalculateRowAmount();
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {

                    // Enter chooses its action by the name of the grid column that has focus.
                    string chgrid = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (chgrid)
                    {
                        case "ProductCode":
                            {
                                // The typed text is stored in the cell before
                                // LoadProductDetailsByAutoBarcode runs, so the loader sees it in
                                // the row. The argument is true for a code lookup and false for an
                                // ID lookup. An empty box just moves to the next column.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();

                                }
                                e.Handled = true;
                                break;
                            }
                        case "ProductID":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();

                            }
                            e.Handled = true;
                            break;
                        // Takes the selected product-list row, or row 0 when no row is current,
                        // and copies its name and ID into the inventory row. It then loads that
                        // product's batches and writes the name again, so the cell ends with the
                        // chosen name after LoadProductBatchGrid. If any batches exist, the batch
                        // grid takes focus and the product list hides. SuppressKeyPress keeps
                        // Enter from reaching the text box.
                        case "ProductName": { if (dgvProduct.Visible == true) { if (dgvProduct.Rows.Count > 0) { long prodID = 0; string tmpStr; int rowidx = 0; if (dgvProduct.CurrentRow == null) { rowidx = 0; } else { rowidx = dgvProduct.CurrentRow.Index; } tmpStr = dgvProduct.Rows[rowidx].Cells["ProductName"].Value.ToString(); txtData.Text = tmpStr; dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[rowidx].Cells["ProductName"].Value; dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[rowidx].Cells["ProductID"].Value; prodID = System.Convert.ToInt64(dgvProduct.Rows[rowidx].Cells["ProductID"].Value); LoadProductBatchGrid(prodID); dgvInventory.CurrentRow.Cells["ProductName"].Value = tmpStr; if (dgvProductBatches.Rows.Count > 0) { pnlProductBatches.Visible = true; dgvProductBatches.Visible = true; dgvProductBatches.Focus(); dgvProduct.Visible = false; } e.SuppressKeyPress = true; } e.Handled = true; } break; }
                        case "Qty":
                            {
                                // From Qty, goes to the next visible column on the same row. When
                                // GetNextVisibleColumn returns -1, it goes to the first visible
                                // writable column of the next row.
                                int col = dgvInventory.GetNextVisibleColumn("ProductCode", dgvInventory.CurrentCell.ColumnIndex);
                                if (col != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[col, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }


                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Hooks a numeric filter onto the grid's editing control. A control that is not a TextBox
        /// fails the cast, and the exception is caught, so no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox)e.Control;
                textBox.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only the numeric columns listed here pass characters through General.IsNumeric. Every
        /// other column accepts any character.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string chgrid = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (chgrid)
                {
                    case "Qty":
                    case "FreeQty":
                    case "SalesPrice":
                    case "MfgDate":
                    case "ExpiryDate":
                    case "FlatDiscount":
                    case "DiscountPerc":
                    case "IGSTRate":
                    case "IGSTAmount":
                    case "CGSTRate":
                    case "CGSTAmount":
                    case "SGSTRate":
                    case "SGSTAmount":
                        General.IsNumeric(sender, e);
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
                // Both the switch value and the cases are cast to int, so the key code alone is
                // matched and modifiers are tested separately through e.Alt and e.Control.
                switch ((int)e.KeyCode)
                {
                    case (int)Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case (int)Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case (int)Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case (int)Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case (int)Keys.F5:
                        if (btnSave.Enabled)
                            this.btnSave_Click(null, null);
                        break;

                    case (int)Keys.I:
                        if (e.Control)
                        {
                            // Product info needs the show right for "FST" and a row whose
                            // ProductBatchID is above 0. This skips empty rows, whose batch ID
                            // converts to 0.
                            if (UserRights.HasShowRight("FST"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
                                {
                                    // Although the variable is named productId, it holds the row's
                                    // ProductBatchID.
                                    long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                                    frmProductInfo prd = new frmProductInfo(productId);
                                    prd.ShowDialog();
                                }
                            }

                        }

                        break;
                    case (int)Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // Resets the toggle flag so the next btnMore click opens the panel
                            // again instead of closing it.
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
        /// When a row loses focus outside edit mode, the grid is stored as a temporary transaction,
        /// but only if the grand total is above 0. A total label of "0.00" stores nothing.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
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
                // Removes the grid's current row by index. With no current row, the resulting
                // exception is caught and nothing happens.
                this.DeleteRow(dgvInventory.CurrentRow.Index);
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
            // The settings panel is given a fixed size and position each time it opens.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides the overlay text box on scroll, so it is not left floating over a different
            // cell.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // The totals are recomputed on every change to the additional amount.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductID"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductID"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the address field moves focus to the grid.
        /// </summary>
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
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

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // The totals are recomputed on every change to the return amount.
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            // After a save has been requested, Enter on the employee field saves. Otherwise it
            // moves focus to the next control.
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


        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // On UnitName or Qty, a cell whose formatted value reads as 0 sets the grid's custom
            // error text. For example, Qty "0" sets "Error".
            string chgrid = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (chgrid)
            {
                case "UnitName":
                case "Qty":
                    {
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                        {
                            dgvInventory.CustomeErrorText = "Error";
                        }
                        break;
                    }
            }
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference and is limited to PARTY ledgers of the
            // DEBTORS account type.
            frmLedgerList frmLedger = new frmLedgerList(ref cbParty);
            frmLedger.PartyCategory = "PARTY";
            frmLedger.AccType = "DEBTORS";
            frmLedger.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
           
            if (chkResizeGrid.Checked)
            {
                // While resize is checked, the masters panel, summary panel and grid are all set
                // to the form width minus 20.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }   
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt holds 0 while the panel is closed and 1 while it is open. Opening
            // hides the overlay text box, brings the panel to the front and selects the despatch
            // number field.
            if (pnlvisiblecnt == 0)
            {
                this.txtData.Visible = false;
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
            // Enter in this field closes the More panel and resets the toggle flag.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

       

        /// <summary>
        /// Runs only when the selected party ledger is bill-wise. Each row in the first table of
        /// DsBillWiseTrans is saved against PartyAccTransDetailID with its bill reference and
        /// amount, so that ID must be set before this is called. A null or empty set saves nothing.
        /// </summary>
        private Int64 SaveBillwiseDetails()
        {
            CydaVo.Transactions.AccTransactionMaster objJournalMaster;
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
            {
                objJournalMaster = new CydaVo.Transactions.AccTransactionMaster();
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objJournalMaster.SaveBillwiseDetails(this.PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillreferenceID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BillWiseAmount"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }

        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long batchID = -1;
                // Prefixing "0" turns an empty cell into 0 and leaves a number unchanged. For
                // example, "" becomes "0" (0), and "15" becomes "015" (15).
                long productID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                long rowID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                // The warehouse value is passed as the second argument only when warehouses are
                // maintained. Otherwise that argument stays -1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                {
                    batchID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                if (productID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frmPSR = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productID, batchID, rowID);
                    frmPSR.ShowDialog();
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
                // The "0" prefix with ?. maps a null or empty party selection to 0, so no report
                // opens.
                long ledgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (ledgerID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport frmPSR = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(ledgerID);
                    frmPSR.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on cell edits only while the grid's auto summary is on.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void frmSalesReturns_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // Keeps the summary panel 40 px above the form's bottom and fits the grid between the
            // masters panel and it, less 30. For example, a height of 700 and a summary height of
            // 120 give a top of 540. With the masters panel's bottom at 150, the grid becomes 360
            // high.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height-40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void SetNewCashAccount()
        {
            // Skipped while isInvokingTrans is true, so loading a saved voucher keeps its own
            // party. A counter-wise cash ledger, when set and allowed, wins and locks the party
            // box. Otherwise the party becomes the warehouse's cash ledger.
            if (isInvokingTrans == false)
            {
                if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                {
                    cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                    cbParty.Enabled = false;
                }
                else
                    cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse resets the party to the matching cash ledger, unless a
            // transaction is being loaded.
            if (isInvokingTrans == false)
                this.SetNewCashAccount();
        }

        private void txtSalesInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the invoice number field loads the job card details.
                LoadJobCardDetails();
            }
        }

        private void txtSalesInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves edit mode first. A confirmation is asked only when the grand total is above
            // 0. Yes disposes the form, and No cancels the close. A zero total closes without
            // asking.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Unsaved transaction will be discarded..Are you sure want to close this window?", "BRITEREL ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void btnLoadDRn_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(this.FORMTYPE, true, 0);
            // If loading filled any grid rows, stock updating is turned off for this form.
            if(dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
        }

        private void btnBillwise_Click(object sender, EventArgs e)
        {
            // Collects the current bill-wise string and uses the voucher's account details to find
            // the debit invoice-amount line. Its AccTransMasterID goes to frmBillwise.
            string strBillwise = "";
            strBillwise = this.GetBillwiseString();
            DataSet DSLedger = new AccTransactionMaster().SelectAccTransactionDetailsForBillwise(this.InvTransMasterID);
            DataView dv = new DataView();
            dv = DSLedger.Tables[0].DefaultView;
            // The filter compares the flags with the string 'true'. At least one row must match,
            // because the first match is read directly.
            dv.RowFilter = "IsDebit = 'true' AND IsInvoiceAmount = 'true'";
            long AccTransMasterID = 0;
            AccTransMasterID = Convert.ToInt64(dv.ToTable().Rows[0]["AccTransMasterID"].ToString());
            JalroNia.Accounts.Transactions.frmBillwise frmBillwise = new JalroNia.Accounts.Transactions.frmBillwise(strBillwise, General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "DEBIT", cbParty.Text, AccTransMasterID);
            frmBillwise.ShowDialog();
            // Reloads the bill-wise rows after the dialog closes, so SaveBillwiseDetails writes
            // what was just entered for the old ledger.
            this.DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Frees the designer's components only on an explicit dispose, then lets the base
                // form release its own resources.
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
    }


}
