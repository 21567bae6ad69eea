/*
 * Handles product lookup and entry on the goods receipt grid, plus a unit price panel, barcode
 * label printing and starting a new voucher. Text typed into txtData goes to txtData_TextChanged,
 * which routes on the current grid column. Code and barcode columns query products and show a
 * dropdown panel under the cell, sized by SetProductPanelSize. When the popup search setting is
 * on, ShowProductSearchPopupWindow opens a modal selector instead. Its picks come back through the
 * shared ZenbeVia.General.listItemSelected list, which SelectedItemsTogrid copies into consecutive
 * rows. PrintBarcode fills a label template from one grid row and hands the result to an external
 * printer program.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http.Headers;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Overlays the unit price panel on the amount summary panel, at the same position and
        /// height and 350 wide, and fills it with the current row's product unit and rate details.
        /// </summary>
        void ShowProductBatchUnitDetails()
        {
            Int64 ProductID = 0;
            // A null cell value converts to 0, so a row with no product skips the panel entirely.
            ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductID.Index].Value);
            if (ProductID > 0)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Only the first table of the returned set is bound; the column settings below
                // need that table to contain every named column.
                ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(ProductID);
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = ds.Tables[0];
                // ID and helper columns stay bound but are hidden, so other code can still read
                // them from the grid rows.
                dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductID"].Visible = false;
                dgvProductUnitDetails.Columns["PriceLevelID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductCode"].Visible = false;
                dgvProductUnitDetails.Columns["ProductName"].Visible = false;
                dgvProductUnitDetails.Columns["DecimalPrecision"].Visible = false;
                dgvProductUnitDetails.Columns["BaseUnitRatio"].Visible = false;
                dgvProductUnitDetails.Columns["Unit"].Width = 60;
                dgvProductUnitDetails.Columns["Pack"].Width = 70;
                dgvProductUnitDetails.Columns["Size"].Width = 70;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["SaleRate"].Width = 70;
                dgvProductUnitDetails.Columns["MinRate"].Width = 70;
                dgvProductUnitDetails.Columns["WholeSaleRate"].Width = 70;
                dgvProductUnitDetails.Columns["SchemeRate"].Width = 70;
                // Saved grid design settings are applied last, after visibility and widths are
                // set.
                dgvProductUnitDetails.LoadGridViewDesignSettings();

            }

        }

        /// <summary>
        /// Copies the label template line by line, replacing placeholder tokens with values from
        /// the given grid row, into Temp.prn. It then starts Print.exe from the startup folder with
        /// no window and does not wait for it to exit.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            // A relative path, so Temp.prn is created in the process's current working directory,
            // not necessarily the startup folder.
            System.IO.StreamWriter TemplateFile = new System.IO.StreamWriter(@"Temp.prn");
            System.IO.StreamReader AllLinesTemplate = new System.IO.StreamReader(Application.StartupPath + @"\Data\Files\BarcodePrinter.prn");
            string PrnCommands = "";
            // Two items share one label; this feeds the label count worked out below.
            int itemsPerBarcode = 2;
            int noOflabels = 1;
            // The party code is fetched once, before the loop, and reused for every template line.
            string supplierCode = GetPartyCode();
            while (!AllLinesTemplate.EndOfStream)
            {

                // string.Replace is ordinal and case-sensitive, and tokens are replaced in this
                // order, so a substituted value that happens to contain a later token's text is
                // replaced again.
                PrnCommands = AllLinesTemplate.ReadLine();
                PrnCommands = PrnCommands.Replace("ProductName", dgvInventory.Rows[Row].Cells["dgvInventory_ProductName"].Value.ToString());
                PrnCommands = PrnCommands.Replace("ProductCode", dgvInventory.Rows[Row].Cells["dgvInventory_ProductCode"].Value.ToString());
                // This placeholder literal is replaced with the row's AutoBarcode value.
                PrnCommands = PrnCommands.Replace("4016151208603", dgvInventory.Rows[Row].Cells["dgvInventory_AutoBarcode"].Value.ToString());
                PrnCommands = PrnCommands.Replace("4016151208603", dgvInventory.Rows[Row].Cells["dgvInventory_AutoBarcode"].Value.ToString());
                PrnCommands = PrnCommands.Replace("MRP", dgvInventory.Rows[Row].Cells["dgvInventory_MRP"].Value.ToString());
                PrnCommands = PrnCommands.Replace("SaleRate", dgvInventory.Rows[Row].Cells["dgvInventory_SaleRate"].Value.ToString());
                // The HSN cell value goes through GetPurchasePriceCode before it is inserted; the
                // two spellings are separate tokens because Replace is case-sensitive.
                PrnCommands = PrnCommands.Replace("HSNCode", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["HSNCode"].Value.ToString()));
                PrnCommands = PrnCommands.Replace("Hsncode", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Hsncode"].Value.ToString()));
                PrnCommands = PrnCommands.Replace("SupplierCode", supplierCode);
                // Date and batch tokens are blanked out.
                PrnCommands = PrnCommands.Replace("frmActualDate", "");
                PrnCommands = PrnCommands.Replace("frmActualDate", "");
                PrnCommands = PrnCommands.Replace("frmActualDate", "");
                PrnCommands = PrnCommands.Replace("BatchCodeBig", "");
                PrnCommands = PrnCommands.Replace("frmActualDate", "");
                PrnCommands = PrnCommands.Replace("4016151208603", "");
                PrnCommands = PrnCommands.Replace("frmActualDate", "");
                PrnCommands = PrnCommands.Replace("frmActualDate", "");
                // The count comes from the displayed quantity text; text that is not a whole
                // number, such as 2.5, makes Convert.ToInt32 throw.
                noOflabels = System.Convert.ToInt32(dgvInventory.Rows[Row].Cells["dgvInventory_Quantity"].FormattedValue.ToString());
                if (noOflabels > 0)
                {
                    // Rounds up to whole labels: a quantity of 5 gives 5 / 2 = 2, plus 1 for the
                    // remainder, so 3 labels.
                    noOflabels = noOflabels / itemsPerBarcode + (noOflabels % itemsPerBarcode > 0 ? 1 : 0);
                }
                else
                {
                    // A zero or negative quantity still prints one label.
                    noOflabels = 1;
                }
                PrnCommands = PrnCommands.Replace("LabelQty", noOflabels.ToString());
                TemplateFile.WriteLine(PrnCommands);
                PrnCommands = "";

            }
            // The writer is closed before Print.exe starts, so the file is flushed when the
            // printer program reads it.
            TemplateFile.Close();
            AllLinesTemplate.Close();
            System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\Print.exe");
            si.UseShellExecute = false;
            si.CreateNoWindow = true;
            System.Diagnostics.Process.Start(si);
        }

        /// <summary>
        /// Starts a new voucher. A non-zero grand total needs a Yes; answering No returns and
        /// leaves the transaction untouched. Otherwise the controls are cleared and the next
        /// voucher number is fetched.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0d)
            {
                if ((ZenbeVia.General.ShowMessageBox("New", "Clear Purchase transaction with non-zero value. Do you want to clear this transaction and create a new one", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes))
                {
                    ClearControls(true);
                    // isInvokingTrans is reset only on this confirmed path, not when the total was
                    // already zero.
                    isInvokingTrans = false;
                }
                else return;

            }
            else
            {
                ClearControls(true);
            }
            GetNextVrNo();

        }
        /// <summary>
        /// Turns on the summary row. For an invoked transaction it recalculates the grid summary
        /// and totals. A positive PDTInvTransMasterID hides the txtData entry box.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, System.EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowUseSupplierProductCode();
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
            }

        }

        /// <summary>
        /// Only runs when the popup search setting is on and txtData is not blank. The criteria
        /// picks which of the selector's three text arguments receives txtData: code, name or
        /// barcode. An unrecognised criteria opens no dialog but still checks the shared list.
        /// </summary>
        void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) && (txtData.Text.Trim() != ""))
            {
                int warehouseID = -1;
                // A null SelectedValue converts to 0; with multi-warehouse billing the warehouse
                // is forced to 0 anyway.
                warehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    warehouseID = 0;
                if ((SearchCriteria == "Code") || (SearchCriteria == "CodeAndBarcode"))
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, warehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "ProductName")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, warehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "AutoBarcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, warehouseID, chkInSearch.Checked).ShowDialog();
                }

                // The dialog is modal, so by this point any picks are already in the static
                // listItemSelected list.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item's AutoBarcode into consecutive rows, starting at the current
        /// row, and loads that row's product details. Auto summary is suspended during the loop and
        /// recalculated once at the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int rowIndex = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                rowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string AutoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rowIndex].Cells["dgvInventory_AutoBarcode"].Value = AutoBarcode;
                    // The current cell is moved onto the row being filled before its details are
                    // loaded, keeping the current row in step with rowIndex.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowIndex];
                    try
                    {
                        // The warehouse tag is set before the load and again after it, and
                        // failures in either step are ignored.
                        dgvInventory.Rows[rowIndex].Cells["dgvInventory_WarehouseID"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    { }
                    LoadProductDetailsByAutoBarcode();
                    try
                    {
                        dgvInventory.Rows[rowIndex].Cells["dgvInventory_WarehouseName"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rowIndex].Cells["dgvInventory_WarehouseID"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    { }

                    // If no row exists at the next index, the indexer throws, the outer catch
                    // swallows it, and the remaining items are skipped.
                    rowIndex++;
                }


            }
            catch (Exception)
            {
            }
            // Summary is re-enabled and recalculated even after a swallowed exception.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The entry text is kept only when the cursor is still on the AutoBarcode column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["dgvInventory_AutoBarcode"].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Mirrors txtData into the grid according to the current column's name and recalculates
        /// dependent values. Unlisted columns are ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            string test = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (test)
            {
                case "dgvInventory_Quantity":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount();
                        break;
                    }
                case "dgvInventory_ProductName":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount();
                        break;
                    }
                case "dgvInventory_Remarks":
                    {
                        // Writes through the current row's Remarks cell; the row amount is not
                        // recalculated.
                        dgvInventory.CurrentRow.Cells["dgvInventory_Remarks"].Value = txtData.Text;
                        break;
                    }
                case "dgvInventory_Rate":
                    {
                        // Derives the DiscountPercentage cell from SaleRate, PackSize and Rate.
                        // Example: SaleRate 120 and PackSize 12 give 10; a Rate of 8 gives (8 / 10
                        // - 1) * 100 = -20.00.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double Sale = 0;
                        double oP = 0;
                        double PR = 0;
                        Sale = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvInventory_SaleRate"].Value);
                        oP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvInventory_PackSize"].Value);
                        PR = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvInventory_Rate"].Value);
                        // A zero pack size is treated as 1 to avoid dividing by zero.
                        if (oP == 0)
                            oP = 1;
                        double qTY = Sale / oP;

                        double gP;
                        // A zero per-unit value gives 0 instead of a division by zero.
                        if (qTY != 0)
                        {
                            gP = (PR / qTY - 1) * 100;
                        }
                        else
                        {
                            gP = 0;
                        }
                        dgvInventory.CurrentRow.Cells["dgvInventory_DiscountPercentage"].Value = gP.ToString("0.00");
                        break;
                    }
                case "cbUnitID":
                    {
                        if (FORMTYPE == "Import")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            double ForeignRate = 0;
                            double ExchangeRate = 1;
                            ForeignRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvInventory_ForeignRate"].Value);
                            ExchangeRate = System.Convert.ToDouble(txtExchangeRate.Text);
                            dgvInventory.CurrentRow.Cells["dgvInventory_Rate"].Value = (ForeignRate * ExchangeRate).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        break;
                    }
                case "dgvInventory_ProductCode":
                    {
                        // In popup mode this returns before writing the text to the cell or
                        // showing the dropdown.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                            return;
                        // Text of "0.00" is treated the same as blank, and the dropdown is hidden.
                        if (((txtData.Text.Trim() != "") && (txtData.Text.Trim() != "0.00")))
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            System.Data.DataTable InputTable = new System.Data.DataTable();
                            string product = "";
                            // With in-search checked and more than two characters, a leading %
                            // turns the lookup into a contains match: "abc" becomes "%abc".
                            if ((chkInSearch.Checked) && (txtData.Text.Length > 2))
                            {
                                product = "%" + txtData.Text;
                            }
                            else
                            {
                                product = txtData.Text;
                            }
                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // Advanced searching turns each space into %, so "red shoe"
                                // becomes "red%shoe".
                                product = product.Replace(" ", "%");
                            }
                            InputTable = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(product);
                            // ToTable(true, ...) keeps only distinct rows across the listed
                            // columns.
                            dgvProduct.DataSource = InputTable.DefaultView.ToTable(true, new string[] { "ProductID", "ProductImage", "ProductCode", "ProductNameWithCode", "ProductName", "AutoBarcode" });
                            // The display rectangle is relative to the grid, so the grid's Top is
                            // added to place the panel just under the current cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Name and code columns share 98% of the grid width, 70% and 28%.
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                            dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            // The panel is sized after it has been moved, because
                            // SetProductPanelSize compares its bottom edge with the form's.
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductNameWithCode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();


                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }
                case "dgvInventory_AutoBarcode":
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                            return;
                        if (((txtData.Text.Trim() != "") && (txtData.Text.Trim() != "0.00")))
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            System.Data.DataTable InputTable = new System.Data.DataTable();
                            string product = "";
                            if ((chkInSearch.Checked) && (txtData.Text.Length > 2))
                            {
                                product = "%" + txtData.Text;
                            }
                            else
                            {
                                product = txtData.Text;
                            }
                            // Barcode lookup: the search call also gets true, spaces are not
                            // replaced, and AutoBarcode takes the 28% column instead of
                            // ProductCode.
                            InputTable = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(product, true);
                            dgvProduct.DataSource = InputTable.DefaultView.ToTable(true, new string[] { "ProductID", "ProductImage", "ProductCode", "AutoBarcode", "ProductName", "ProductNameWithCode" });
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                            dgvProduct.Columns["AutoBarcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductNameWithCode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();


                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }
                default:
                    break;
            }

        }
        /// <summary>
        /// Fixes the dropdown at 300 high, trimming it by any overflow past the form's bottom edge.
        /// Example: 50 overflow gives a 250 panel, 230-high grids and the label at 233. Both grids
        /// get the same height, leaving 20 pixels below them for lblproductName.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
    }
}
