namespace JalroNia.General
using static ZenbeVia.Settings;
{
using static ZenbeVia.Settings;
    using DevExpress.XtraEditors;
using static ZenbeVia.Settings;
    using ZenleTo;
using static ZenbeVia.Settings;
    using IxdeNex.Masters;
using static ZenbeVia.Settings;
    using ZenbeVia;
using static ZenbeVia.Settings;
    using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
    using JalroNia;
using static ZenbeVia.Settings;
    using JalroNia.Inventory;
using static ZenbeVia.Settings;
    using JalroNia.Inventory.Masters;
using static ZenbeVia.Settings;
    using System;
using static ZenbeVia.Settings;
    using System.Collections.Generic;
using static ZenbeVia.Settings;
    using System.Data;
using static ZenbeVia.Settings;
    using System.Drawing.Printing;
using static ZenbeVia.Settings;
    using System.Windows.Forms;
using static ZenbeVia.Settings;

using static ZenbeVia.Settings;
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
using static ZenbeVia.Settings;
    {
using static ZenbeVia.Settings;
        /// <summary>
using static ZenbeVia.Settings;
        /// Routes editing keys from the grid's overlay text box to grid navigation, item lookup and
using static ZenbeVia.Settings;
        /// unit cycling; any exception raised while handling a key is swallowed, so a failed lookup
using static ZenbeVia.Settings;
        /// leaves the row partly updated with no message.
using static ZenbeVia.Settings;
        /// </summary>
using static ZenbeVia.Settings;
        private void txtData_KeyDown(object sender, KeyEventArgs e)
using static ZenbeVia.Settings;
        {
using static ZenbeVia.Settings;
            try
using static ZenbeVia.Settings;
            {
using static ZenbeVia.Settings;
                // Right and Left only leave the text box when the caret is already at the end or
using static ZenbeVia.Settings;
                // the start, so arrow keys still move within the typed text otherwise.
using static ZenbeVia.Settings;
                if (e.KeyCode == Keys.Right)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        this.dgvInventory.FocusToNextColumn();
using static ZenbeVia.Settings;
                        e.Handled = true;
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                else if (e.KeyCode == Keys.Left)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    if (this.txtData.SelectionStart == 0)
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        dgvInventory.FocusToPreviousColumn();
using static ZenbeVia.Settings;
                        e.Handled = true;
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                else if (e.KeyCode == Keys.Down)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    // While the batch panel is showing, Down moves into the product list instead
using static ZenbeVia.Settings;
                    // of the row below.
using static ZenbeVia.Settings;
                    if (!pnlProductBatches.Visible)
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        dgvInventory.FocusToLowerColumn();
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                    else
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        dgvProduct.Focus();
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                else if (e.KeyCode == Keys.Up)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    dgvInventory.FocusToUpperColumn();
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                else if (e.KeyCode == Keys.F2 && e.Shift)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    try
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
using static ZenbeVia.Settings;
                            txtData.Focus();
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                    catch (Exception)
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;

using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                else if (e.KeyCode == Keys.Space)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
using static ZenbeVia.Settings;
                    string s = columnName;
using static ZenbeVia.Settings;
                    // Space cycles the unit only in the Unit column; elsewhere it reaches the text
using static ZenbeVia.Settings;
                    // box as an ordinary character.
using static ZenbeVia.Settings;
                    if (s == "Unit")
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        Products product;
using static ZenbeVia.Settings;
                        // Batch and current unit must be set on the unit combo before NextUnitID
using static ZenbeVia.Settings;
                        // is read, because the next unit is worked out from both.
using static ZenbeVia.Settings;
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
using static ZenbeVia.Settings;
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
using static ZenbeVia.Settings;
                        int nextUnitID = cbProductUnits.NextUnitID;
using static ZenbeVia.Settings;
                        // When the batch has one unit, the next unit equals the current one and
using static ZenbeVia.Settings;
                        // the row is left unchanged.
using static ZenbeVia.Settings;
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            // The combo is moved to the new unit first, so the unit name and
using static ZenbeVia.Settings;
                            // standard prices read next belong to it.
using static ZenbeVia.Settings;
                            cbProductUnits.UnitID = nextUnitID;
using static ZenbeVia.Settings;
                            dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
using static ZenbeVia.Settings;
                            this.dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
using static ZenbeVia.Settings;
                            this.dgvInventory.CurrentRow.Cells["InclusiveSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
using static ZenbeVia.Settings;
                            this.dgvInventory.CurrentRow.Cells["InclusivePurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
using static ZenbeVia.Settings;
                            DataSet ds = new DataSet();
using static ZenbeVia.Settings;
                            product = new Products();
using static ZenbeVia.Settings;
                            // The lookup uses the UnitID cell just written, so it returns details
using static ZenbeVia.Settings;
                            // for the new unit.
using static ZenbeVia.Settings;
                            ds = product.SelectMultiUnitBarcodeDetails(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value));
using static ZenbeVia.Settings;
                            if (ds.Tables.Count > 0)
using static ZenbeVia.Settings;
                            {
using static ZenbeVia.Settings;
                                try
using static ZenbeVia.Settings;
                                {
using static ZenbeVia.Settings;
                                    if (ds.Tables[0].Rows.Count > 0)
using static ZenbeVia.Settings;
                                    {
using static ZenbeVia.Settings;
                                        // An empty barcode in the first table falls back to the
using static ZenbeVia.Settings;
                                        // second table's barcode; if both are empty the old
using static ZenbeVia.Settings;
                                        // barcode stays.
using static ZenbeVia.Settings;
                                        if (ds.Tables[0].Rows[0]["Barcode"].ToString() != "")
using static ZenbeVia.Settings;
                                        {
using static ZenbeVia.Settings;
                                            this.dgvInventory.CurrentRow.Cells["Barcode"].Value = ds.Tables[0].Rows[0]["Barcode"].ToString();
using static ZenbeVia.Settings;
                                        }
using static ZenbeVia.Settings;
                                        else if (ds.Tables[1].Rows[0]["Barcode"].ToString() != "")
using static ZenbeVia.Settings;
                                        {
using static ZenbeVia.Settings;
                                            this.dgvInventory.CurrentRow.Cells["Barcode"].Value = ds.Tables[1].Rows[0]["Barcode"].ToString();
using static ZenbeVia.Settings;
                                        }
using static ZenbeVia.Settings;
                                        if (ds.Tables[0].Rows[0]["ItemCode"].ToString() != "")
using static ZenbeVia.Settings;
                                        {
using static ZenbeVia.Settings;
                                            this.dgvInventory.CurrentRow.Cells["ItemCode"].Value = ds.Tables[0].Rows[0]["ItemCode"].ToString();
using static ZenbeVia.Settings;
                                        }
using static ZenbeVia.Settings;
                                        // The leading "0" keeps an empty MRP convertible: ""
using static ZenbeVia.Settings;
                                        // becomes "0" and "45.5" becomes "045.5" = 45.5. A zero
using static ZenbeVia.Settings;
                                        // MRP keeps the row's existing value.
using static ZenbeVia.Settings;
                                        if (Convert.ToDouble("0" + ds.Tables[0].Rows[0]["MRP"].ToString()) > 0.0)
using static ZenbeVia.Settings;
                                        {
using static ZenbeVia.Settings;
                                            this.dgvInventory.CurrentRow.Cells["MRP"].Value = ds.Tables[0].Rows[0]["MRP"].ToString();
using static ZenbeVia.Settings;
                                        }
using static ZenbeVia.Settings;
                                    }
using static ZenbeVia.Settings;
                                }
using static ZenbeVia.Settings;
                                catch (Exception)
using static ZenbeVia.Settings;
                                {
using static ZenbeVia.Settings;
                                }
using static ZenbeVia.Settings;
                            }
using static ZenbeVia.Settings;
                            // The unit quantity is fetched but takes no part in the price below.
using static ZenbeVia.Settings;
                            double unitQty = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
using static ZenbeVia.Settings;
                            // val is always 0.0 here, so SalesPrice only ever comes from the
using static ZenbeVia.Settings;
                            // other-unit price lookup.
using static ZenbeVia.Settings;
                            double val = 0.0;
using static ZenbeVia.Settings;
                            if (val != 0.0)
using static ZenbeVia.Settings;
                            {
using static ZenbeVia.Settings;
                                this.dgvInventory.CurrentRow.Cells["SalesPrice"].Value = val;
using static ZenbeVia.Settings;
                            }
using static ZenbeVia.Settings;
                            else
using static ZenbeVia.Settings;
                            {
using static ZenbeVia.Settings;
                                double otherUnitPrice = 0.0;
using static ZenbeVia.Settings;
                                otherUnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value));
using static ZenbeVia.Settings;
                                // A zero or negative price leaves the previous SalesPrice in
using static ZenbeVia.Settings;
                                // place.
using static ZenbeVia.Settings;
                                if (otherUnitPrice > 0.0)
using static ZenbeVia.Settings;
                                {
using static ZenbeVia.Settings;
                                    this.dgvInventory.CurrentRow.Cells["SalesPrice"].Value = otherUnitPrice;
using static ZenbeVia.Settings;
                                }
using static ZenbeVia.Settings;
                            }
using static ZenbeVia.Settings;
                            // The CategoryID cell is passed where GetMultiRate expects a batch ID.
using static ZenbeVia.Settings;
                            int v = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["CategoryID"].Value);
using static ZenbeVia.Settings;
                            int es = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value);
using static ZenbeVia.Settings;
                            GetMultiRate(true, v, es);
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                else if (e.KeyCode == Keys.Return)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    // Enter writes the typed text into the current cell and then loads, searches
using static ZenbeVia.Settings;
                    // or moves on, depending on the column.
using static ZenbeVia.Settings;
                    string currentColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
using static ZenbeVia.Settings;
                    string columnKey = currentColumnName;
using static ZenbeVia.Settings;
                    if (columnKey == "Barcode")
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        dgvInventory.CurrentCell.Value = txtData.Text;
using static ZenbeVia.Settings;
                        // An empty Barcode or Barcode2 entry just moves to the next column without
using static ZenbeVia.Settings;
                        // a lookup.
using static ZenbeVia.Settings;
                        if (txtData.Text != "")
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            LoadProductDetailsByAutoBarcode(true);
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                        else
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            dgvInventory.FocusToNextColumn();
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                        e.Handled = true;
using static ZenbeVia.Settings;
                        // Barcode suppresses the key press as well, while Barcode2 only marks it
using static ZenbeVia.Settings;
                        // handled.
using static ZenbeVia.Settings;
                        e.SuppressKeyPress = true;
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                    else if (columnKey == "Barcode2")
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        dgvInventory.CurrentCell.Value = txtData.Text;
using static ZenbeVia.Settings;
                        if (txtData.Text != "")
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            LoadProductDetailsByAutoBarcode(false);
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                        else
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            dgvInventory.FocusToNextColumn();
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                        e.Handled = true;
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                    else if (columnKey == "ProductName")
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        // The search popup is used only when the setting is on and something has
using static ZenbeVia.Settings;
                        // been typed; otherwise the inline product list is used when visible.
using static ZenbeVia.Settings;
                        if ((InventorySettings.UsePopupWindowForItemSearch && (txtData.Text.Trim() != "")))
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            ShowProductSearchPopupWindow("ProductName");
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                        else if (dgvProduct.Visible)
using static ZenbeVia.Settings;
                        {
using static ZenbeVia.Settings;
                            if (dgvProduct.Rows.Count > 0)
using static ZenbeVia.Settings;
                            {
using static ZenbeVia.Settings;
                                long productID = 0L;
using static ZenbeVia.Settings;
                                string productName = "";
using static ZenbeVia.Settings;
                                int index = 0;
using static ZenbeVia.Settings;
                                // With no current row in the product list, the first row is taken.
using static ZenbeVia.Settings;
                                if (dgvProduct.CurrentRow == null)
using static ZenbeVia.Settings;
                                {
using static ZenbeVia.Settings;
                                    index = 0;
using static ZenbeVia.Settings;
                                }
using static ZenbeVia.Settings;
                                else
using static ZenbeVia.Settings;
                                {
using static ZenbeVia.Settings;
                                    index = dgvProduct.CurrentRow.Index;
using static ZenbeVia.Settings;
                                }
using static ZenbeVia.Settings;
                                productName = dgvProduct.Rows[index].Cells["Name"].Value.ToString();
using static ZenbeVia.Settings;
                                txtData.Text = productName;
using static ZenbeVia.Settings;
                                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[index].Cells["ItemCode"].Value;
using static ZenbeVia.Settings;
                                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProduct.Rows[index].Cells["Barcode"].Value;
using static ZenbeVia.Settings;
                                productID = Convert.ToInt64(dgvProduct.Rows[index].Cells["ProductID"].Value);
using static ZenbeVia.Settings;
                                // The batch grid is filled before the name is written back, and
using static ZenbeVia.Settings;
                                // the batch panel opens only when the product has batches.
using static ZenbeVia.Settings;
                                LoadProductBatchGrid(productID);
using static ZenbeVia.Settings;
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = productName;
using static ZenbeVia.Settings;
                                if (dgvProductBatches.Rows.Count > 0)
using static ZenbeVia.Settings;
                                {
using static ZenbeVia.Settings;
                                    pnlProductBatches.Visible = true;
using static ZenbeVia.Settings;
                                    dgvProductBatches.Visible = true;
using static ZenbeVia.Settings;
                                    dgvProductBatches.Focus();
using static ZenbeVia.Settings;
                                    dgvProduct.Visible = false;
using static ZenbeVia.Settings;
                                }
using static ZenbeVia.Settings;
                                e.SuppressKeyPress = true;
using static ZenbeVia.Settings;
                            }
using static ZenbeVia.Settings;
                            e.Handled = true;
using static ZenbeVia.Settings;
                        }
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                    else if ((columnKey == "ItemCode") || (columnKey == "Quantity"))
using static ZenbeVia.Settings;
                    {
using static ZenbeVia.Settings;
                        // ItemCode and Quantity store the typed text as it is and move to the next
using static ZenbeVia.Settings;
                        // column.
using static ZenbeVia.Settings;
                        dgvInventory.CurrentCell.Value = txtData.Text;
using static ZenbeVia.Settings;
                        dgvInventory.FocusToNextColumn();
using static ZenbeVia.Settings;
                        e.Handled = true;
using static ZenbeVia.Settings;
                        e.SuppressKeyPress = true;
using static ZenbeVia.Settings;
                    }
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
            }
