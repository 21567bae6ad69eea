/*
 * Turns keystrokes in the floating editor box txtData into navigation and edits on the
 * dgvInventory grid of the barcode print form. Arrow keys move between grid cells, and Enter
 * commits the typed text into the current cell. Enter also starts a product or barcode lookup, and
 * Space cycles the row's unit. When the unit changes, the row is refilled with that unit's
 * barcode, item code, MRP, sales price and the three category rates from GetMultiRate. Every
 * handler reads and writes the cells of dgvInventory.CurrentRow, so a current cell must exist.
 * Otherwise the exception is swallowed and the key has no effect.
 */
namespace JalroNia.General
{
    using DevExpress.XtraEditors;
    using ZenleTo;
    using IxdeNex.Masters;
    using ZenbeVia;
    using static ZenbeVia.Settings;
    using ZenbeVia.Windows.Forms;
    using JalroNia;
    using JalroNia.Inventory;
    using JalroNia.Inventory.Masters;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Any exception in the body, such as a null CurrentCell, is caught and ignored, so a
        /// failed key leaves the grid as it was up to the failing step.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right only leaves the box when the caret is already after the last character, so
                // in-text cursor movement still works. Setting Handled stops the caret from moving
                // as well.
                if (e.KeyCode == Keys.Right)
                {
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
                    {
                        this.dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: it jumps to the previous column only when the caret is
                    // at position 0.
                    if (this.txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves focus into dgvProduct instead of
                    // moving down the inventory grid.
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
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only for the ProductName and
                        // Barcode columns. The dialog receives txtData and the column name, and
                        // focus returns to the box after it closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space only acts in the Unit column; in other columns nothing happens here.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    string s = columnName;
                    if (s == "Unit")
                    {
                        Products product;
                        // The batch ID and current unit ID are given to cbProductUnits so that
                        // NextUnitID can name the unit that follows the current one for this
                        // batch.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        int nextUnitID = cbProductUnits.NextUnitID;
                        // If NextUnitID equals the current UnitID, for example for a product with
                        // one unit, the row is left unchanged.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                        {
                            // The new unit is stored in the combo first, so that UnitName and both
                            // standard-unit prices come from the new unit and not the old one.
                            cbProductUnits.UnitID = nextUnitID;
                            dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                            this.dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                            this.dgvInventory.CurrentRow.Cells["InclusiveSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            this.dgvInventory.CurrentRow.Cells["InclusivePurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            DataSet ds = new DataSet();
                            product = new Products();
                            ds = product.SelectMultiUnitBarcodeDetails(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value));
                            // The lookup returns a DataSet; an empty result leaves Barcode,
                            // ItemCode and MRP unchanged.
                            if (ds.Tables.Count > 0)
                            {
                                try
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        // The unit barcode from the first table is preferred, and
                                        // the second table's barcode is the fallback. An exception
                                        // in this block skips the remaining ItemCode and MRP
                                        // updates.
                                        if (ds.Tables[0].Rows[0]["Barcode"].ToString() != "")
                                        {
                                            this.dgvInventory.CurrentRow.Cells["Barcode"].Value = ds.Tables[0].Rows[0]["Barcode"].ToString();
                                        }
                                        else if (ds.Tables[1].Rows[0]["Barcode"].ToString() != "")
                                        {
                                            this.dgvInventory.CurrentRow.Cells["Barcode"].Value = ds.Tables[1].Rows[0]["Barcode"].ToString();
                                        }
                                        if (ds.Tables[0].Rows[0]["ItemCode"].ToString() != "")
                                        {
                                            this.dgvInventory.CurrentRow.Cells["ItemCode"].Value = ds.Tables[0].Rows[0]["ItemCode"].ToString();
                                        }
                                        // Prefixing "0" lets an empty MRP parse as 0, which fails
                                        // the test, so "" keeps the old MRP while "25" becomes
                                        // "025" = 25 and is written.
                                        if (Convert.ToDouble("0" + ds.Tables[0].Rows[0]["MRP"].ToString()) > 0.0)
                                        {
                                            this.dgvInventory.CurrentRow.Cells["MRP"].Value = ds.Tables[0].Rows[0]["MRP"].ToString();
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            double unitQty = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                            double val = 0.0;
                            if (val != 0.0)
                            {
                                this.dgvInventory.CurrentRow.Cells["SalesPrice"].Value = val;
                            }
                            else
                            {
                                // The sales price cell is overwritten only when the other-unit
                                // price is positive; otherwise it keeps its previous value.
                                double otherUnitPrice = 0.0;
                                otherUnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (otherUnitPrice > 0.0)
                                {
                                    this.dgvInventory.CurrentRow.Cells["SalesPrice"].Value = otherUnitPrice;
                                }
                            }
                            // The ProductBatchID cell is passed as the batch ID that GetMultiRate expects.
                            int v = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                            int es = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value);
                            // Passing true lets GetMultiRate also fill the first category's rate
                            // and amount.
                            GetMultiRate(true, v, es);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string currentColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    string columnKey = currentColumnName;
                    // For Barcode, the typed text is committed to the cell before the lookup.
                    // LoadProductDetailsByAutoBarcode is called only when the text is non-empty;
                    // otherwise focus simply moves on.
                    if (columnKey == "Barcode")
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
                        // SuppressKeyPress keeps the Enter from reaching the text box as a
                        // KeyPress after the cell has been handled.
                        e.SuppressKeyPress = true;
                    }
                    else if (columnKey == "Barcode2")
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
                    else if (columnKey == "ProductName")
                    {
                        // When the popup search setting is on and text was typed, the popup
                        // replaces the inline dgvProduct list.
                        if ((InventorySettings.UsePopupWindowForItemSearch && (txtData.Text.Trim() != "")))
                        {
                            ShowProductSearchPopupWindow("ProductName");
                        }
                        else if (dgvProduct.Visible)
                        {
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long productID = 0L;
                                string productName = "";
                                int index = 0;
                                // With no selected row in the suggestion list, the first
                                // suggestion (index 0) is taken.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    index = 0;
                                }
                                else
                                {
                                    index = dgvProduct.CurrentRow.Index;
                                }
                                productName = dgvProduct.Rows[index].Cells["Name"].Value.ToString();
                                txtData.Text = productName;
                                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[index].Cells["ItemCode"].Value;
                                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProduct.Rows[index].Cells["Barcode"].Value;
                                productID = Convert.ToInt64(dgvProduct.Rows[index].Cells["ProductID"].Value);
                                // The batch grid is loaded for the chosen product. Its result
                                // decides whether the batch panel replaces the product list and
                                // takes focus.
                                bool hasBatches = LoadProductBatchGrid(productID);
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = productName;
                                if (hasBatches)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // The KeyPress is suppressed only when a suggestion was applied,
                                // but Handled is set whenever the list is visible.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                        }
                    }
                    else if ((columnKey == "ItemCode") || (columnKey == "Quantity"))
                    {
                        // ItemCode and Quantity take the text as typed, with no lookup, and
                        // advance to the next column.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up the sales price of price categories 1, 2 and 3 for the given batch and unit.
        /// Each positive price is written, with its tax-inclusive amount, into a pair of row cells.
        /// Category 1 fills crate and Camount using Tax, category 2 fills brate and bamount using
        /// stax, and category 3 fills arate and aamount using ttax. A price that is zero or less
        /// leaves its pair of cells unchanged.
        /// </summary>
        private void GetMultiRate(bool istrue, int ProductBatchID, int UnitID)
        {
            try
            {
                List<double> rates = new List<double>();
                double rate1;
                double rate2;
                double rate3;
                // The list index follows the category order, so rates[0] belongs to category 1,
                // rates[1] to category 2 and rates[2] to category 3.
                int[] categoryIDs = new int[] { 1, 2, 3 };
                for (int i = 0; i < categoryIDs.Length; i++)
                {
                    double rate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(ProductBatchID), categoryIDs[i], Convert.ToInt32(UnitID));
                    rates.Add(rate);
                }
                rate1 = rates[0];
                rate2 = rates[1];
                rate3 = rates[2];
                // The first category is written only when istrue is set; the other two are written
                // regardless.
                if ((rate1 > 0.0) & istrue)
                {
                    dgvInventory.CurrentRow.Cells["crate"].Value = rate1.ToString(General.GetNumericFormat());
                    // The amount is the rate plus the percentage in the Tax cell. For example, a
                    // rate of 100 with Tax 18 gives 100 × 1.18 = 118.
                    double amount1 = General.Val(rate1) * (1.0 + (Convert.ToDouble(dgvInventory.CurrentRow.Cells["Tax"].Value) / 100.0));
                    dgvInventory.CurrentRow.Cells["Camount"].Value = amount1.ToString(General.GetNumericFormat());
                }
                if (rate2 > 0.0)
                {
                    dgvInventory.CurrentRow.Cells["brate"].Value = rate2.ToString(General.GetNumericFormat());
                    // A tax value that cannot be converted raises an exception. The catch below
                    // then stops processing, so the third category is not written either.
                    double amount2 = General.Val(rate2) * (1.0 + (Convert.ToDouble(dgvInventory.CurrentRow.Cells["stax"].Value) / 100.0));
                    dgvInventory.CurrentRow.Cells["bamount"].Value = amount2.ToString(General.GetNumericFormat());
                }
                if (rate3 > 0.0)
                {
                    dgvInventory.CurrentRow.Cells["arate"].Value = rate3.ToString(General.GetNumericFormat());
                    double amount3 = General.Val(rate3) * (1.0 + (Convert.ToDouble(dgvInventory.CurrentRow.Cells["ttax"].Value) / 100.0));
                    dgvInventory.CurrentRow.Cells["aamount"].Value = amount3.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
