/*
 * Runs the product lookups and side actions of the goods receipt form that work on the inventory
 * grid dgvInventory. Text typed in txtData is copied into the current grid cell and, in the code
 * columns, drives an inline product list in pnlProductBatches. When the popup setting is on,
 * ShowProductSearchPopupWindow opens a selection dialog, and SelectedItemsTogrid then writes the
 * items in the shared ZenbeVia.General.listItemSelected into consecutive grid rows. PrintBarcode
 * fills a label template from one grid row and launches an external label program. Other handlers
 * show unit price details, start a new entry and refresh totals when the form is shown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        void ShowProductBatchUnitDetails()
        {
            // Reads the product of the current inventory row; when the result is zero or less,
            // nothing is shown.
            long ProductID = 0; ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
            if (ProductID > 0)
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductID);
                // The panel is laid exactly over pnlAmountSummary, taking its height and position
                // but a fixed width of 350, so it covers the amount summary while visible.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The grid fills the whole panel from its top-left corner.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = ds.Tables[0];
                // The column lookups by name need the first table of the result to contain every
                // one of these columns.
                dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                dgvProductUnitDetails.Columns["RLPManual"].Visible = false;
                dgvProductUnitDetails.Columns["RLPAuto"].Visible = false;
                dgvProductUnitDetails.Columns["CHKRLP"].Visible = false;
                dgvProductUnitDetails.Columns["PRPManual"].Visible = false;
                dgvProductUnitDetails.Columns["PRPAuto"].Visible = false;
                dgvProductUnitDetails.Columns["CHKPRP"].Visible = false;
                dgvProductUnitDetails.Columns["SRPManual"].Width = 60;
                dgvProductUnitDetails.Columns["RLP"].Width = 70;
                dgvProductUnitDetails.Columns["PRP"].Width = 70;
                dgvProductUnitDetails.Columns["SRP"].Width = 70;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["MLP"].Width = 70;
                dgvProductUnitDetails.Columns["ATWO"].Width = 70;
                dgvProductUnitDetails.Columns["ATRP"].Width = 70;
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }
        void PrintBarcode(int Row)
        {
            // The output is written to a TEMP folder at the root of the current drive, while the
            // template below is read from TEMP under the application start folder.
            StreamWriter sw = new StreamWriter("\\TEMP\\Label.txt");
            StreamReader sr = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\TEMP\\Labelcode.txt");
            string Lin = "";
            int halfValue = 2;
            int copies = 1;
            string partyCode = GetPartyCode();
            // Each template line is copied to the output with its placeholders replaced by values
            // from grid row Row.
            while (!sr.EndOfStream)
            {
                Lin = sr.ReadLine();
                Lin = Lin.Replace("product_name", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());
                // The placeholders that hold a shorter one ("Code", "Price") are filled first.
                Lin = Lin.Replace("PriceWithoutPriceCode", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Price"].Value.ToString()));
                Lin = Lin.Replace("PriceWithPriceCode", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Price"].Value.ToString()));
                Lin = Lin.Replace("SupplierCode", partyCode);
                Lin = Lin.Replace("Code", dgvInventory.Rows[Row].Cells["ProductCode"].Value.ToString());
                Lin = Lin.Replace("Network SoftwareNetwork", dgvInventory.Rows[Row].Cells["AutoBarcode"].Value.ToString());
                Lin = Lin.Replace("Size_variant1", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());
                Lin = Lin.Replace("Price", dgvInventory.Rows[Row].Cells["PurchasePriceCode"].Value.ToString());
                Lin = Lin.Replace("Store", dgvInventory.Rows[Row].Cells["Store"].Value.ToString());
                // This second pass blanks any placeholder text that a substituted value brought
                // back into the line.
                Lin = Lin.Replace("product_name", "");
                Lin = Lin.Replace("Code", "");
                Lin = Lin.Replace("Size_variant1", "");
                Lin = Lin.Replace("Price", "");
                Lin = Lin.Replace("Store", "");
                Lin = Lin.Replace("PriceWithoutPriceCode", "");
                Lin = Lin.Replace("PriceWithPriceCode", "");
                Lin = Lin.Replace("SupplierCode", "");
                // The label count comes from the formatted printBarCode2 cell and must parse as an
                // integer. It is halved and rounded up, so 5 gives 3 and 4 gives 2; zero or a
                // negative count gives 1.
                copies = Convert.ToInt32(dgvInventory.Rows[Row].Cells["printBarCode2"].FormattedValue.ToString());
                if (copies > 0)
                { copies = (copies / halfValue) + (copies % halfValue > 0 ? 1 : 0); }
                else
                {
                    copies = 1;
                }
                // The same count goes into every line that holds Caption, since it is computed
                // afresh for each template line.
                Lin = Lin.Replace("Caption", copies.ToString());
                sw.WriteLine(Lin);
                Lin = "";
            }
            // Both files are closed before the label program starts, so the output is flushed and
            // can be read by it.
            sw.Close();
            sr.Close();
            System.Diagnostics.ProcessStartInfo processStartInfo1 = new System.Diagnostics.ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\TEMP\\CreateLabel.exe");
            processStartInfo1.UseShellExecute = false;
            processStartInfo1.CreateNoWindow = true;
            // The program is started without a window and is not waited for.
            System.Diagnostics.Process.Start(processStartInfo1);
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total means the entry holds data, so the user is asked first.
            // Answering No returns before anything is cleared and before a new number is fetched.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("New Transaction", "Do you want to open a new entry?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls(true);
                    // isInvokingTrans is reset only on this confirmed path; clearing an empty
                    // entry leaves it unchanged.
                    isInvokingTrans = false;
                }
                else { return; }
            }
            else
            {
                ClearControls(true);
            }
            // The next voucher number is fetched only after the controls have been cleared.
            GetNextVrNo();
        }
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // When isInvokingTrans is set, the grid summary and form totals are recomputed as soon
            // as the form is shown.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowUseSupplierProductCode();
            // txtData is hidden when PDTInvTransMasterID is positive.
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
            }
        }
        void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            // Runs only with the popup search setting on and some non-blank text in txtData.
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing on, warehouse 0 is passed in place of the selected
                // warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseID = 0;
                // The criterion decides which of the first three dialog arguments receives the
                // typed text: the first for Code or FriendlyName, the second for
                // ProductDescription, the third for AutoBarcode. Any other criterion opens no
                // dialog.
                if (SearchCriteria == "Code" || SearchCriteria == "FriendlyName")
                {
                    {
                        var withBlock = new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", this.VOUCHERTYPE, WarehouseID, this.chkInSearch.Checked);
                        withBlock.ShowDialog();
                    }
                }
                else if (SearchCriteria == "ProductDescription")
                {
                    {
                        var withBlock = new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", this.VOUCHERTYPE, WarehouseID, this.chkInSearch.Checked);
                        withBlock.ShowDialog();
                    }
                }
                else if (SearchCriteria == "AutoBarcode")
                {
                    {
                        var withBlock = new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, this.VOUCHERTYPE, WarehouseID, this.chkInSearch.Checked);
                        withBlock.ShowDialog();
                    }
                }
                // The shared selection list is checked even when no dialog was opened, so entries
                // already in it would still be placed into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        void SelectedItemsTogrid()
        {
            int rw = 0;
            // The auto summary is switched off while rows are filled and turned back on after the
            // loop, even when an exception ended it early.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                rw = dgvInventory.CurrentRow.Index;
                // Items go into consecutive rows starting at the current row. For example, with
                // the current row at index 3 and three selected items, rows 3, 4 and 5 are filled.
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string aBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rw].Cells["AutoBarcode"].Value = aBarcode;
                    // Making the row's first writable cell current ties the product load below to
                    // row rw.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rw];
                    try
                    {
                        // The warehouse tag is set before the load and set again after it,
                        // together with the name, so the selected warehouse is what the row holds
                        // at the end.
                        dgvInventory.Rows[rw].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    { }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[rw].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rw].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    { }
                    rw++;
                }

            }
            catch (Exception)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is kept only when the current cell is in the Price column; otherwise it is
            // cleared.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Price"].Index)
            {
                txtData.Text = "";
            }
        }
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // The typed text is handled according to the name of the current cell's column; other
            // columns ignore it.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                    if (FORMTYPE == "StockTransfer")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double Amount = 0; double ExchangeRate = 1;
                        Amount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value);
                        ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);
                        dgvInventory.CurrentRow.Cells["LocalCurrencyRate"].Value = (Amount * ExchangeRate).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                     break;
                case "Price":
                case "ProductDescription":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                     break;
                case "Size":
                    dgvInventory.CurrentRow.Cells["Size"].Value = txtData.Text;
                     break;
                case "Qty":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double pAmt, pQty, margin;
                        // The margin compares Price with the unit MRP, which is MRP divided by
                        // QtyFactor; a factor of 0 counts as 1. For example, MRP 120, factor 1 and
                        // price 150 give ((150 / 120) - 1) * 100 = 25. The quantity typed does not
                        // enter the formula, and a zero unit MRP gives a margin of 0.
                        double MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
                        double QtyFactor = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["QtyFactor"].Value);
                        pAmt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value);
                        if (QtyFactor == 0) QtyFactor = 1;
                        pQty = MRP / QtyFactor;
                        if (pQty != 0)
                        { margin = (((pAmt / pQty) - 1) * 100); }
                        else
                        { margin = 0; }
                        dgvInventory.CurrentRow.Cells["Margin"].Value = margin.ToString("F0");
                     }
                    break;
                case "ProductCode":
                    // The inline list is used only when the popup search setting is off. Blank
                    // text or a lone "%" hides the list instead of searching.
                    if (!ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        if ((txtData.Text.Trim() != "" && txtData.Text.Trim() != "%"))
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            DataTable dt = new DataTable();
                            string SearchString = "";

                            // With chkInSearch ticked and more than two characters, a "%" is put
                            // in front of the text. With advanced searching, spaces also become
                            // "%", so "red shirt" becomes "%red%shirt".
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                {
                                    SearchString = "%" + txtData.Text;
                                }
                            }
                            else
                            {
                                SearchString = txtData.Text;
                            }
                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                SearchString = SearchString.Replace(" ", "%");
                            }
                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(SearchString, false, false);
                            // ToTable with true keeps only distinct rows over these six columns.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductCode", "ProductName", "FriendlyName", "StringProductID", "StringProductColor" });
                            // The panel opens just below the current cell, at the cell's left
                            // edge.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            // The panel is sized after the column widths are set, because it can
                            // shrink the panel's height.
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                     break;
                case "AutoBarcode":
                    // Unlike ProductCode, barcode text gets no space-to-"%" conversion, and the
                    // lookup is called with true as its second argument.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    if ((txtData.Text.Trim() != "" && txtData.Text.Trim() != "%"))
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        DataTable dt = new DataTable();
                        string SearchString = "";

                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            {
                                SearchString = "%" + txtData.Text;
                            }
                        }
                        else
                        {
                            SearchString = txtData.Text;
                        }
                        dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(SearchString, true, false);
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductCode", "ProductName", "FriendlyName", "StringProductID", "StringProductColor" });
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }
        private void SetProductPanelSize()
        {
            // The panel starts 300 high and is cut back by as much as it would reach past the
            // form's Bottom. For example, with the panel top at 500 and the form bottom at 700,
            // the bottom would be 800, so the height drops to 200.
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both grids are 20 shorter than the panel, and the product name label sits 3 below
            // them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
    }
}
