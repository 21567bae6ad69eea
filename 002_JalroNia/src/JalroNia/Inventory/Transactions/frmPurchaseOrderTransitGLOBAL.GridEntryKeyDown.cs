/*
 * Handles keyboard entry for the inventory grid of a purchase-order transit form. Keys typed into
 * the floating text editor txtData move focus between cells. Enter commits the typed value into
 * the current dgvInventory cell, and what happens next depends on the column name. Depending on
 * settings, it can also look up product, batch, rate, unit and employee data, show stock or rate
 * warnings, or open the product and batch pickers (dgvProduct, dgvProductBatches inside
 * pnlProductBatches). A second handler hooks a key-press handler onto the grid's own text editing
 * control each time editing starts.
 */
using static ZenbeVia.Settings;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    #region Namespace Imports

    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZenleTo;
    using ValraTo.Masters;
    using IxdeNex.Masters;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    #endregion Namespace Imports

    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Handles keys typed in the grid's text cell editor; what each key does depends on the
        /// column the current cell is in. Any exception in any branch is shown to the user in a
        /// message box, so a failed lookup or conversion does not pass unnoticed.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the cell only when the caret is already at the end or start
                // of the text, so arrow keys still move the caret inside the text first. Handled
                // is set only when focus actually moves.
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
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // When the batch panel is open, Down hands focus to the product list instead
                    // of moving down the inventory grid, so the user can arrow through the
                    // suggestions.
                    if (pnlProductBatches.Visible == false)
                        dgvInventory.FocusToLowerColumn();
                    else
                        dgvProduct.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; the text typed so far stays in txtData
                    // and is not committed.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F acts only in the Quantity column. It blanks the quantity and editor text,
                    // writes a fixed marker into the category cell, moves on, and then calls
                    // CalculateRowAmount so the row total reflects the cleared quantity.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":
                            dgvInventory.CurrentRow.Cells["Quantity"].Value = "";
                            dgvInventory.CurrentRow.Cells["Product_Categories_Name"].Value = "<<Multiple Categories>>";
                            txtData.Text = "";
                            dgvInventory.FocusToNextColumn();

                            CalculateRowAmount();
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the Unit_Name column steps the row to the product batch's next
                    // unit. If NextUnitID equals the current unit, nothing in the row changes.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Unit_Name":
                            // ProductBatchID and UnitID must both be set on cbProductUnits before
                            // NextUnitID is read, because the next unit is taken relative to that
                            // batch and unit.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product_Batch_ID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString());
                            int next_unit_id = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()) != next_unit_id)
                            {
                                cbProductUnits.UnitID = next_unit_id;
                                dgvInventory.CurrentRow.Cells["Unit_ID"].Value = next_unit_id;
                                dgvInventory.CurrentRow.Cells["Unit_Name"].Value = cbProductUnits.UnitName;
                                // The rate is resolved in layers, each overriding the last. The
                                // standard unit sales price comes first, then the price-category
                                // price if it is nonzero, then the party's last sales rate if
                                // LoadCustomerLastRate is on and that rate is above zero. For
                                // example, standard 50, category 0 and last rate 48 give 48.
                                dgvInventory.CurrentRow.Cells["Sales_Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                //Product Price Category wise Rates Reset                    
                                double product_unit_qty = 0;
                                // The price-category lookup uses the new Unit_ID just written to
                                // the row, so it must run after the cell update above.
                                product_unit_qty = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product_ID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value));
                                if (product_unit_qty != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Sales_Rate"].Value = product_unit_qty;
                                }
                                //Product Price Category wise Rates Reset End

                                if (InventorySettings.LoadCustomerLastRate == true)
                                {
                                    double dblLastSaleReturnRate = 0;
                                    // Product, party and unit are passed as strings here, unlike
                                    // the numeric arguments of the category lookup. A null
                                    // SelectedValue on cbParty throws, and the exception is shown
                                    // by the catch below.
                                    dblLastSaleReturnRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString());
                                    if (General.Val(dblLastSaleReturnRate) > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Sales_Rate"].Value = dblLastSaleReturnRate;
                                    }
                                }
                            }

                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter is dispatched by the current column's name. Each case decides on its
                    // own whether to commit txtData into the cell and where focus goes next.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Batch_No":
                            // Batch_No and Product_Code store the typed text first, then load the
                            // product through LoadProductDetailsByAutoBarcode; they differ only in
                            // the flag passed. Empty text just moves to the next column.
                            dgvInventory.CurrentCell.Value = (object)txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(true);
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            // SuppressKeyPress here stops the Enter from also reaching the
                            // KeyPress handlers, which the Product_Code case does not do.
                            e.SuppressKeyPress = true;
                            break;
                        case "Product_Code":
                            dgvInventory.CurrentCell.Value = (object)txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false);
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Product_Name":
                            // With the popup search setting on, a non-empty product name opens the
                            // search window and skips the inline product list entirely.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("Product_Name");
                                break;
                            }

                            if (dgvProduct.Visible == false)
                            {
                                // Without a visible product list, Enter returns without setting
                                // Handled, so the key is processed normally.
                                return;
                            }

                            if (dgvProduct.Rows.Count > 0)
                            {
                                long lngProductBatchID = 0;
                                string strProductName = "";
                                int currRow = 0;
                                // If no row is selected in the product list, the first row is
                                // taken. The Count check above guarantees that row exists.
                                if (dgvProduct.CurrentRow == null)
                                    currRow = 0;
                                else
                                    currRow = dgvProduct.CurrentRow.Index;



                                strProductName = dgvProduct.Rows[currRow].Cells["Product_Name"].Value.ToString();
                                txtData.Text = strProductName;
                                dgvInventory.CurrentRow.Cells["Product_Name"].Value = dgvProduct.Rows[currRow].Cells["Product_Name"].Value;
                                dgvInventory.CurrentRow.Cells["Brand_Name"].Value = dgvProduct.Rows[currRow].Cells["Brand_Name"].Value;

                                lngProductBatchID = Convert.ToInt64(dgvProduct.Rows[currRow].Cells["Product_Batch_ID"].Value);
                                LoadProductBatchGrid(lngProductBatchID);
                                // The product name is written again after LoadProductBatchGrid, so
                                // the cell holds the chosen name whatever that call did in
                                // between.
                                dgvInventory.CurrentRow.Cells["Product_Name"].Value = strProductName;

                                // The batch panel opens, takes focus and replaces the product list
                                // only when the chosen product has at least one batch row.
                                // Otherwise the inventory row keeps just the name and brand.
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    lblproductName.Visible = true;
                                    lblproductName.Text = strProductName;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                e.SuppressKeyPress = true;

                            }
                            e.Handled = true;
                            break;
                        case "Quantity":

                            // With ShowNegativeStockWarning "1" an insufficient stock blocks the
                            // entry: the quantity is not committed and focus stays put. With "2"
                            // the same warning is shown but the quantity is still saved.
                            if (InventorySettings.ShowNegativeStockWarning == "1")
                            {
                                double dblQty1 = General.Val(txtData.Text);
                                double dblQty2 = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                // The check uses only the extra quantity beyond the value kept in
                                // the cell's Tag, converted to base units. For example, typed 5,
                                // Tag 2 and conversion 12 give 36; against a dgvtxtCrQty of 30,
                                // the message reports 6 more needed.
                                dblQty1 = dblQty1 - dblQty2;
                                double dblConversion = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()));
                                dblQty1 = dblQty1 * dblConversion;

                                if (dblQty1 > General.Val(dgvInventory.CurrentRow.Cells["dgvtxtCrQty"].FormattedValue))
                                {
                                    General.ShowMessageBox("Stock balance goes -ve for the item " + dgvInventory.CurrentRow.Cells["dgvtxtCrQty"].FormattedValue + " and additional quantity required = " + (dblQty1 - General.Val(dgvInventory.CurrentRow.Cells["dgvtxtCrQty"].FormattedValue)).ToString(General.GetNumericFormat()));
                                    return;
                                }
                            }
                            else if (InventorySettings.ShowNegativeStockWarning == "2")
                            {
                                double dblQty1 = General.Val(txtData.Text);
                                double dblQty2 = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                dblQty1 = dblQty1 - dblQty2;
                                double dblConversion = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()));
                                dblQty1 = dblQty1 * dblConversion;
                                if (dblQty1 > General.Val(dgvInventory.CurrentRow.Cells["dgvtxtCrQty"].FormattedValue))
                                {
                                    General.ShowMessageBox("Stock balance goes -ve for the item " + dgvInventory.CurrentRow.Cells["dgvtxtCrQty"].FormattedValue + " and additional quantity required = " + (dblQty1 - General.Val(dgvInventory.CurrentRow.Cells["dgvtxtCrQty"].FormattedValue)).ToString(General.GetNumericFormat()));
                                }

                            }

                            // The quantity is stored formatted with the currency format, while
                            // Sales_Rate below uses the numeric format.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Sales_Rate":
                            // The four ShowRateWarnings modes compare the typed rate with
                            // libpartylastrate times the unit's quantity. For example, a last rate
                            // of 10 with a unit quantity of 12 gives a floor of 120, so typing 100
                            // warns. These checks run only when libpartylastrate is above zero.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) > 0)
                            {
                                double unitqty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) * unitqty)
                                    if (General.ShowMessageBox("The Rate provided is lesser than the previous purchase rate of the product, Do you still wish to proceed?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                                    {
                                        // Answering No keeps the editor visible and selected and
                                        // leaves the cell unchanged, so the user can type a new
                                        // rate.
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE_AVG_PURCHASE" && General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) > 0)
                            {
                                double unitqty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) * unitqty)
                                    if (General.ShowMessageBox("The Rate provided is lesser than the previous purchase rate of the product, Do you still wish to proceed?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // The "1" variants have no Yes option: a rate below the floor is
                            // always refused until a higher one is entered.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE1" && General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) > 0)
                            {
                                double unitqty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) * unitqty)
                                {
                                    General.ShowMessageBox("The Rate provided is lesser than the previous purchase rate of the product", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;

                                }
                            }

                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE_AVG_PURCHASE1" && General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) > 0)
                            {
                                double unitqty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit_ID"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["libpartylastrate"].Value) * unitqty)
                                {
                                    General.ShowMessageBox("The Rate provided is lesser than the previous purchase rate of the product", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;

                                }
                            }

                            // Reached only when no warning mode refused the rate. The value is
                            // parsed through General.Val before formatting, so the cell always
                            // holds a formatted number.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "Row_Discount_Percent":
                        case "MRP":
                            // From MRP or Row_Discount_Percent, Enter jumps to the next visible
                            // column found by GetNextVisibleColumn. If it returns -1, focus wraps
                            // to the first writable column of the first free row. txtData is not
                            // written into the cell in this branch.
                            int nextColumnIndex = dgvInventory.GetNextVisibleColumn("MRP_Incl_Tax_Charges", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextColumnIndex != -1)
                                dgvInventory.CurrentCell = dgvInventory[nextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            break;

                        case "Seller":
                            dgvInventory.CurrentCell.Value = (object)txtData.Text;
                            if (txtData.Text != "")
                            {
                                // The typed text is looked up as an employee code. A match fills
                                // Sold_By with the name and keeps the user ID in its Tag. With no
                                // match, the Tag falls back to the salesman combo's selection and
                                // the displayed name is left as it was.
                                DataSet dataSet = new DataSet();
                                Employees empType = new Employees();
                                empType.EmployeeCode = txtData.Text;
                                dataSet = empType.getEmployeeDetailsByEmpCode();
                                if (dataSet.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Sold_By"].Value = dataSet.Tables[0].Rows[0]["Employee_Name"].ToString();
                                    dgvInventory.CurrentRow.Cells["Sold_By"].Tag = dataSet.Tables[0].Rows[0]["FK_User_ID"].ToString();
                                }
                                else
                                    dgvInventory.CurrentRow.Cells["Sold_By"].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                                dgvInventory.FocusToNextColumn();

                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // Whatever the lookup found, focus then moves to the first writable
                            // column of the row below. This overrides the FocusToNextColumn call
                            // made for empty text.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    } // switch cell name end
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {

                // The grid's editing control is cast to a TextBox so txtGridview_KeyPress can
                // receive its key presses. For any other editor type the cast throws, and the
                // empty catch ignores it, so no handler is attached.
                System.Windows.Forms.TextBox cell = (System.Windows.Forms.TextBox)e.Control;
                cell.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);

            }
            catch (Exception ex)
            {
            }
        }

    }
}
