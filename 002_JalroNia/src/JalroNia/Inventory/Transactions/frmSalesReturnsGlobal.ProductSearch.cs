/*
 * Edits cells of the sales-returns grid through a floating text box (txtData) laid over the
 * current cell. Whatever is typed is written back into that cell. In the product-name columns the
 * text also drives a product search shown in a drop-down panel holding a product grid and a batch
 * grid. When the popup-search setting is on, the inline search is skipped and a modal selection
 * dialog is used instead. Its chosen items come back through General.listItemSelected and fill
 * consecutive grid rows. dgvInventory_CellEnter_1 must place and fill txtData before
 * txtData_TextChanged writes to the cell, since both act on dgvInventory.CurrentCell.
 */
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Mirrors txtData into the current cell, choosing the handling by column name; it assumes
        /// CurrentCell is set, as it is once CellEnter has shown the box. Columns not listed in the
        /// switch get no write-back.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                case "Quantity":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Quantity and ProductName changes recompute the row amount at once rather
                    // than waiting for cell validation.
                    CalculateRowAmount();
                    break;
                case "Size":
                    dgvInventory.CurrentRow.Cells["Size"].Value = txtData.Text;
                    break;
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Rate is compared with the unit gross value (Amount / Quantity) and the
                    // difference is stored as a signed percentage in the Discount cell.
                    double RGrossAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double RQuantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    double RRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

                    // Zero quantity is treated as 1 to avoid dividing by zero, so the whole Amount
                    // counts as the unit value.
                    if (RQuantity == 0)
                        RQuantity = 1;
                    double RUnitBasicVal = RGrossAmount / RQuantity;

                    
                    double RDiscount;
                    // Without a unit value there is nothing to compare against, so the discount is
                    // reset to 0.
                    if (RUnitBasicVal != 0)
                    {
                       // Example: Amount 500 and Quantity 5 give a unit value of 100; Rate 90
                       // gives (0.9 - 1) * 100 = -10.00, and Rate 110 gives 10.00.
                       RDiscount = ((RRate / RUnitBasicVal) - 1) * 100;
                    }
                    else
                    {
                        RDiscount = 0;
                    }
                    dgvInventory.CurrentRow.Cells["Discount"].Value = RDiscount.ToString("F2");
                    break;
                case "ProductNameAlias":
                    // With the popup setting on, the search is handled by
                    // ShowProductSearchPopupWindow instead, and the cell is not written here.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    // Blank text or "Multiple" hides the search panel and leaves the cell as it
                    // was.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "Multiple")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // The placeholder prompt is still copied into the cell but never searched
                        // for.
                        if (txtData.Text.Trim() == "Enter Product Name")
                            return;
                        string SearchText = "";
                        // The leading '%' is only added after more than two characters: "ab" is
                        // sent as typed, while "abc" becomes "%abc".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            SearchText = "%" + txtData.Text;
                        }
                        else
                        {
                            SearchText = txtData.Text;
                        }
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // Spaces become '%' as well, e.g. "red shirt" becomes "red%shirt", or
                            // "%red%shirt" with in-search on.
                            SearchText = SearchText.Replace(" ", "%");

                        }
                        DataTable Dt = new DataTable();

                        // Both calls match except the last argument, which follows the code-search
                        // checkbox.
                        if (chkCodeSearch.Checked)
                        {
                            Dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(SearchText, false, "", true);
                        }

                        else
                        {
                            Dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(SearchText, false, "", false);

                        }
                        // ToTable(true, ...) keeps only distinct rows over the listed columns, so
                        // rows that differ only in other columns show once.
                        dgvProduct.DataSource = Dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "WarehouseID", "BillingUnits", "PurchaseRate", "QtyOnHand", "Size" });

                        // The panel is placed directly under the current cell: the grid's top plus
                        // the bottom edge of the cell rectangle.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Example: a 500-pixel grid gives ProductName 350 and BillingUnits 140
                        // pixels.
                        dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["BillingUnits"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                        SetProductPanelSize();
                        // WarehouseID stays in the bound data but is hidden from the user.
                        dgvProduct.Columns["WarehouseID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();

                    }

                    else
                        pnlProductBatches.Visible = false;

                    break;
                // Unlike ProductNameAlias, this column writes the cell before checking the text.
                // It adds '%' whenever in-search is on, regardless of length, and never replaces
                // spaces. It also passes true with VOUCHERTYPE to the lookup.
                case "ProductNameSearch":

                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text != "" && txtData.Text != "Multiple")
                    {
                        string SearchText = "";
                        if (chkInSearch.Checked)
                        {
                            SearchText = "%" + txtData.Text;
                        }
                        else
                        {
                            SearchText = txtData.Text;
                        }


                       
                        var Dt = new DataTable();

                        Dt = new Products().GetProductsForSalesTransactionsView(SearchText, true, VOUCHERTYPE, false);
                        // This column set adds SalesRate and PartNumber, and the column names are
                        // used as returned by the lookup.
                        dgvProduct.DataSource = Dt.DefaultView.ToTable(true, new string[] { "ProductId", "ProductName", "SalesRate", "PurchaseRate", "BillingUnits", "QtyOnHand", "PartNumber", "WarehouseID" });
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        // The panel is raised above other controls so it is not hidden behind the
                        // grid.
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        // Widths here are 60% and 20%, set after SetProductPanelSize, and the
                        // design settings load before WarehouseID is hidden.
                        dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["BillingUnits"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns["WarehouseID"].Visible = false;
                    }
                    break;
            }
        }


        /// <summary>
        /// Gives the search panel a 300-pixel height, reduced by however far its bottom passes
        /// this.Bottom. Example: a panel bottom at 750 against 700 leaves 250, making both grids
        /// 230 high with the label at 233.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both grids get the same height so switching between product list and batch list
            // keeps the panel layout; the 20 pixels below hold lblproductName.
            dgvProduct.Height = dgvProductBatches.Height = (pnlProductBatches.Height - 20);
            lblproductName.Top = dgvProduct.Height + 3;
        }


        /// <summary>
        /// Opens the item selection dialog only when the popup setting is on and txtData is not
        /// blank. SearchCriteria decides which constructor slot gets the text: code/model number,
        /// product name or part number. Any other value opens nothing but still checks the shared
        /// result list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WID = -1;
                WID = Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing the dialog receives 0 rather than the warehouse
                // chosen in cbWarehouse.
                if (InventorySettings.EnableMultiWarehouseBilling)
                    WID = 0;

                if (SearchCriteria == "Code" || SearchCriteria == "ModelNo")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "ProductName")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "PartNumber")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WID, chkInSearch.Checked).ShowDialog();
                }

                // The dialog reports its choices through the shared General.listItemSelected, so
                // rows are filled only when it holds items.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item into successive rows starting at the current row. The auto
        /// summary is switched off during the loop and recomputed once at the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {

            int curRow = 0;
            this.dgvInventory.ShowAutoSummary = false;
            // Any failure in the loop, such as running past the last existing row, ends it early;
            // the summary is still restored below.
            try
            {
                curRow = this.dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string autoBarcode = General.listItemSelected[i].AutoBarcode;
                    // The item's auto barcode goes into ProductName, and the current cell is moved
                    // to this row so LoadProductDetailsByAutoBarcode works on it.
                    dgvInventory.Rows[curRow].Cells["ProductName"].Value = autoBarcode;
                    dgvInventory.CurrentCell = dgvInventory[((ZenbeVia.Windows.Forms.DataGridView)dgvInventory).FirstVisibleWritableColumnIndex, curRow];
                    try
                    {
                        // The warehouse tag is set before loading the details so the row carries
                        // the selected warehouse while they are loaded.
                        this.dgvInventory.Rows[curRow].Cells["HWarehouseID"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex) { }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // Warehouse name and tag are written again after loading so the selected
                        // item's warehouse is what the row ends with.
                        this.dgvInventory.Rows[curRow].Cells["Warehouse"].Value = General.listItemSelected[i].WarehouseName;
                        this.dgvInventory.Rows[curRow].Cells["HWarehouseID"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex) { }
                    curRow++;
                }
            }
            catch (Exception ex)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The editor text is cleared unless the current cell is Quantity, so leftover search
            // text does not reappear in another column.
            if (!(dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns["Quantity"].Index))
            {
                this.txtData.Text = "";
            }
        }
     
        /// <summary>
        /// For the listed columns each key press is passed to General.IsNumeric with the event
        /// args; all other columns, such as ProductNameAlias, get no key filtering.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                case "Rack":
                case "Batch":
                case "MrfNo":
                case "Quantity":
                case "BillingUnits":
                case "Rate":
                case "Discount":
                case "PreTaxRate":
                case "IgstTaxAmount":
                case "CgstTaxAmount":
                case "SgstTaxAmount":
                case "CessTaxAmount":
                case "CessNoTaxAmount":
                case "CGST":
                case "SGST":
                case "IGST":
                case "CESS":
                case "SerialNo":
                case "IMEINo":
                case "CessNoTax":
                case "ReferenceQty":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;

            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every validated cell except the Delete column triggers a row amount recalculation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].Name != "Delete")
            {
                CalculateRowAmount();
            }


        }

        /// <summary>
        /// Read-only columns hide the editor. Editable columns first close any open search panel
        /// and then either show the editor over the cell or return focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
                txtData.Visible = false;
            else
            {
                pnlProductBatches.Visible = false;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "ProductName":
                    case "ProductNameAlias":
                    case "ProductNameSearch":
                    case "PartNumber":
                    case "Size":
                    case "Quantity":
                    case "Rate":
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            // When manual product selection is not allowed, ProductName is locked
                            // read-only and focus goes back to the grid without showing the
                            // editor.
                            if (!InventorySettings.AllowMannualProductSelectionInSales)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                            {
                                dgvInventory.CurrentCell.ReadOnly = false;
                            }
                        }

                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The editor is offset by the grid's own position because cell rectangles
                        // are relative to the grid. MinimumSize uses the visible, clipped
                        // rectangle, while Width and Height use the full cell.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // An empty cell shows as blank text rather than failing on a null value.
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        // Entering a product-name column hides the product info panel if shown and
                        // gives its 100 pixels back to the grid.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductNameAlias" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductNameSearch")
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height += 100;
                            }
                        }
                        txtData.BringToFront();
                        // Selecting all text means the first key typed replaces the cell's current
                        // value.
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    default:
                        // Editable columns not listed above get no overlay and are edited directly
                        // in the grid.
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }

        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads batches for the given product and swaps the panel to the batch grid under the
        /// current cell. If no batches come back, the panel is left as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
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
                pnlProductBatches.BringToFront();
                dgvProductBatches.Focus();                
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard handling for the product list: Enter opens the batch list for the highlighted
        /// product, Escape closes the panel, and Backspace edits the search text.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProdId = 0;

                    ProdId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);
                    LoadProductBatchGrid(ProdId);
                    // Without batches for the product, the product list stays in view and nothing
                    // is selected.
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
                // Focus returns to the editor so typing can continue.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A single remaining character is never removed. Shortening the text fires
                // txtData_TextChanged, so the search runs again on the shorter text.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret goes to the end so further typing appends.
                    txtData.SelectionStart = txtData.Text.Length;

                }
            }

        }



      
    }
}