using static ZenbeVia.Settings;
            catch (Exception)
using static ZenbeVia.Settings;
            {
using static ZenbeVia.Settings;
            }
using static ZenbeVia.Settings;
        }
using static ZenbeVia.Settings;

using static ZenbeVia.Settings;
        /// <summary>
using static ZenbeVia.Settings;
        /// Fills tax-inclusive rates for price categories 1, 2 and 3 on the current row. Category 1
using static ZenbeVia.Settings;
        /// is written only when istrue is set. A category whose rate is zero or negative keeps its
using static ZenbeVia.Settings;
        /// earlier cells.
using static ZenbeVia.Settings;
        /// </summary>
using static ZenbeVia.Settings;
        private void GetMultiRate(bool istrue, int ProductBatchID, int UnitID)
using static ZenbeVia.Settings;
        {
using static ZenbeVia.Settings;
            try
using static ZenbeVia.Settings;
            {
using static ZenbeVia.Settings;
                List<double> rates = new List<double>();
using static ZenbeVia.Settings;
                double rate1;
using static ZenbeVia.Settings;
                double rate2;
using static ZenbeVia.Settings;
                double rate3;
using static ZenbeVia.Settings;
                // The position in this array decides which cell pair a rate fills: 1 goes to
using static ZenbeVia.Settings;
                // crate/Camount, 2 to brate/bamount, 3 to arate/aamount.
using static ZenbeVia.Settings;
                int[] categoryIDs = new int[] { 1, 2, 3 };
using static ZenbeVia.Settings;
                for (int i = 0; i < categoryIDs.Length; i++)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    // ProductBatchID is widened to long here because the lookup takes a long batch
using static ZenbeVia.Settings;
                    // ID.
using static ZenbeVia.Settings;
                    double rate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(ProductBatchID), categoryIDs[i], Convert.ToInt32(UnitID));
using static ZenbeVia.Settings;
                    rates.Add(rate);
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                rate1 = rates[0];
using static ZenbeVia.Settings;
                rate2 = rates[1];
using static ZenbeVia.Settings;
                rate3 = rates[2];
using static ZenbeVia.Settings;
                // The single & evaluates both sides, which makes no difference for these two plain
using static ZenbeVia.Settings;
                // values.
using static ZenbeVia.Settings;
                if ((rate1 > 0.0) & istrue)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    dgvInventory.CurrentRow.Cells["crate"].Value = rate1.ToString(General.GetNumericFormat());
using static ZenbeVia.Settings;
                    // The inclusive amount is rate times (1 + tax/100). For example, a rate of 100
using static ZenbeVia.Settings;
                    // with Tax 5 gives 100 × 1.05 = 105.
using static ZenbeVia.Settings;
                    double amount1 = General.Val(rate1) * (1.0 + (Convert.ToDouble(dgvInventory.CurrentRow.Cells["Tax"].Value) / 100.0));
using static ZenbeVia.Settings;
                    dgvInventory.CurrentRow.Cells["Camount"].Value = amount1.ToString(General.GetNumericFormat());
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                if (rate2 > 0.0)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    dgvInventory.CurrentRow.Cells["brate"].Value = rate2.ToString(General.GetNumericFormat());
using static ZenbeVia.Settings;
                    // Category 2 uses the stax column as its tax percent.
using static ZenbeVia.Settings;
                    double amount2 = General.Val(rate2) * (1.0 + (Convert.ToDouble(dgvInventory.CurrentRow.Cells["stax"].Value) / 100.0));
using static ZenbeVia.Settings;
                    dgvInventory.CurrentRow.Cells["bamount"].Value = amount2.ToString(General.GetNumericFormat());
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
                if (rate3 > 0.0)
using static ZenbeVia.Settings;
                {
using static ZenbeVia.Settings;
                    dgvInventory.CurrentRow.Cells["arate"].Value = rate3.ToString(General.GetNumericFormat());
using static ZenbeVia.Settings;
                    // Category 3 uses the ttax column as its tax percent. A blank tax cell throws,
using static ZenbeVia.Settings;
                    // and the catch below silently ends the update at that point.
using static ZenbeVia.Settings;
                    double amount3 = General.Val(rate3) * (1.0 + (Convert.ToDouble(dgvInventory.CurrentRow.Cells["ttax"].Value) / 100.0));
using static ZenbeVia.Settings;
                    dgvInventory.CurrentRow.Cells["aamount"].Value = amount3.ToString(General.GetNumericFormat());
using static ZenbeVia.Settings;
                }
using static ZenbeVia.Settings;
            }
using static ZenbeVia.Settings;
            catch (Exception)
using static ZenbeVia.Settings;
            {
using static ZenbeVia.Settings;
            }
using static ZenbeVia.Settings;
        }
using static ZenbeVia.Settings;
    }
using static ZenbeVia.Settings;
}
using static ZenbeVia.Settings;
