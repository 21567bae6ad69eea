/*
 * Drives keyboard editing of the inventory grid on the purchase order transit form, with txtData
 * acting as the typing box for the current grid cell. The grid's text editors get an extra
 * KeyPress handler, while txtData's KeyDown handler turns arrow keys into grid navigation and
 * turns Escape, Ctrl+F, Space and Enter into column-specific actions chosen by the current
 * column's name. Enter commits the typed text after lookups such as employee, barcode, product
 * batch, stock and rate checks. The rows carry shared state in hidden cells such as ProdBatchID,
 * UnitID, ProdUnitID, CurrentStock and the cost columns. Both handlers swallow every exception, so
 * a failure simply ends the keystroke's handling.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaxProEInvoice.API;
using System.Timers;
using TaxProEWB.API;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {


        #region === Inventory - Events ===
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Only a TextBox editing control gets txtGridview_KeyPress attached. Any other control
        /// makes the cast throw, and the empty catch skips it, so combo or check cells keep their
        /// default key handling.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        
        /// <summary>
        /// Dispatches one key press in the txtData overlay. Only the branch for the pressed key
        /// runs. Inside the Enter, Space and Ctrl+F branches, the current column's Name picks the
        /// action, and a column without a case does nothing.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Right leaves the cell only when the caret is past the last character. For
                // example, with text "123" and SelectionStart 3, focus moves on. With
                // SelectionStart 1 the key moves the caret inside the text as usual.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Mirrors the Right rule: Left leaves the cell only when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While the
                    // panel is showing, Down moves focus into the product list, dgvProduct,
                    // instead.
                    if (!pnlProductBatches.Visible)
                        dgvInventory.FocusToLowerColumn();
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
                    // Escape only hides the batch panel. It does not restore dgvProduct, which the
                    // Enter handling for ProductCode may have hidden.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F && e.Control)
                {
                    // Ctrl+F only works in the ProductCode column. There it puts a fixed ProductID
                    // of "1" and the text "Free Product" into the row, moves on, and recalculates
                    // the row amount so totals reflect the change.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductCode":

                            dgvInventory.CurrentRow.Cells["ProductID"].Value = "1";
                            dgvInventory.CurrentRow.Cells["ProductCode"].Value = "Free Product";
                            txtData.Text = "1";

                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount();
                            break;

                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Unit":
                            // Space in the Unit column switches the row to the next unit of the
                            // batch. cbProductUnits is first loaded with the row's batch and
                            // current unit so that NextUnitID is computed from them. If either
                            // cell is null, ToString throws, the catch ends the handler, and the
                            // row is left as it was.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString());

                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdUnitID"].Value.ToString());
                            int _NextUnitID;

                            _NextUnitID = cbProductUnits.NextUnitID;

                            // The next unit is compared with the UnitID cell, not with ProdUnitID.
                            // When they already match, the row's unit, rate and ProdUnitID are
                            // left untouched.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != _NextUnitID)
                            {
                                cbProductUnits.UnitID = _NextUnitID;
                                dgvInventory.CurrentRow.Cells["ProdUnitID"].Value = _NextUnitID;
                                dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                // The rate is chosen by later sources overriding earlier ones. It
                                // starts from the unit's standard sales price, then the
                                // price-category price replaces it if that price is non-zero. The
                                // party's last rate wins if the setting is on and that rate is
                                // positive. For example, standard 50, category 0 and last rate 48
                                // give 48.
                                dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double _productPriceCateg = 0;
                                _productPriceCateg = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value),
                                    Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdUnitID"].Value));

                                if (_productPriceCateg != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = _productPriceCateg;
                                }

                                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                                {
                                    double _CustLastRate = 0;
                                    _CustLastRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit"].Value.ToString());
                                    if (ZenbeVia.General.Val(_CustLastRate) > 0) dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = _CustLastRate;
                                }
                            }

                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Salesman":
                            {
                                // The typed text is stored in the Salesman cell before the lookup,
                                // whether or not an employee matches.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    DataSet ds = new DataSet();
                                    Employees objEmp = new Employees();
                                    objEmp.EmployeeCode = txtData.Text;
                                    // A matching employee code stores the employee ID in the
                                    // EmployeeCode cell and the name in the Salesman cell's Tag.
                                    // With no match, the Tag falls back to the form-level salesman
                                    // combo's selected value.
                                    ds = objEmp.getEmployeeDetailsByEmpCode();
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["EmployeeCode"].Value = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                                        dgvInventory.CurrentRow.Cells["Salesman"].Tag = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                                    }
                                    else
                                        dgvInventory.CurrentRow.Cells["Salesman"].Tag = cbSalesMan.SelectedValue;
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                // This runs after both branches and moves to the first writable
                                // column of the next row. That replaces the FocusToNextColumn done
                                // for an empty entry.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];

                            }
                            break;


                        // A non-empty barcode loads product details with the argument true. An
                        // empty one just advances. Unlike BarCode1, it also suppresses the key
                        // press so the Enter character is not typed into the box.
                        case "Barcode":
                            {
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
                                e.SuppressKeyPress = true;
                            }
                            break;
                        // Same flow as Barcode, but it passes false to
                        // LoadProductDetailsByAutoBarcode and does not set SuppressKeyPress.
                        case "BarCode1":
                            {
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
                            }
                            break;

                        case "ProductCode":
                            {
                                // When the popup setting is on and text was typed, the popup
                                // search takes over. The inline product list is used only when the
                                // popup is off or the text is blank.
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("ProductCode");
                                }
                                else if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        Int64 _productID = 0;
                                        string _productCode;

                                        int row = 0;
                                        // Uses the highlighted product row, or row 0 when the list
                                        // has no current row, so Enter picks the first match by
                                        // default.
                                        if (dgvProduct.CurrentRow == null)
                                            row = 0;
                                        else
                                            row = dgvProduct.CurrentRow.Index;


                                        _productCode = dgvProduct.Rows[row].Cells["ProductCode0"].Value.ToString();
                                        txtData.Text = _productCode;
                                        dgvInventory.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[row].Cells["Product"].Value;
                                        dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProduct.Rows[row].Cells["Barcode"].Value;
                                        // The numeric product ID is only used to load the batch
                                        // grid. The row's ProductID cell receives the product code
                                        // string.
                                        _productID = Convert.ToInt64(dgvProduct.Rows[row].Cells["ProductID"].Value);
                                        LoadProductBatchGrid(_productID);
                                        dgvInventory.CurrentRow.Cells["ProductID"].Value = _productCode;

                                        // The batch panel opens only when the product has at least
                                        // one batch row. Focus then moves into dgvProductBatches
                                        // and the product list is hidden, so the next choice is
                                        // made there.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = _productCode;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }

                                        // SuppressKeyPress is set only when a product was picked.
                                        // Handled is set whenever the product list is visible,
                                        // even when it is empty.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                }
                            }
                            break;
                        case "Quantity":
                            {
                                // In "ON" mode, a shortfall against CurrentStock blocks the entry.
                                // Only the change in quantity is checked: the new quantity minus
                                // the old one kept in the cell's Tag, times the unit factor. For
                                // example, new 5, old 2 and factor 12 give 36 base units. Against
                                // a stock of 30 this reports "Short by 6" and returns without
                                // updating the cell.
                                if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "ON")
                                {
                                    double _Qty = ZenbeVia.General.Val(txtData.Text);
                                    double _oldQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                    _Qty = _Qty - _oldQty;
                                    double _unitCount = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString()),
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    _Qty = _Qty * _unitCount;
                                    if (_Qty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CurrentStock"].FormattedValue))
                                    {
                                        General.ShowMessageBox("Stock is less than " + dgvInventory.CurrentRow.Cells["BatchCode"].FormattedValue.ToString()
                                            + ". Short by " + (_Qty - General.Val(dgvInventory.CurrentRow.Cells["CurrentStock"].FormattedValue)).ToString(General.GetNumericFormat()), Application.ProductName);
                                        return;
                                    }
                                }
                                else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "ON_STOCK")
                                {
                                    double _Qty = ZenbeVia.General.Val(txtData.Text);
                                    double _oldQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                    _Qty = _Qty - _oldQty;
                                    double _unitCount = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString()),
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    _Qty = _Qty * _unitCount;
                                    if (_Qty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OverallStock"].FormattedValue))
                                    {
                                        General.ShowMessageBox("Stock is less than " + dgvInventory.CurrentRow.Cells["BatchCode"].FormattedValue.ToString()
                                            + ". Short by " + (_Qty - General.Val(dgvInventory.CurrentRow.Cells["OverallStock"].FormattedValue)).ToString(General.GetNumericFormat()), Application.ProductName);
                                    }
                                }
                                // The quantity is stored using the currency format, while
                                // PurchaseRate below uses the numeric format.
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;

                            }
                            break;
                        case "PurchaseRate":

                            // ShowRateWarnings holds a single mode, so at most one of these four
                            // checks applies. Each check runs only when its reference value is
                            // positive, and compares the typed rate with that value times the unit
                            // factor. For example, CostGrade 10 and factor 12 give a floor of 120,
                            // so typing 100 asks for confirmation.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "ON-CG" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CostGrade"].Value) > 0)
                            {
                                double _factor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CostGrade"].Value) * _factor)
                                    if (ZenbeVia.General.ShowMessageBox("Rate is less than cost grade value. Continue?", Application.ProductName, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        // Answering No keeps txtData visible and selected and
                                        // returns before the cell is written, so the user can
                                        // correct the rate.
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "ON-FC" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["FifoCost"].Value) > 0)
                            {
                                double _factor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["FifoCost"].Value) * _factor)
                                    if (ZenbeVia.General.ShowMessageBox("Rate is less than FIFO cost value. Continue?", Application.ProductName, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // The fixed-cost and MRP checks offer no choice. They show an OK
                            // message and always reject a rate below the floor.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "ON-CP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["FixedCost"].Value) > 0)
                            {
                                double _factor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["FixedCost"].Value) * _factor)
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate is less than fixed cost value", Application.ProductName, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "ON-MRP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0)
                            {
                                double _factor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProdBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) * _factor)
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate is less than MRP.", Application.ProductName, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // This is reached only when no warning rejected the rate. The rate is
                            // stored formatted, focus advances, and the Enter key is suppressed.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "ExpiryDate":
                            // Enter on ExpiryDate jumps to the column returned by
                            // GetNextVisibleColumn when it finds one. When it returns -1, focus
                            // goes to the first writable column of the first free row, which
                            // starts a new line.
                            int _column = dgvInventory.GetNextVisibleColumn("BillSeriesList", dgvInventory.CurrentCell.ColumnIndex);
                            if (_column != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[_column, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

                            }


                            break;
                        // Enter on any other column does nothing here.
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


    }
}
