/*
 * Drives in-place editing of the inventory grid on a service invoice form. Entering an editable
 * column lays a floating text box over the cell, fills it with the cell's value and gives it
 * focus; other columns hide the box. The box accepts only numeric keys in quantity, rate and
 * discount columns. In the product list, Enter loads the chosen product's batches and shows them
 * in a panel when any exist, while Escape and Backspace send editing back to the text box. Each
 * validated cell triggers CalculateRowAmount(-1).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using JalroNia.General;
using Microsoft.VisualBasic.PowerPacks;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;


namespace JalroNia.Inventory.Transactions
{    
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
       
        #region empty Methods
       

        private void ShowProductInfoPopus()
        {
            try
            {
                // Only the file's first line is read; Convert.ToBoolean accepts "true" or "false"
                // in any letter case. A missing file or any other text throws, the empty catch
                // swallows it, and the checkbox keeps its current state.
                string newData = "";
                System.IO.StreamReader fileReader = new System.IO.StreamReader(@"Conf\ProductInfoPopus.conf");
                newData = fileReader.ReadLine();
                fileReader.Close();
                this.chkShowProductInfoPopus.Checked = Convert.ToBoolean(newData);
            }
            catch (System.Exception ex)
            {
            }
        }

      private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
         

        }



        #endregion
        
        #region Inventory

       
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after every cell validation, so row amounts are recalculated as soon as the
            // user leaves an edited cell.
            this.CalculateRowAmount(-1);
        }
        #region set min height

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // While blnDetailsNotCleared is true, entering a cell changes nothing: the editor and
            // the batch panel stay as they are.
            if (blnDetailsNotCleared == true)
                return;

            // Any open batch panel is closed whenever a new cell is entered.
            pnlProductBatches.Visible = false;
            DataGridViewCell dcell;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "HSN":
                case "Product":
                case "Quantity":
                case "UOM":
                case "Unit_rate":
                case "NetUnitRate":
                case "Discount":
                case "DisRs":
                    {
                        dcell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        // GetCellDisplayRectangle is relative to the grid, so the grid's Left and
                        // Top are added to place the box over the cell within the grid's
                        // container.
                        this.txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        this.txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                        // The minimum size comes from the visible, clipped part of the cell and
                        // the actual size from the whole cell, each one pixel smaller.
                        this.txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        this.txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        this.txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                        this.txtData.Visible = true;

                        // A cell with no value opens the editor with empty text rather than
                        // throwing on ToString.
                        if (dcell.Value != null)
                        {
                            this.txtData.Text = dcell.Value.ToString();
                        }
                        else
                        {
                            this.txtData.Text = "";
                        }

                        if ((dgvInventory.Columns[e.ColumnIndex].Name == "Product") ||
                            (dgvInventory.Columns[e.ColumnIndex].Name == "NetUnitRate") ||
                            (dgvInventory.Columns[e.ColumnIndex].Name == "Description"))
                        {
                            // Hiding the product info panel frees its space, so the grid grows by
                            // 100 pixels to fill it.
                            if (pnlProductInfo.Visible == true)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }

                        // BringToFront draws the box above the grid, and SelectAll makes the first
                        // keystroke replace the old value instead of appending to it.
                        this.txtData.BringToFront();
                        this.txtData.SelectAll();
                        this.txtData.Focus();
                        break;
                    }
                default:
                    {
                       // Columns not listed above are edited directly in the grid, so the floating
                       // box is hidden and focus returns to the grid.
                       this.txtData.Visible = false;
                        dgvInventory.Focus();

                        break;
                    }
            }
        }
        #endregion
        #endregion
        #region  TextCombo and grids
      
      
       
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
 
        #endregion
        #region Search
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            //To make sure only numerics can be entered
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Only these columns pass key presses through ZenbeVia.General.IsNumeric; every
                // other column accepts any key.
                case "Quantity":
                case "Unit_rate":
                case "DisRs":
                case "Discount":
                case "Rate":
                case "DIS%":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }

        }




        #endregion

      
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            // The batch panel is placed just below the current cell and opened only when the
            // product has at least one batch; otherwise nothing is shown.
            if (dgvProductBatches.Rows.Count > 0)
            {
                this.pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(
                    dgvInventory.CurrentCell.ColumnIndex,
                    dgvInventory.CurrentCell.RowIndex, true).Bottom;
                this.pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                                        dgvInventory.CurrentCell.RowIndex, true).Left;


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
                    long ProductID = 0;
                    // The selected row's ID picks the batches to load, and its Description is
                    // copied into the editor and later used as the panel's label.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);

                    txtData.Text = dgvProduct.CurrentRow.Cells["Description"].Value.ToString();

                    LoadProductBatchGrid(ProductID);
                    // Focus moves to the batch grid and the product list is hidden only when
                    // batches exist, so a product without batches leaves the product list open.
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
                // Escape closes the batch panel and hands focus back to the editor.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the editor's last character, for example "Pen" becomes "Pe",
                // but never a single remaining character. The caret is then moved to the end so
                // typing continues from there.
                if (txtData.Text.Length > 1)
                {

                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                 
                }
            }
        }
       
        #endregion

   
     }
}
