namespace JalroNia.Inventory.Transactions
{
    partial class frmGSTSalesinvoices
    {
        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Size":
                case "Product":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "MRP":
                    dgvInventory.CurrentRow.Cells["MRP"].Value = txtData.Text;
                    break;
                case "Quantity":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double dOrigQty = 0, dPackConev = 0, dMRP = 0, dDiscper = 0;
                    dMRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
                    dPackConev = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PackingConv"].Value);
                    dDiscper = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DISCPER"].Value);
                    if (dPackConev == 0) dPackConev = 1;
                    dOrigQty = dMRP / dPackConev;
                    if (dOrigQty != 0)
                    {
                        dDiscper = (dDiscper / dOrigQty - 1) * 100;
                    }
                    else
                    {
                        dDiscper = 0;
                    }

                    dgvInventory.CurrentRow.Cells["RateDiscPer"].Value = dDiscper.ToString(ZenbeVia.General.GetNumericFormat());
                    break;
                case "Code":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && (chkShowSearchPopupWindowAutomatically.Checked & txtData.Text.Length > 2) && dgvInventory.CurrentRow.Cells["Code"].FormattedValue.ToString() == "")
                    {
                        ShowProductSearchPopupWindow("Code");
                        return;
                    }
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text.Trim() == "#")
                            return;
                        string sSearchText = "";
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            sSearchText = "=" + txtData.Text;
                        }
                        else
                        {
                            sSearchText = txtData.Text;
                        }

                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            sSearchText = sSearchText.Replace("/", "");
                        }
                        System.Data.DataTable dataTable = new System.Data.DataTable();
                        if (chkCodeSearch.Checked)
                        {
                            dataTable = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(sSearchText, false, VOUCHERTYPE, true);
                        }
                        else
                        {
                            dataTable = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(sSearchText, false, VOUCHERTYPE, false);
                        }
                        
                        string filter = "";
                        if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            filter = "StockStatus=" + System.Convert.ToInt32(ZenbeVia.InvLookups.StockStatus.Stock);
                            System.Data.DataView dataView = new System.Data.DataView();
                            dataView = dataTable.DefaultView;
                            dataView.RowFilter = filter;
                            dataTable = dataView.ToTable();
                        }
                        pnlProductBatches.RightToLeft = RightToLeft;
                        dgvProduct.DataSource = dataTable.DefaultView.ToTable(true, "Code", "Item", "Size", "Description", "SalesRate", "LandingCost", "ProdGroup", "StockStatus");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        if (RightToLeft == System.Windows.Forms.RightToLeft.No)
                        {
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        }
                        else
                        {
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Right - pnlProductBatches.Width;
                        }
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns[1].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns[2].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.LoadGridViewDesignSettings();
                        pnlProductBatches.BringToFront();
                        dgvProduct.Columns[7].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                case "Barcode":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text != "" && txtData.Text != "#")
                    {
                        string sSearchText = "";
                        if (chkInSearch.Checked)
                        {
                            sSearchText = "=" + txtData.Text;
                        }
                        else
                        {
                            sSearchText = txtData.Text;
                        }
                        System.Data.DataTable dataTable = new System.Data.DataTable();
                        dataTable = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(sSearchText, true, VOUCHERTYPE, false);
                        string filter = "";
                        if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            filter = "StockStatus=" + System.Convert.ToInt32(ZenbeVia.InvLookups.StockStatus.Stock);
                            System.Data.DataView dataView = new System.Data.DataView();
                            dataView = dataTable.DefaultView;
                            dataView.RowFilter = filter;
                            dataTable = dataView.ToTable();
                        }
                        dgvProduct.DataSource = dataTable.DefaultView.ToTable(true, "AltCode1", "Item", "Size", "Description", "SalesRate", "LandingCost", "ProdGroup", "StockStatus", "Code"); ;
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns[1].Width = System.Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns[2].Width = System.Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns[7].Visible = false;
                    }
                    break;
                default:
                    break;
            }
        }

        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;

            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Size":
                case "Description":
                case "Product":
                case "Narration":
                case "Code":
                    break;
                case "Barcode":
                case "Quantity":
                case "MRP":
                case "RateDiscPer":
                case "PackingConv":
                case "DISCPER":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, System.EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].Name != "Code")
            {
                CalculateRowAmount();
            }
        }

        private void dgvInventory_CellEnter_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Code":
                case "Product":
                case "Barcode":
                case "Size":
                case "Description":
                case "Narration":
                case "Quantity":
                case "MRP":
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Product")
                    {
                        if (!ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales)
                        {
                            dgvInventory.CurrentCell.ReadOnly = true;
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            return;
                        }
                        dgvInventory.CurrentCell.ReadOnly = false;
                    }
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Description" || dgvInventory.Columns[e.ColumnIndex].Name == "Narration" || dgvInventory.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height += 100;
                        }
                    }
                    System.Windows.Forms.DataGridViewCell dataGridViewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (dataGridViewCell.Value != null)
                    {
                        txtData.Text = dataGridViewCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                case "RateDiscPer":
                    if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    }
                    txtData.Visible = false;
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long lId = 0;
                    lId = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["Code"].Value);
                    LoadProductBatchGrid(lId);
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int iWareHouseId = -1;
                iWareHouseId = System.Convert.ToInt32(cbWarehouse.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) iWareHouseId = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "Item")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frmItemPopupSelection = new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, iWareHouseId, chkInSearch.Checked);
                    frmItemPopupSelection.ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frmItemPopupSelection = new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, iWareHouseId, chkInSearch.Checked);
                    frmItemPopupSelection.ShowDialog();
                }
                else if (SearchCriteria == "Size")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frmItemPopupSelection = new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, iWareHouseId, chkInSearch.Checked);
                    frmItemPopupSelection.ShowDialog();
                }
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
    }
}
