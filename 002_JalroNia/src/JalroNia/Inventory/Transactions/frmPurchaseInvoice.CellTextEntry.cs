/*
 * Mirrors typing in the txtData box onto the current cell of the dgvInventory grid on a purchase
 * invoice form, then acts on the cell's column name. For some columns it copies the text and
 * recomputes row values. The search columns instead query products and float pnlProductBatches,
 * holding the dgvProduct grid, just below the cell. txtData_KeyPress routes keys for listed
 * columns through ZenbeVia.General.IsNumeric. After any cell except ValidCurrentRow validates,
 * CalculateRowAmount runs again. All handlers share state through dgvInventory's current cell and
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Behaviour is chosen by the column name of the current cell, so a current cell must
            // exist before any text change.
            string currentColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (currentColumnName)
            {
                case "ProductName":
                case "Particulars":
                    {
                        dgvInventory.CurrentCell.Value = this.txtData.Text;
                        CalculateRowAmount();
                        break;
                    }

                case "Quantity":
                    {
                        // Quantity is only copied and used in calculations when FORMTYPE equals
                        // this literal; otherwise typing in this column changes nothing.
                        if (FORMTYPE == "FormTypePlaceholder")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            double Quantity, ExcRate, Purchase;
                            Quantity = 0;
                            ExcRate = 1;
                            Purchase = 0;
                            Quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                            Purchase = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
                            ExcRate = Convert.ToDouble(txtExchangeRate.Text);
                            // Amount is quantity times exchange rate, e.g. quantity 5 and rate 80
                            // give "400.0000".
                            dgvInventory.CurrentRow.Cells["Amount"].Value = (Quantity * ExcRate).ToString("0.0000");
                            // The accounting-currency amount is quantity times Cost, e.g. 5 × 2
                            // gives "10.0000".
                            dgvInventory.CurrentRow.Cells["AmountInInrAccountingCurrency"].Value = (Quantity * Purchase).ToString("0.0000");
                        }
                        break;
                    }
                case "UnitPrice":
                    {
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = txtData.Text;
                        break;
                    }
                case "Cost":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double Quantity, ExcRate, Purchase;
                        Quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                        // The two amounts read here are the ones written by the Quantity branch
                        // above.
                        Purchase = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AmountInInrAccountingCurrency"].Value);
                        ExcRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                        // A zero quantity is treated as 1 so the per-unit rate below never divides
                        // by zero.
                        if (Quantity == 0) Quantity = 1;
                        double Rate = Purchase / Quantity;
                        double ActualRate;
                        // A zero rate gives 0 instead of the infinity or NaN that double division
                        // would yield.
                        if (Rate != 0)
                        {
                            // Gives the percentage by which Amount exceeds the per-unit accounting
                            // amount. With Amount 110, accounting amount 100 and quantity 1, the
                            // rate is 100 and the result is (110/100 − 1) × 100 = 10, stored as
                            // "10.0000".
                            ActualRate = ((ExcRate / Rate) - 1) * 100;
                        }
                        else
                        {
                            ActualRate = 0;
                        }
                        dgvInventory.CurrentRow.Cells["SellingPrice"].Value = ActualRate.ToString("0.0000");
                        break;
                    }
                case "ProductSearch":
                    {
                        // With popup search enabled this branch returns before copying the text,
                        // so the cell keeps its old value.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = this.txtData.Text;
                            DataTable dtProductSearch = new DataTable();
                            string sFilter = "";
                            // The prompt text is not searched, but it has already been copied into
                            // the cell above.
                            if (txtData.Text.Trim() == "Search Name or Code or Serial No or Barcode")
                                return;
                            // A leading % is added only when the in-search box is checked and the
                            // text has more than two characters. For example, "bol" becomes "%bol"
                            // while "bo" stays "bo".
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                sFilter = "%" + this.txtData.Text;
                            }
                            else
                            {
                                sFilter = this.txtData.Text;
                            }
                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // Every space becomes %, e.g. "red pen" becomes "red%pen".
                                sFilter = sFilter.Replace(" ", "%");
                            }

                            if (this.chkCodeSearch.Checked)
                            {
                                dtProductSearch = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(sFilter, false, true);
                            }
                            else
                                dtProductSearch = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(sFilter, false, false);
                            // ToTable(true, …) keeps only distinct rows across these six columns,
                            // so matches that differ only in other columns show once.
                            dgvProduct.DataSource = dtProductSearch.DefaultView.ToTable(true, new string[] { "ProductCode", "ProductName", "Features", "CostPrice", "SalesRate", "ProductID" });
                            // The cell rectangle is relative to the grid, so adding the grid's Top
                            // places the panel directly under the edited cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Name and feature columns take 70% and 28% of the grid width,
                            // together 98%.
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["Features"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            pnlProductBatches.BringToFront();
                            // This must come after the panel is positioned, because the sizing
                            // uses the panel's Bottom.
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductCode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            this.pnlProductBatches.Visible = false;
                        }
                        break;
                    }
                case "BatchSearch":
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                        dgvInventory.CurrentCell.Value = this.txtData.Text;
                        // Unlike ProductSearch, the empty check here is not trimmed, so whitespace
                        // alone still triggers a search.
                        if (txtData.Text != "" && txtData.Text != "Search Batch Code OR Barcode")
                        {
                            string sFilter = "";
                            // Here % is added whenever the box is checked, with no length
                            // threshold and no replacement of spaces.
                            if (this.chkInSearch.Checked)
                            {
                                sFilter = "%" + this.txtData.Text;
                            }
                            else
                            {
                                sFilter = this.txtData.Text;
                            }
                            DataTable dtProductSearch = new DataTable();
                            // The second argument is true here, while ProductSearch passes false.
                            dtProductSearch = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(sFilter, true, false);
                            dgvProduct.DataSource = dtProductSearch.DefaultView.ToTable(true, new string[] { "ProductCode", "ProductName", "Features", "CostPrice", "SalesRate", "ProductID" });
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["Features"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["ProductCode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            this.pnlProductBatches.Visible = dgvProduct.Visible = false;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts the panel at 300 pixels and trims it so its bottom does not pass the form's
        /// Bottom. For example, a panel top of 250 against a form bottom of 500 overshoots by 50,
        /// leaving a height of 250.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both grids share the height minus 20, leaving room for the label placed 3 pixels
            // below them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string currentColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (currentColumnName)
                {
                    case "Quantity":
                    case "UnitPrice":
                    case "Cost":
                    case "Amount":
                    case "InvoiceDate":
                    case "ProductName":
                        {
                            // Keys for these six columns, including ProductName and InvoiceDate,
                            // pass through IsNumeric with the original event arguments.
                            ZenbeVia.General.IsNumeric(sender, e);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // On any failure, such as having no current cell, focus moves to the first row's
                // first visible writable column.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Every validated column except ValidCurrentRow recomputes the row amount, and any
                // exception from that is discarded.
                if (dgvInventory.Columns[e.ColumnIndex].Name != "ValidCurrentRow")
                {
                    CalculateRowAmount();
                }
            }
            catch (Exception ex) { }
        }
    }
}
