/*
 * Runs line entry on the sales quotation grid. A floating text box, txtData, is laid over editable
 * cells of dgvInventory, and its text either goes into the cell, fills the margin column or starts
 * a product lookup. A lookup either opens a modal popup selector, whose picks are read from the
 * shared General.listItemSelected list and written into consecutive rows, or fills an inline panel
 * holding a product grid and a batch grid. The Shown handler sets up summaries, totals, the
 * rate-before-tax state, focus and search options once the form appears. Pricing helpers derive
 * retail price and margin for the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Linq.Expressions;
using DevExpress.Utils.Drawing;
using System.Security.AccessControl;
using static ZenbeVia.General;
using System.IO;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Functions


        /// <summary>
        /// Calculates the margin per row.
        /// </summary>
        void CalculateMarginPerRow()
        {
            // Retail price is the cost converted by the price exchange rate plus a percentage
            // margin. For example, cost 200, rate 2 and margin 25 give 100 + 25 = 125, which is
            // rounded and written to colRetailPrice as formatted text.
            double retailPrice = 0d;
            double cost = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colCost"].Value);
            double exchangeRate = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colPriceExchangeRate"].Value);
            double margin = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colMarginPer"].Value);
            // A zero rate is treated as 1 so the division leaves the cost unchanged instead of
            // producing infinity or NaN.
            if (exchangeRate == 0)
                exchangeRate = 1;
            cost = (cost / exchangeRate);
            // A zero cost gives a zero retail price whatever the margin is.
            if (cost != 0)
            {
                retailPrice = cost + (cost * margin / 100);
            }
            else
            {
                retailPrice = 0;
            }
            // Rounding and formatting use the shared General helpers, so the cell matches the
            // application's numeric format.
            retailPrice = General.Round(retailPrice);
            this.dgvInventory.CurrentRow.Cells["colRetailPrice"].Value = retailPrice.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Disables the button child in parent form.
        /// </summary>
        void disablebtnChildInParentForm()
        {
            // Keeps the obParent/obChild link consistent in both directions. When both forms
            // exist, each points to the other. When only one exists, its reference to the null
            // partner is cleared.
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild; obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        /// <summary>
        /// Barcode click .event handler of button Barcode.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// New click .event handler of button New.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A nonzero grand total counts as entered data, so the user must confirm before
            // ClearControls wipes the bill. A zero total clears at once.
            if (General.Val(this.lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Are you sure you want to clear all the data?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    // Only the confirmed path resets isInvokingTrans, the flag that Shown uses to
                    // choose between recomputing totals and defaulting the salesman. The direct
                    // clear below leaves it as it is.
                    isInvokingTrans = false;
                }
                else
                {
					this.Focus(); 
				}
            }
            else
            {
                ClearControls(true, true);
            }
        }

        /// <summary>
        /// Shown .event handler of Form frmPurchaseInvoice.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // For a fresh entry on one particular database identifier, the salesman combo defaults
            // to the logged-in employee when that ID is positive.
            if (!isInvokingTrans)
            {
               if(General.DBID_VALUE.Trim() == "NUJOOMFURN")
                {
                    if (General.EMPLOYEEID > 0) cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
            }

            // When the form opens with a transaction already loaded, the grid summary and totals
            // are recomputed so the labels match the loaded rows.
            if (isInvokingTrans)
            {
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            // When the setting forces rate-before-tax, the box is ticked. Otherwise the last saved
            // state is restored from file.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
            }
            else
            {
                ShowRateBeforeTax();
            }
            SetNewBillStartingFocus();
            ShowSearchPopupWindowAutomatically();
            EnableCodeSearchInNameColumn();
            // The tax-on-bill-discount label, button and box appear only when that main setting is
            // enabled.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        void ShowRateBeforeTax()
        {
            // Reads the first line of a state file at the root of the current drive and parses it
            // as a boolean. An empty file makes ReadLine return null, which Convert.ToBoolean
            // turns into false. A missing file or non-boolean text throws, the exception is
            // swallowed, and the checkbox keeps its current state.
            try
            {
                string s = "";
                StreamReader sr = new StreamReader("/LastShowRateBeforeTaxSalesQuotationState.txt");
                s = sr.ReadLine();
                sr.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(s);
            }
            catch (Exception ex)
            { 
            }
        }

        /// <summary>
        /// Shows the product search popup window.
        /// </summary>
        /// <param name="SearchCriteria">Either "Code", "Barcode", "Name" or "IMEI/Serial Code".</param>
        void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            // Nothing happens unless popup search is enabled and txtData holds non-blank text.
            if (Settings.InventorySettings.UsePopupWindowForItemSearch)
            {
                int CustomerID = -1;

                if ((txtData.Text.Trim() != ""))
                {
                    // The criterion decides which of the three leading string arguments carries
                    // the typed text. "Code" and "Barcode" share the first slot. Any other value
                    // opens no dialog, but the selection list is still checked below.
                    if (SearchCriteria == "Code" || SearchCriteria == "Barcode")
                    {
                        new Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, CustomerID, chkInSearch.Checked).ShowDialog();
                    }
                    else if (SearchCriteria == "Name")
                    {
                        new Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, CustomerID, chkInSearch.Checked).ShowDialog();
                    }
                    else if (SearchCriteria == "IMEI/Serial Code")
                    {
                        new Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, CustomerID, chkInSearch.Checked).ShowDialog();
                    }


                    // ShowDialog is modal, so this check runs only after the popup closes. The
                    // shared list is then taken as the user's selection.
                    if (General.listItemSelected.Count > 0)
                    {
                        SelectedItemsTogrid();
                    }
                }
            }
        }

        /// <summary>
        /// Selecteds the items togrid.
        /// </summary>
        void SelectedItemsTogrid()
        {
            // Writes each selected item into consecutive rows, starting at the current row. For
            // each item, the auto barcode goes into colInBarcode, the current cell moves to that
            // row's first writable column, and LoadProductDetailsByAutoBarcode fills the row. For
            // example, two selections made from row 3 fill rows 3 and 4.
            int rowIndex = 0;
            // The auto summary is switched off during the loop so it is recalculated once at the
            // end rather than for every row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                rowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string barcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rowIndex].Cells["colInBarcode"].Value = barcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    // The warehouse name is the cell value and its ID is kept as text in the Tag.
                    // A failure here skips only that item's warehouse.
                    try
                    {
                        dgvInventory.Rows[rowIndex].Cells["colInWarehouse"].Value = General.listItemSelected[i].WarehouseName; dgvInventory.Rows[rowIndex].Cells["colInWarehouse"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex) { }
                    rowIndex++;
                }
            }
            catch (Exception ex) { }
            dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            // The search text is cleared unless the current cell is the quantity column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["colInQuantity"].Index)
            {
                txtData.Text = "";
            }
        }

        #endregion

        #region Event Handlers
        
        /// <summary>
        /// Txts the data text changed.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Dispatches on the name of the column under the overlay. Columns not listed ignore
            // text changes.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "colInNotes":
                case "colInDescription":
                    // Free-text columns copy the text as typed and recompute the row amount.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "colInWarehouse":
                    {
                        // Only the warehouse name is written. The Tag holding the warehouse ID is
                        // not touched here.
                        dgvInventory.CurrentRow.Cells["colInWarehouse"].Value = txtData.Text;
                        break;
                    }
                case "colInQuantity":
                    {
                        // The margin is derived from the unit amount, which is the total divided
                        // by quantity, with zero quantity taken as 1. Margin = (rate / unit amount
                        // − 1) × 100. For example, total 300, quantity 3 and rate 120 give unit
                        // 100 and margin 20. A zero unit amount leaves the margin at 0.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double Amt = 0, Qty = 0, Cost = 0, MarginPer = 0;
                        Amt = Val(dgvInventory.CurrentRow.Cells["colInTotal"].Value);
                        Qty = Val(dgvInventory.CurrentRow.Cells["colInQuantity"].Value);
                        Cost = General.Val(dgvInventory.CurrentRow.Cells["colInPriceRate"].Value);
                        if (Qty == 0) Qty = 1;
                        Amt = Amt / Qty;
                        if (Amt != 0) MarginPer = ((Cost / Amt) - 1) * 100;
                        this.dgvInventory.CurrentRow.Cells["colMarginPer"].Value = MarginPer.ToString(General.GetNumericFormat());
                        break;
                    }
                case "colInCode":
                    // With popup search on, the automatic popup ticked, more than two characters
                    // typed and an empty code cell, the name-based popup opens instead of the
                    // inline list.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked
          && txtData.Text.Length > 2 && dgvInventory.CurrentRow.Cells["colInCode"].FormattedValue.ToString() == "")
                    {
                        ShowProductSearchPopupWindow("Name");
                        return;
                    }
                    // With popup search on, the inline product list is never used.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    // A lone "." counts as blank and hides the product panel.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != ".")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        if (txtData.Text.Trim() == "")
                            return;
                        string SearchCriteria = "";
                        // With in-search ticked and more than two characters typed, the text gets
                        // a leading '%'. Advanced searching also turns spaces into '%', so "red
                        // box" becomes "%red%box".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            SearchCriteria = "%" + txtData.Text;
                        }
                        else
                        {
                            SearchCriteria = txtData.Text;
                        }
                        if (Settings.InventorySettings.AdvancedProductSearching)
                        {
                            SearchCriteria = SearchCriteria.Replace(" ", "%");
                        }
                        DataTable dt = new DataTable();
                        // The code-search box only changes the last boolean argument of the
                        // product query.
                        if (chkCodeSearch.Checked)
                        {
                            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(SearchCriteria, false, VOUCHERTYPE, true);
                        }
                        else
                        {
                            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(SearchCriteria, false, VOUCHERTYPE, false);
                        }
                        string xyz = "";
                        // Rows are made distinct over the chosen columns.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "Name", "Barcode", "Size");
                        // The panel is placed just below the current cell. Top is offset by the
                        // grid's own Top, while Left is the cell's left edge within the grid.
                        pnlProductBatches.Top = dgvInventory.Top +
                            dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Name takes 60% and Size 20% of the product grid's width.
                        dgvProduct.Columns["Name"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Size"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["id"].Visible = false;


                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // This column runs a different product query. It shows Code instead of Barcode,
                // adds the '%' prefix at any length when in-search is ticked, and skips the space
                // replacement.
                case "colInTradeDiscountPer":
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != ".")
                    {
                        string SearchCriteria = "";
                        if (chkInSearch.Checked)
                        {
                            SearchCriteria = "%" + txtData.Text;
                        }
                        else
                        {
                            SearchCriteria = txtData.Text;
                        }
                        DataTable dt = new DataTable();
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(SearchCriteria, true, "");
                        string xyz = "";
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "Name", "Code", "Size");
                        pnlProductBatches.Top = dgvInventory.Top +
                            dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["Name"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Size"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["id"].Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Txts the data key press.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The numeric overlay-edited columns run the shared numeric key filter.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Text columns accept every key, and any column not named in either group is also
                // left unfiltered.
                case "colInNotes":
                case "colInDescription":
                case "colInWarehouse":
                case "colInCode":
                    break;
                case "colInTradeDiscountPer":
                case "colInPriceRate":
                case "colInQuantity":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // The row amount is recomputed after every validated cell, so edits made through the
            // overlay or the grid both reach the totals.
            CalculateRowAmount();
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // A read-only column hides the overlay. Otherwise the product panel is closed before
            // the overlay moves to the new cell.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
                DataGridViewCell cl;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "colInCode":
                    case "colInNotes":
                    case "colInDescription":
                    case "colInWarehouse": 
                    case "colInQuantity": 
                    case "colInPriceRate":
                    case "colInTradeDiscountPer":
                        cl = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The overlay is laid over the cell. Its MinimumSize comes from the
                        // visible, clipped part of the cell, while Width and Height come from the
                        // full cell rectangle, each one pixel smaller.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left; txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top; 
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height -1); 
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1; 
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1; 
                        txtData.Visible = true; 
                        if (cl.Value != null)
                        {
                            txtData.Text = cl.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        // Entering the warehouse cell hides the product info panel and gives its
                        // 100 pixels of height back to the grid.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "colInWarehouse" || dgvInventory.Columns[e.ColumnIndex].Name == "colInExpiry" || dgvInventory.Columns[e.ColumnIndex].Name == "colInBarcode")
                        {
                            if (pnlProductInfo.Visible == true)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }
                        // Selecting all the text means the first keystroke replaces the old cell
                        // value.
                        txtData.BringToFront(); txtData.SelectAll(); txtData.Focus(); 
                        break;
                    default:

                        // Other editable columns are edited in the grid itself, so focus returns
                        // there.
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Products the combo selected index changed.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads batches for the highlighted product ID. The panel switches from the
            // product list to the batch list only when batches exist; otherwise the product list
            // stays shown.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["colLBatchProductID"].Value);
                    LoadProductBatchGrid(ProductID);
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
                // Escape closes the panel and returns typing to the overlay.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of the overlay text, which fires TextChanged
                // and reruns the search. Single-character text is not shortened, and the caret
                // moves to the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }


        /// <summary>
        /// Loads the batch grid to show multi products.
        /// </summary>
        /// <param name="ProductID">The Product ID.</param>
        /// <param name="ProductName">Name of the Product.</param>
        void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            // Does the same switch to the batch list as the Enter key, but with a caller-supplied
            // name and with the panel repositioned under the current cell. The label text is set
            // even when no batches are found.
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top +
                    dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        #endregion
    }
}
