/*
 * Manages in-place editing and product lookup for the inventory grid on the sales order form. When
 * a cell in certain columns gets focus, the separate text box txtData is laid over that cell,
 * sized to it and filled with its value, and other columns hide it. Keys typed into txtData are
 * checked by ZenbeVia.General.IsNumeric when the grid's current column is numeric. In the product
 * grid, Enter loads the chosen product's batches and opens the batch panel, Escape closes that
 * panel, and Backspace trims txtData. A checkbox is also set from the first line of a config file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Controls;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs for every key typed into txtData, and the grid's current column decides what
        /// happens. Only the listed columns pass the key to IsNumeric, and every other column
        /// accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reads dgvInventory.CurrentCell, so a current cell must exist while txtData is being
            // typed into.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "UnitPriceWithTax":
                case "Discount":
                case "DiscountPlusTax":
                case "TaxAmount":
                case "Qty":
                case "CessAmount":
                case "TaxRate":
                case "TaxBasePrice":
                case "UnitPrice":
                case "ActualQuantity":
                case "Amount":
                case "TotalAmount":
                case "VolumnDiscount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
        }
        #region ProductTips
        /// <summary>
        /// Reads the first line of ConfigData\ProductInfo.TXT, a path relative to the working
        /// directory, and parses it as a boolean. A missing file, an empty first line or text other
        /// than true or false throws, and the empty catch leaves the checkbox as it was.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string readText = "";
                System.IO.StreamReader fread = new System.IO.StreamReader(@"ConfigData\ProductInfo.TXT");
                readText= fread.ReadLine();
                fread.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(readText);
            }
            catch (Exception ex)
            { }
        }
        #endregion

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
           
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // While blnDetailsNotCleared is true, entering a cell changes nothing.
            if (blnDetailsNotCleared) return;

            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Discount":
                case "Amount":
                    {
                        // The read-only flag is set on the whole column rather than the one cell,
                        // so it stays in force for every row after this.
                        if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                        {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }

                        txtData.Visible = false;
                        break;
                    }
                case "TaxAmount":
                case "Qty":
                case "TaxRate":
                case "UnitPrice":
                case "TotalAmount":
                case "CompanyRef":
                case "DepartmentRef":
                case "DescriptionDetail":
                    // txtData is placed at the grid's Left and Top plus the cell rectangle, so
                    // txtData and the grid must share a parent. Width and height take the full
                    // rectangle minus one pixel so the box sits inside the cell border, so an
                    // 80x22 cell gives 79x21.
                    DataGridViewCell _CurrentCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell shows as empty text, which avoids calling ToString on null.
                    if (_CurrentCell.Value != null)
                    {
                        txtData.Text = _CurrentCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    if (dgvInventory.Columns[e.ColumnIndex].Name == "CompanyRef"
                        || dgvInventory.Columns[e.ColumnIndex].Name == "DepartmentRef"
                        || dgvInventory.Columns[e.ColumnIndex].Name == "DescriptionDetail")
                    {
                        // For the three text columns, the product info panel is hidden and the
                        // grid grows by 100 pixels into its space. The visibility check stops
                        // repeated entries from growing the grid again.
                        if (pnlProductInfo.Visible == true)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }

                    // All text is selected so that typing replaces the old value, and focus then
                    // moves to txtData so keys go to it and not to the grid.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;

                default:
                    txtData.Visible = false;
                    this.dgvInventory.Focus();
                    break;
            }
        }
        #region Product Info
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
           

           
          
        }
        #endregion

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Only when the product has at least one batch row is the batch panel placed just under
        /// the current cell, with focus in the batch grid and the product grid hidden. With no
        /// batches, only the label text changes.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(System.Int64 ProductID,string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    System.Int64 ProductID = 0;
                    // The product name is copied into txtData before the batches load, so the
                    // label can be set from it afterwards.
                    ProductID = (Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value));
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                    LoadProductBatchGrid(ProductID);
                    // This path does not move the batch panel, so it opens wherever it was last
                    // placed.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;

                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Only the batch panel is hidden, so the product grid stays as it was.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Removes the last character and puts the caret at the end. A single character is
                // never removed, so "ab" becomes "a" but "a" stays.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }
    }
}
