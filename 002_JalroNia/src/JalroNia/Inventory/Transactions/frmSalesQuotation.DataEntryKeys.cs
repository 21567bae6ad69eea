/*
 * Handles keys typed into the floating editor txtData that sits over the dgvInventory grid of the
 * sales quotation form. Arrow keys move between grid cells once the caret reaches the edge of the
 * text. Other keys act only according to the Name of the current grid column. Return commits
 * txtData into that cell, then looks up product, batch, rate or employee details and moves the
 * cursor on. Changes to quantity, unit or the free flag end with CalculateRowAmount, so row totals
 * follow every edit. The grid's editing TextBox also gets the txtGridview_KeyPress handler each
 * time it is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


using System.Drawing.Printing;
using ZenbeVia;
using static ZenbeVia.Settings;


using System.Data.SqlTypes;
using System.Web;
using Newtonsoft.Json;
using TaxProEInvoice.API;

using JalroNia.Inventory.Masters;
using ZenleTo;
using IxdeNex;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Every branch depends on the grid's current cell and row. Any exception thrown inside is
        /// swallowed by the outer catch, so a step that fails leaves whatever cells were already
        /// written and skips the rest.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Right)
                {
                    // Leaves the cell only when the caret is already after the last character;
                    // otherwise Right moves the caret within the text as usual.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Mirrors the Right case: only a caret at position 0 moves focus to the
                    // previous column.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves focus into the dgvProduct grid
                    // instead of moving to the row below.
                    if (!pnlProductBatches.Visible)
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
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // The F key acts only in the Free column, where it marks the row free in both
                    // FreeQty and FreeDescription before the row is recalculated.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Free":
                            dgvInventory.CurrentRow.Cells["FreeQty"].Value = "F";
                            dgvInventory.CurrentRow.Cells["FreeDescription"].Value = "Free";
                            txtData.Text = "F";
                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount(-1);
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {

                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Description" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "FreeDescription")
                        {
                            // The search dialog gets txtData and the column name, and it is shown
                            // modally, so txtData regains focus only after the dialog closes.
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ew)
                    { }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    // Q opens the quantity factor dialog only in the Quantity column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":

                            // The row is captured before the dialog runs, because the dialog also
                            // receives the grid and may change what FirstFreeRow returns.
                            int RowNo = dgvInventory.CurrentRow.Index;
                            frmQtyFactors f = new frmQtyFactors(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString(), txtData, dgvInventory);
                            f.ShowDialog();
                            if (RowNo != dgvInventory.FirstFreeRow)
                            {
                                // Every row from the captured row up to the first free row is
                                // recalculated, e.g. RowNo 2 and FirstFreeRow 5 recalculate rows
                                // 2, 3 and 4.
                                for (int i = RowNo; i < dgvInventory.FirstFreeRow; i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {

                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Description" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "FreeDescription")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ew)
                    { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the Unit column steps the row to the unit that cbProductUnits gives
                    // as NextUnitID and reprices the row.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Unit":

                            // ProductBatchID and UnitID must be set on cbProductUnits before
                            // NextUnitID is read, since the next unit is found relative to them.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                            int UnitID = cbProductUnits.NextUnitID;

                            // When the next unit equals the current one, nothing is written and
                            // the row is not recalculated.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != UnitID)
                            {
                                cbProductUnits.UnitID = UnitID;

                                dgvInventory.CurrentRow.Cells["UnitID"].Value = UnitID;
                                dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                // The unit's standard sales price goes into MRP and is copied into
                                // SalesRate as the first choice of rate; later steps may replace
                                // it.
                                dgvInventory.CurrentRow.Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["SalesRate"].Value = dgvInventory.CurrentRow.Cells["MRP"].Value;
                                // The unit's minimum sales price is written into the MSP cell
                                // that the rate warnings read.
                                dgvInventory.CurrentRow.Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                                double t = 0;
                                t = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));

                                // Price order: a non-zero price for the selected price category
                                // overrides both MRP and SalesRate. Otherwise a positive price for
                                // the product in this unit from GetProductOtherUnitPrice is used.
                                // Otherwise the standard unit price stays.
                                if (t != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = t;
                                    dgvInventory.CurrentRow.Cells["MRP"].Value = dgvInventory.CurrentRow.Cells["SalesRate"].Value;
                                }
                                else
                                {
                                    double value = 0;
                                    value = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));

                                    if (value > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SalesRate"].Value = value;
                                        dgvInventory.CurrentRow.Cells["MRP"].Value = value;
                                    }
                                }


                                // With LoadCustomerLastRate on, the party's last positive sales
                                // rate for this product and unit name wins over the prices above.
                                // It goes into SalesRate if that column is visible, else into MRP.
                                if (InventorySettings.LoadCustomerLastRate)
                                {
                                    double LastRate = 0;
                                    LastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit"].Value.ToString());

                                    if (General.Val(LastRate) > 0)
                                    {
                                        if (dgvInventory.Columns["SalesRate"].Visible == true)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesRate"].Value = LastRate;
                                        }
                                        else
                                        {
                                            dgvInventory.CurrentRow.Cells["MRP"].Value = LastRate;
                                        }
                                    }
                                }

                                //------------------------Tax Calculation

                                double TaxPer = 0;

                                double TaxableAmount = 0;

                                // Prefixing "0" turns an empty Tax cell into "0", so a row with no
                                // tax parses as 0 and skips the conversion below.
                                TaxPer = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Tax"].Value.ToString());
                                if (TaxPer > 0)
                                {
                                    if (chkShowRateBeforeTax.Checked)
                                    {
                                        // With rates shown before tax, MRP is treated as
                                        // tax-inclusive and the tax is taken out. E.g. MRP 118
                                        // with Tax 18 gives 118 / 1.18 = 100 as SalesRate.
                                        TaxableAmount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["MRP"].Value.ToString()) / (1 + (TaxPer / 100));

                                        dgvInventory.CurrentRow.Cells["SalesRate"].Value = General.GetFormattedValue(TaxableAmount);
                                    }
                                }

                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return commits txtData according to the column being edited; each case also
                    // decides where the cursor goes next.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Barcode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // A non-empty barcode loads the product by barcode (argument true); an
                            // empty one just moves on to the next column.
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
                            break;

                        case "ItemCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // Same as the barcode case but passes false. This case does not
                                // set SuppressKeyPress.
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        case "Description":
                            // With the popup setting on, a non-empty description opens the search
                            // popup and nothing else in this case runs, not even marking the key
                            // handled.
                            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("Description");
                                break;
                            }
                            // When the product list is hidden, Return in Description does nothing
                            // here and the key is left unhandled.
                            if (!dgvProduct.Visible)
                            {
                                break;
                            }
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long SelectedProductID = 0;
                                string ProductName;
                                int ProductRowIndex = 0;
                                // If no product row is current, the first row of the list is
                                // taken.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    ProductRowIndex = 0;
                                }
                                else
                                {
                                    ProductRowIndex = dgvProduct.CurrentRow.Index;
                                }
                                ProductName = dgvProduct.Rows[ProductRowIndex].Cells["ProductName"].Value.ToString();
                                txtData.Text = ProductName;
                                // ProductID and ItemCode are written before LoadProductBatchGrid
                                // runs, and Description after it.
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[ProductRowIndex].Cells["ProductID"].Value;
                                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[ProductRowIndex].Cells["ItemCode"].Value;
                                SelectedProductID = Convert.ToInt64(dgvProduct.Rows[ProductRowIndex].Cells["ProductID"].Value);
                                LoadProductBatchGrid(SelectedProductID);
                                dgvInventory.CurrentRow.Cells["Description"].Value = ProductName;
                                // If the product has batches, the batch panel opens with focus on
                                // it and the product list is hidden. With no batches the product
                                // stays chosen and the panel stays closed.
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    lblproductName.Visible = true;
                                    lblproductName.Text = ProductName;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;

                        case "Quantity":
                            // The typed quantity is stored as a number formatted with the currency
                            // format, so text that Val reads as 0 is stored as a formatted 0.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "SalesRate":
                            // Rate warnings run only when the ShowRateWarnings setting is the text
                            // TRUE in any case and the row has a positive purchase rate.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) > 0)
                            {
                                // The purchase rate is per base unit, so it is scaled by the unit
                                // quantity. E.g. purchase rate 10 and a unit of 12 warn for any
                                // rate below 120.
                                double PurchaseUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value) * PurchaseUnitQty)
                                {
                                    if (General.ShowMessageBox("The rate is below the purchase rate. Do you want to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        // Answering No returns at once: the typed rate is not
                                        // stored and txtData stays visible and selected for
                                        // another value.
                                        return;
                                    }
                                }
                            }
                            // The same check as above against the minimum sales price held in MSP,
                            // also scaled by the unit quantity.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value) > 0)
                            {
                                double MSPUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value) * MSPUnitQty)
                                {
                                    if (General.ShowMessageBox("The rate is below the minimum sales price. Do you want to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                            }
                            // In both branches the typed rate is stored as a formatted number
                            // before the cursor moves on.
                            if (chkShowRateBeforeTax.Checked)
                            {
                                dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                            }
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "Amount":
                        case "NetAmount":
                            // From Amount or NetAmount, Return jumps to the column index that
                            // GetNextVisibleColumn gives for EmployeeCode.
                            int NextColumnIndex = dgvInventory.GetNextVisibleColumn("EmployeeCode", dgvInventory.CurrentCell.ColumnIndex);
                            if (NextColumnIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[NextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // When that call returns -1, the cursor goes to the first writable
                                // column of the first free row, which starts a new line.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;

                        case "EmployeeCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // A non-empty code is looked up; only the first matching employee
                                // row is used.
                                DataSet dsEmployee = new DataSet();
                                ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
                                objEmployee.EmployeeCode = txtData.Text;
                                dsEmployee = objEmployee.getEmployeeDetailsByEmpCode();
                                if (dsEmployee.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["EmployeeName"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                                    // The employee's ID is kept in the cell's Tag as text,
                                    // separate from the code shown in the cell.
                                    dgvInventory.CurrentRow.Cells["EmployeeCode"].Tag = dsEmployee.Tables[0].Rows[0]["EmployeeID"].ToString();
                                }
                                else
                                {
                                    // An unknown code keeps the typed text but tags the cell with
                                    // the salesman selected in cbSalesMan; EmployeeName is left as
                                    // it was.
                                    dgvInventory.CurrentRow.Cells["EmployeeCode"].Tag = cbSalesMan.SelectedValue;
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // Both branches end by moving to the first writable column of the next
                            // row. This runs after an empty code has already moved to the next
                            // column, so it overrides that move.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }


            }
            catch (Exception ex) { }


        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs each time the grid shows an editing control, so typed characters also pass through
        /// txtGridview_KeyPress.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A control that is not a TextBox makes this cast throw; the exception is
                // swallowed and no handler is attached.
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex) { }
        }


    }
}
