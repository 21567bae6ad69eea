/*
 * Keyboard and click handlers for the sales return form, centred on the inventory grid
 * dgvInventory and the txtData editor that the handlers move between its cells. Keys typed in
 * txtData either navigate the grid or act on the current column: Enter commits a barcode, code or
 * product choice, and Space cycles the unit of a quantity. The form-level key handler adds
 * shortcuts for focus, saving, panels and dialogs. pnlvisiblecnt is shared by btnMore_Click,
 * lblpnlClose_Click, txtSalesmanInc_KeyDown and Escape to track whether pnlMore is open.
 * SaveBillwiseDetails records bill adjustments for the party and returns 0 or 1 for success.
 */
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;
using CydaVo.Masters;
using JalroNia.General;
using JalroNia.Inventory.Reports;
using static ZenbeVia.Windows.Forms.Form;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Routes each key pressed in txtData by key and by the name of the grid's current column.
        /// Any exception is swallowed by the outer catch, which leaves the key unhandled and the
        /// grid unchanged from that point.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right only leaves the cell when the caret is already at the end of the text,
                    // so inside the text it still moves the caret one character.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left, by the same rule, only moves to the previous column when the caret is
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While pnlProductBatches is showing, Down moves focus into the product list
                    // instead of the cell below.
                    if (!pnlProductBatches.Visible)
                    { dgvInventory.FocusToLowerColumn(); }
                    else { dgvProduct.Focus(); }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search only on the CODE and BARCODE columns,
                        // passing txtData and the column name to the dialog; any failure here is
                        // caught by the inner catch so the outer handler is not reached.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "CODE" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BARCODE")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    int intNextUnitID;

                    // Space only acts on the QTY column, where it switches the row to the
                    // product's next unit and reprices it.
                    string strColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColumnName)
                    {
                        case "QTY":
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString());
                            // If NextUnitID equals the row's current UNITID the row is left as it
                            // is, so a product with a single unit does not change.
                            intNextUnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString()) != intNextUnitID)
                            {
                                cbProductUnits.UnitID = intNextUnitID;
                                dgvInventory.CurrentRow.Cells["UNITID"].Value = intNextUnitID;
                                dgvInventory.CurrentRow.Cells["UNIT"].Value = cbProductUnits.UnitName;
                                // Rate takes the standard unit purchase price, while RATE2 and
                                // SPRICE take the standard unit sales price as a default that the
                                // lookups below may override.
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["RATE2"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["SPRICE"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double SalesPrice = 0;
                                // The sales price is looked up for this product, the selected
                                // price category and the new unit; a result of 0 means the
                                // category has no price set.
                                SalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value));
                                double dblSalesDiscount = 0;
                                if (SalesPrice != 0)
                                {
                                    // A category price replaces both SPRICE and RATE2, and the
                                    // category discount is loaded into
                                    // DISCPER_SalesPriceCategorySales.
                                    dgvInventory.CurrentRow.Cells["SPRICE"].Value = SalesPrice;
                                    dgvInventory.CurrentRow.Cells["RATE2"].Value = SalesPrice;
                                    dblSalesDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value));
                                    dgvInventory.CurrentRow.Cells["DISCPER_SalesPriceCategorySales"].Value = dblSalesDiscount;
                                }
                                else
                                {
                                    // PRODUCT SALES PRICE NOT SET IN CATEGORY
                                    double dblFixedUnitPrice = 0;
                                    // Without a category price, the product's own price for this
                                    // unit is used only when it is above 0; otherwise the standard
                                    // unit sales price set above stays.
                                    dblFixedUnitPrice = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value));
                                    if (dblFixedUnitPrice > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SPRICE"].Value = dblFixedUnitPrice;
                                        dgvInventory.CurrentRow.Cells["RATE2"].Value = dblFixedUnitPrice;
                                    }
                                }
                                // When there is no category price, the category discount is still
                                // looked up and written, so the discount column is refreshed in
                                // both branches.
                                if (SalesPrice == 0)
                                {
                                    dblSalesDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value));
                                    dgvInventory.CurrentRow.Cells["DISCPER_SalesPriceCategorySales"].Value = dblSalesDiscount;
                                }
                                double dl_TaxPer = 0;
                                double dl_Rate = 0;
                                // Prefixing "0" lets an empty TAX cell convert to 0; a value "18"
                                // becomes "018", which is 18.
                                dl_TaxPer = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["TAX"].Value.ToString());
                                if (dl_TaxPer > 0 && chkShowRateBeforeTax.Checked)
                                {
                                    // With rates shown before tax, SPRICE is RATE2 with the tax
                                    // taken out. Example: RATE2 118 and TAX 18 give 118 / 1.18 =
                                    // 100, shown as "100.00".
                                    dl_Rate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["RATE2"].Value.ToString()) / (1 + dl_TaxPer / 100);
                                    dgvInventory.CurrentRow.Cells["SPRICE"].Value = dl_Rate.ToString("F2");
                                }
                                // CalculateRowAmount runs last, after unit, prices, discount and
                                // SPRICE have all been set.
                                CalculateRowAmount();
                            }
                            break;

                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string strColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColumnName)
                    {
                        case "BARCODE":
                            // On BARCODE the typed text is stored in the cell first; a non-empty
                            // value loads the product by barcode (argument true), and an empty one
                            // just moves to the next column.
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
                        case "CODE":
                            // On CODE the same steps run, but LoadProductDetailsByAutoBarcode is
                            // called with false.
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
                        case "PARTICULARS":
                            // With the popup search setting on and non-blank text, Enter opens the
                            // product popup and nothing else happens in this branch.
                            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("Product"); break;
                            }
                            else if (dgvProduct.Visible)
                            {

                                // Enter on PARTICULARS only acts when the product list is visible
                                // and has rows; otherwise it leaves this case without moving to
                                // another cell.
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long lngProductBatchID = 0;
                                    string strName;
                                    int intProductListRowID = 0;

                                    // With no current row in the product list, the first row
                                    // (index 0) is taken.
                                    if (dgvProduct.CurrentRow == null)
                                    { intProductListRowID = 0; }
                                    else { intProductListRowID = dgvProduct.CurrentRow.Index; }

                                    strName = dgvProduct.Rows[intProductListRowID].Cells["Product"].Value.ToString();
                                    txtData.Text = strName;
                                    dgvInventory.CurrentRow.Cells["PARTICULARS"].Value = dgvProduct.Rows[intProductListRowID].Cells["Product"].Value;
                                    dgvInventory.CurrentRow.Cells["PRODUCTBATCHID"].Value = dgvProduct.Rows[intProductListRowID].Cells["PRODUCTBATCHID"].Value;

                                    lngProductBatchID = Convert.ToInt64(dgvProduct.Rows[intProductListRowID].Cells["PRODUCTBATCHID"].Value);

                                    // The row's name and PRODUCTBATCHID are written before the
                                    // batch grid is loaded; PARTICULARS is set to the chosen name
                                    // again after LoadProductBatchGrid, so the cell holds that
                                    // name when the handler returns.
                                    LoadProductBatchGrid(lngProductBatchID);
                                    dgvInventory.CurrentRow.Cells["PARTICULARS"].Value = strName;


                                    // When the product has batches, the batch panel replaces the
                                    // product list and takes focus so a batch can be picked next.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }

                                    // SuppressKeyPress keeps this Enter from also reaching the
                                    // newly focused batch grid.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                                break;
                            }
                            else break;
                        default:
                            // In other columns Enter asks GetNextVisibleColumn, with the name
                            // CGSTPER_GSTRegisteredSales and the current column index, for a
                            // target column; -1 means there is none.
                            int dt = dgvInventory.GetNextVisibleColumn("CGSTPER_GSTRegisteredSales", dgvInventory.CurrentCell.ColumnIndex);
                            if (dt != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[dt, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // With no next column, the cursor jumps to the first visible
                                // writable column of the row below.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception) { }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is cast to a TextBox so that txtGridview_KeyPress filters
                // its typed characters; if the control is not a TextBox the cast fails and the
                // catch skips it.
                System.Windows.Forms.TextBox temp = (System.Windows.Forms.TextBox)e.Control;
                temp.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception) { }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed quantity, price, tax, discount and extra columns pass keystrokes
                // through General.IsNumeric; other columns accept any character.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "QTY":
                    case "RATE2":
                    case "SPRICE":
                    case "TAX":
                    case "DISCPER":
                    case "DISCPER_SalesPriceCategorySales":
                    case "DISCOUNT":
                    case "EXTRA":
                    case "CESSPER_GSTRegisteredSales":
                    case "IGSTPER_GSTRegisteredSales":
                    case "SGSTPER_GSTRegisteredSales":
                        General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception) { }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Form-level shortcuts act on key release: Alt+F, Alt+G, Alt+A and Alt+M only move
                // focus, and F5 saves only while btnSave is enabled.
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
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // Shift+F1 acts only while chkShowProductInfoPopus is checked; it
                            // toggles pnlProductInfo and changes the grid height by 100 the other
                            // way, so hiding the panel adds 100 to the grid and showing it takes
                            // 100 off.
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible == true)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    this.dgvInventory.Height = this.dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    this.dgvInventory.Height = this.dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight("itemInvetoryInfo"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value) > 0)
                                {
                                    long productid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PARTICULARSID"].Value);
                                    frmProductInfo frm = new JalroNia.Inventory.Transactions.frmProductInfo(productid);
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
                                // Ctrl+D needs a voucher number; text that does not convert to a
                                // number throws, which the inner catch swallows.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties objfrmDocumentProperties = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    objfrmDocumentProperties.ShowDialog();
                                }
                            }
                            catch (Exception) { }
                        }

                        break;
                    case Keys.Escape:
                        // Escape closes pnlSettings and pnlMore, and resets pnlvisiblecnt so the
                        // next btnMore click opens pnlMore again.
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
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
            catch (Exception) { }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // When isEdit is false and the grand total is above 0, leaving a grid row saves the
            // grid's contents through SaveTransactionTemporary under this form's VOUCHERTYPE and
            // FORMTYPE.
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
                // With no current row, reading Index throws and the catch leaves the grid
                // unchanged.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception) { }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel is toggled on each click, and its Top is set to 50 whether it is
            // being shown or hidden.
            pnlSettings.Visible = !pnlSettings.Visible;
            this.pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Any scroll of the grid hides txtData.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every change to the text, including while it is being
            // typed.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["BARCODE"].DisplayIndex = dgvInventory.Columns["CODE"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["BARCODE"].DisplayIndex = dgvInventory.Columns["CODE"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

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
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the employee box saves when IsSaveClicked is set; otherwise focus moves
                // on to the next control.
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

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "RATE2":
                case "QTY":
                    // For RATE2 and QTY, a formatted value of 0 sets the grid's CustomeErrorText;
                    // a non-zero value does not reset it here.
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Amount cannot be 0";
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by reference and is limited to the Customer party
            // category with account type Group.
            frmLedgerList objfrmLedgerList = new frmLedgerList(ref cbParty);
            objfrmLedgerList.PartyCategory = "Customer";
            objfrmLedgerList.AccType = "Group";
            objfrmLedgerList.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            // Only while chkResizeGrid is checked, the summary panel, grid and masters panel all
            // take the form width less 20; for example, a form 1000 wide gives each 980.
            if (chkResizeGrid.Checked)
            {
                this.pnlAmountSummary.Width = this.dgvInventory.Width = this.pnlMasters.Width =this.Width - 20;
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 when pnlMore is closed and 1 when it is open, so each click
            // toggles the panel.
            if (pnlvisiblecnt == 0)
            {
                // txtData is hidden before pnlMore is raised in front, and txtDespatchNo is
                // selected for input.
                txtData.Visible = false;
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
            // KeyData must equal Return exactly, so Enter held with a modifier key does not close
            // the panel.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        //******************************Saving Billwise Details for party ledger and cashpaid******************
        private long SaveBillwiseDetails()
        {
            // Billwise records are written only when the selected party's ledger is billwise
            // applicable; otherwise the method returns 1 and writes nothing.
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster o_acc_master = new AccTransactionMaster();
                // A cash paid amount above 0 is saved against the party and cash paid transaction
                // detail IDs before the adjustment rows are checked.
                if (General.Val(txtCashPaid.Text) > 0) o_acc_master.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashPaidTransDetailID, General.Val(txtCashPaid.Text));
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        // NetAmount of all adjustment rows is summed and compared with the grand
                        // total. Example: rows of 300 and 250 give 550, so a grand total of 500
                        // adds a message to Msg and returns 0, while 600 goes on to save every
                        // row.
                        double total = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            total += General.Val(DsBillWiseTrans.Tables[0].Rows[i]["NetAmount"].ToString());
                        }
                        if (General.Val(lblGrandTotal.Text) < total)
                        {
                            Msg += "Total amount cannot be less than bill adjustment total\n";
                            return 0;
                        }
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Each row is saved against PartyAccTransDetailID with its BillID and
                            // its Amount column.
                            o_acc_master.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }
            // 1 is returned when there is nothing to check or every row has been saved.
            return 1;
        }
    }
}
