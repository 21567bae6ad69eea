/*
 * Loads the summary grids, runs the edit box laid over the multi rate grid, tracks unit combo
 * changes and searches products for the item master form. Searching binds dgvSearch. Pressing
 * Enter on a single result, or on a grid row, calls SetSearchedProductDetails, which copies that
 * row into the shared obj, loads the image and details, then multi units and rates when settings
 * allow, switches to the details tab and empties dgvSearch. The batch and barcode dialogs read obj
 * after that load. The flags isUnitChanged and iscalculate are shared with the rest of the form.
 */
using DevExpress.XtraReports.UI;
using IxdeNex;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.Inventory.Reports;
using System.IO;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region CLASS METHODS

        //Class Methods
        private void ItemTransactionSummary(string VType)
        {
            // Runs SPG_ItemsSummary for the loaded product, current branch and financial year. A
            // VType of "SALES" fills dgvSales and any other value fills dgvPurchase. Any exception
            // is swallowed, so the grids keep what they showed before.
            try
            {
                DataSet ds = new DataSet();
                Object[,] args;
                // Each row of the 4x2 array pairs a stored procedure parameter name with its
                // value.
                args = new object[4, 2] { 
                                            { "@ProductID", obj.ProductID },
                                            { "@BranchID", ZenbeVia.General.BRANCHID },
                                            { "@VType", VType },
                                            { "@FinancialYearID", ZenbeVia.General.FINANCIALYEARID }
                                        };
                ds = ZenbeVia.DB.ExecuteQuery_SP("SPG_ItemsSummary", args);

                // When rows exist, the grid's last row becomes a totals row. Its first cell gets
                // the type label, and Qty and Net get the values CalculateColumnSum returns,
                // formatted with grouping and two decimals, so 1234.5 shows as "1,234.50".
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (VType == "SALES")
                    {
                        DataView dv = ds.Tables[0].DefaultView;
                        DataTable dt = new DataTable();
                        dt = dv.ToTable();

                        dgvSales.DataSource = dt;

                        DataRow row = dt.NewRow();
                        dt.Rows.Add(row);

                        dgvSales.DataSource = ds.Tables[0];
                        int RowIndex = dgvSales.Rows.Count - 1;
                        dgvSales.Rows[RowIndex].Cells[0].Value = "SALES";
                        dgvSales.Rows[RowIndex].Cells["Qty"].Value = dgvSales.CalculateColumnSum("Qty").ToString("#,##0.00");
                        dgvSales.Rows[RowIndex].Cells["Net"].Value = dgvSales.CalculateColumnSum("Net").ToString("#,##0.00");
                        // The sales totals row is set bold and red here, while the purchase branch
                        // uses the SetRowBold helper.
                        dgvSales.Rows[RowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvSales.Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvPurchase.DataSource = ds.Tables[0];
                        int RowIndex = dgvPurchase.Rows.Count - 1;
                        dgvPurchase.Rows[RowIndex].Cells[0].Value = "PURCHASE";
                        dgvPurchase.Rows[RowIndex].Cells["Qty"].Value = dgvPurchase.CalculateColumnSum("Qty").ToString("#,##0.00");
                        dgvPurchase.Rows[RowIndex].Cells["Net"].Value = dgvPurchase.CalculateColumnSum("Net").ToString("#,##0.00");
                        dgvPurchase.SetRowBold(dgvPurchase.Rows.Count - 1);
                    }
                }
                else
                {
                    // With no rows the empty table is still bound, so the grid doesn't keep rows
                    // from a previously loaded product.
                    if (VType == "SALES") dgvSales.DataSource = ds.Tables[0]; else dgvPurchase.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region MULTI RATES
        /// <summary>
        /// For the four editable columns, txtData is laid over the entered cell and takes focus, so
        /// the typing goes into it rather than into the grid. Any other column hides txtData and
        /// gives focus back to the grid.
        /// </summary>
        private void dgvMRates_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            switch (dgvMRates.Columns[e.ColumnIndex].Name)
            {
                case "TaxableRate":
                case "MarginPerc":
                case "Rate":
                case "MRUnit":
                    DataGridViewCell cell;
                    cell = dgvMRates.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, so the grid's Left and Top
                    // are added to move txtData over the cell.
                    txtData.Left = dgvMRates.Left + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvMRates.Top + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size comes from the visible part of the cell (cutOverflow true),
                    // while Width and Height come from the full cell rectangle.
                    txtData.MinimumSize = new Size(dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell shows as empty text, and SelectAll makes the first keystroke
                    // replace the old value.
                    if (cell.Value != null) txtData.Text = cell.Value.ToString(); else txtData.Text = "";
                    txtData.BringToFront();
                    txtData.SelectAll();

                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvMRates.Focus();
                    break;
            }
        }

        /// <summary>
        /// Right moves to the next column only when the caret is at the end of the text, and Left
        /// moves to the previous column only at the start, so inside the text the arrows still move
        /// the caret. Up and Down always move, then reach the Return check and stop there.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvMRates.FocusToNextColumn();
                        e.Handled = true;
                    }
                    return;
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvMRates.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                    return;
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgvMRates.FocusToLowerColumn();
                }

                if (e.KeyCode == Keys.Up)
                {
                    dgvMRates.FocusToUpperColumn();
                }

                if (e.KeyCode != Keys.Return) return;
                // Only Rate, MRUnit and MarginPerc are committed on Return. TaxableRate gets the
                // overlay but has no case here, so Return in it writes nothing back.
                switch (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name)
                {
                    case "Rate":
                    case "MRUnit":
                        // The typed text goes through General.Val and is stored in the currency
                        // format before focus moves on.
                        dgvMRates.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        dgvMRates.FocusToNextColumn();
                        e.Handled = true;
                        break;
                    case "MarginPerc":
                        // After storing the margin, focus goes to column index 3 of the next row.
                        // On the last row the grid is left instead: the cell is deselected, the
                        // details tab is shown, the second name box gets focus and the overlay is
                        // hidden.
                        dgvMRates.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        if (dgvMRates.CurrentCell.RowIndex < dgvMRates.Rows.Count - 1)
                            dgvMRates.CurrentCell = dgvMRates[3, dgvMRates.CurrentCell.RowIndex + 1];
                        else
                        {
                            dgvMRates.CurrentCell.Selected = false;
                            tabItems.SelectedTab = tpDetails;
                            txtSecondName.Focus();
                            txtSecondName.Select();
                            txtData.Visible = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With no rows, CurrentCell is null, so the method returns before reading its column.
            if (dgvMRates.Rows.Count <= 0) return;
            // Keys typed in MarginPerc, Rate and MRUnit are passed to General.IsNumeric.
            // TaxableRate is not filtered here.
            switch (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name)
            {
                case "MarginPerc":
                case "Rate":
                case "MRUnit":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }
        #endregion

        #region MULTI UNITS
        private void cbUnit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the second unit combo is validated. The check runs only when
            // StartUnitComboValidate is set and text is present, and it passes the selected value
            // with slot number 2. When the check fails, the text is cleared.
            if (cbUnit2.Text != "" && StartUnitComboValidate)
                if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit2.SelectedValue), 2))
                {
                    cbUnit2.Text = "";
                }
            // isUnitChanged is set whether or not validation passed, as in every other unit combo
            // handler.
            isUnitChanged = true;
        }
        private void cbUnit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit4_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit5_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit6_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit7_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnits8_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit9_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }
        #endregion

        #region PLUs
        #endregion

        #region SEARCH PRODUCT
        private void btnSearch_Click(object sender, EventArgs e)
        {

        }


        private void txtSearch_TextChanged(object sender, EventArgs e)
        {

        }
        private void searchProducts()
        {
            try
            {
                // The dummy filter is sent as the string "Yes" or "No", while the inactive filter
                // is sent as a bool.
                bool inActive = false;
                string Dummy = "No";
                if (chkDummy.Checked) Dummy = "Yes";
                if (chkInActiveItem.Checked) inActive = true;

                // Setting the source to null first drops the old binding before the new result
                // table is bound.
                dgvSearch.DataSource = null;
                dgvSearch.DataSource = new Products().LoadSeachedProducts(cbSearchItem.Text, txtSearch.Text, Dummy, inActive).Tables[0];
                iscalculate = true;
                // Design settings are applied after binding, since the grid's columns only exist
                // once it has a source.
                dgvSearch.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads the current dgvSearch row into obj. Every named column must exist and hold a
        /// value. A null cell throws on ToString, and an empty value in a numeric or boolean column
        /// makes Convert throw. Nothing here catches, so the key handlers that call this get the
        /// exception.
        /// </summary>
        private void SetSearchedProductDetails()
        {
            // The controls are cleared first so fields from the previously loaded product don't
            // stay on screen.
            ClearControls();

            obj.ProductID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["ProductID"].Value.ToString());
            obj.ProductCode = dgvSearch.CurrentRow.Cells["ProductCode"].Value.ToString();
            obj.ProductName = dgvSearch.CurrentRow.Cells["ProductName"].Value.ToString();
            obj.ProductGroupID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["ProductGroupID"].Value.ToString());
            obj.ProductCategoryID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["ProductCategoryID"].Value.ToString());
            obj.BasicUnitID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["BasicUnitID"].Value.ToString());
            obj.StockMin = Convert.ToDouble(dgvSearch.CurrentRow.Cells["StockMin"].Value.ToString());
            obj.StockMax = Convert.ToDouble(dgvSearch.CurrentRow.Cells["StockMax"].Value.ToString());
            // Convert.ToBoolean accepts the "True"/"False" text that a boolean cell's ToString
            // produces.
            obj.IsActive = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["IsActive"].Value.ToString());
            obj.ReOrderLevel = Convert.ToDouble(dgvSearch.CurrentRow.Cells["ReOrderLevel"].Value.ToString());
            obj.ReOrderQty = Convert.ToDouble(dgvSearch.CurrentRow.Cells["ReOrderQty"].Value.ToString());
            obj.CanSale = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["CanSale"].Value.ToString());
            obj.CanPurchase = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["CanPurchase"].Value.ToString());
            obj.CanManufacture = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["CanManufacture"].Value.ToString());
            obj.ItemAlias = dgvSearch.CurrentRow.Cells["ItemAlias"].Value.ToString();
            obj.CommodityCode = dgvSearch.CurrentRow.Cells["CommodityCode"].Value.ToString();
            obj.TaxCategoryID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["TaxCategoryID"].Value.ToString());
            obj.ItemType = dgvSearch.CurrentRow.Cells["ItemType"].Value.ToString();
            obj.BatchCriteria = dgvSearch.CurrentRow.Cells["BatchCriteria"].Value.ToString();
            obj.HSNCode = dgvSearch.CurrentRow.Cells["HSNCode"].Value.ToString();
            obj.ItemNameinSecondLanguage = dgvSearch.CurrentRow.Cells["SecondName"].Value.ToString();
            obj.isRawMaterial = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["isRawMaterial"].Value.ToString());
            obj.IsFinishedGood = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["IsFinishedGood"].Value.ToString());
            obj.IsWeighingScale = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["IsWeighingScale"].Value.ToString());
            obj.UnitQty = Convert.ToInt32(dgvSearch.CurrentRow.Cells["UnitQty"].Value.ToString());
            obj.PackingSlip = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["PackingSlip"].Value.ToString());
            obj.MargingPerc = Convert.ToDouble(dgvSearch.CurrentRow.Cells["MargingPerc"].Value.ToString());
            obj.SupplyMethod = dgvSearch.CurrentRow.Cells["SupplyMethod"].Value.ToString();

            // GetImage must run after obj.ProductID is set, because it is keyed by that ID.
            GetImage(obj.ProductID);

            iscalculate = true;
            // Save is disabled because a loaded product is an existing record. Edit is enabled
            // only when the user has the Item Master edit right.
            btnSave.Enabled = false;
            btnBatch.Visible = true;

            if (UserRights.HasEditRight("Item Master") == true) btnEdit.Enabled = true;

            isCloseForm = false;

            LoadItemDetails();

            if (Settings.InventorySettings.AllowMultiunits)
                LoadMultiUnits();
            if (Settings.InventorySettings.AllowMultiRate)
            {
                LoadMultiRates();
            }

            tabItems.SelectedTab = tpDetails;
            dgvSearch.DataSource = null;
            GetSchemeDetailsByProducts();
        }

        /// <summary>
        /// Does nothing unless product images are enabled. It first looks for a file named
        /// "{BRANCHID}_{ProductID}.png" in the configured image folder (branch 2 and product 150
        /// give "2_150.png"), and only when that file is absent asks FetchImage for bytes from the
        /// database.
        /// </summary>
        private void GetImage(long ProductID)
        {
            try
            {
                if (Settings.InventorySettings.UseProductImages == true)
                {
                    string ImageFile = "";
                    string strImageName = string.Format("{0}_{1}.png", General.BRANCHID, ProductID);
                    string ProImagePath = Settings.InventorySettings.ProductImagePath;
                    ImageFile = Path.Combine(ProImagePath, strImageName);
                    if (System.IO.File.Exists(ImageFile))
                    {
                        // The file is read fully into memory and decoded from a MemoryStream, so
                        // the image file itself is not kept open by the picture box.
                        byte[] byteBLOBData = File.ReadAllBytes(ImageFile);
                        using (MemoryStream stmBLOBData = new MemoryStream(byteBLOBData))
                        {
                            Image img = Image.FromStream(stmBLOBData);
                            itemimage.Image = img;
                        }
                    }
                    else
                    {
                        //IF RECORD NOT FOUND LOCALLY. GET FROM DATABASE
                        byte[] bytes = FetchImage(ProductID);
                        // Null or empty bytes mean no stored image, and the picture box is
                        // cleared.
                        if (bytes != null && bytes.Length > 0)
                        {
                            try
                            {
                                using (MemoryStream ms = new MemoryStream(bytes))
                                {
                                    Image img = Image.FromStream(ms);
                                    itemimage.Image = img;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Bytes that don't decode as an image raise a message and clear
                                // the picture.
                                MessageBox.Show("Invalid image format." + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                itemimage.Image = null;
                            }
                        }
                        else
                        {
                            itemimage.Image = null;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure, such as an unreadable path or file, is reported through
                // General.ShowMessageBox.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared, so Enter with a modifier such as Shift doesn't start a search.
            if (e.KeyData == Keys.Return)
            {
                searchProducts();
                // A single match is loaded at once. With zero or several matches, focus only moves
                // to the grid so the user can choose.
                if (dgvSearch.Rows.Count == 1)
                {
                    dgvSearch.Focus();
                    dgvSearch.Rows[0].Selected = true;
                    SetSearchedProductDetails();
                }
                else dgvSearch.Focus();
            }
            // Down moves from the search box into the results grid.
            if (e.KeyData == Keys.Down)
            {
                dgvSearch.Focus();
            }
        }

        private void dgvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The row count guard keeps Enter on an empty grid from reading a missing
                // CurrentRow.
                if (dgvSearch.Rows.Count > 0)
                {
                    SetSearchedProductDetails();
                }
            }
        }

        private void SetKeyboardLayout(InputLanguage layout)
        {
            // The loop doesn't stop at the first hit, so when several installed languages match,
            // the last one becomes current. Only the culture name is upper-cased before the prefix
            // test.
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                if (lang.Culture.EnglishName.ToUpper().StartsWith(layout.ToString()))
                {
                    InputLanguage.CurrentInputLanguage = lang;
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            searchProducts();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            // With no product loaded, obj.ProductID is 0 and the batch dialog lists no batches.
            long ProductID = -1, BrandID = 1;
            try
            {
                // The ID comes from the loaded product in obj, since loading a product clears
                // dgvSearch.
                ProductID = obj.ProductID;
            }
            catch (Exception)
            { }

            // An empty brand selection is a null SelectedValue, which Convert.ToInt64 turns into
            // 0, replacing the default of 1.
            BrandID = Convert.ToInt64(cbBrands.SelectedValue);

            frmProductBatch fpBatch = new frmProductBatch();
            fpBatch.ProductID = ProductID;
            fpBatch.BrandID = BrandID;
            fpBatch.ShowDialog();
        }

        private void cbSearchItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the search field changes while text is present, the text-changed handler is
            // called with null arguments.
            if (txtSearch.Text.Length > 0)
            {
                txtSearch_TextChanged(null, null);
            }
        }
        #endregion

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void btnPLUExport_Click(object sender, EventArgs e)
        {
            // Opens the PLU export form as a modal dialog.
            frmPLUExportsGlobal frmplu = new frmPLUExportsGlobal();
            frmplu.ShowDialog();
        }

        private void txtBarCode3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With multi rate on, Enter goes to tab index 2 and the Rate cell of the first
                // row, so that grid must hold at least one row. Otherwise it goes to tab index 0
                // and the second name box.
                if (chkMultiRate.Checked)
                {
                    tabItems.SelectedIndex = 2;
                    dgvMRates.CurrentCell = dgvMRates["Rate", 0];
                    dgvMRates.Focus();
                }
                else
                {
                    tabItems.SelectedIndex = 0;
                    txtSecondName.Focus();
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {            
            try
            {   
                // Passes the batch ID held in obj and the item name text. Errors, including a null
                // unit selection in the dialog call, are shown in a message box.
                ShowProductMultiBarcodeForm(obj.ProductBatchID, cbItemName.Text);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void ShowProductMultiBarcodeForm(long ProductBatchID, string ProductName)
        {
            // cbUnit.SelectedValue must be non-null, because it is converted to a string for the
            // barcode dialog.
            new frmProductBarcodes(ProductBatchID, ProductName, cbUnit.SelectedValue.ToString()).ShowDialog();
        }

        private void showProductFlavor(long ProductID)
        {
            // Opens the flavor dialog modally for the given product ID and the current item name
            // text.
            frmProductFlavor flavor = new frmProductFlavor(ProductID, cbItemName.Text);
            flavor.ShowDialog();
        }
    }
}
