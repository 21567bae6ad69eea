using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellEnter_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (this.dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                this.txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;

                switch (this.dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "ProductName":
                    case "Quantity":
                    case "UnitName":
                    case "Barcode":
                    case "Discount":
                    case "BatchNo":
                    case "ExpiryDate":
                        DataGridViewCell cell = this.dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        this.txtData.Left = this.dgvInventory.Left + this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        this.txtData.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        this.txtData.MinimumSize = new System.Drawing.Size(this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        this.txtData.Width = this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        this.txtData.Height = this.dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        this.txtData.Visible = true;


                        if (cell.Value != null)
                        {
                            this.txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            this.txtData.Text = "";
                        }

                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName" ||
                            dgvInventory.Columns[e.ColumnIndex].Name == "Barcode" ||
                            dgvInventory.Columns[e.ColumnIndex].Name == "Quantity"
                           )
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                this.dgvInventory.Height = this.dgvInventory.Height + 100;
                            }
                        }

                        this.txtData.BringToFront();
                        this.txtData.SelectAll();
                        this.txtData.Focus();

                        break;

                    default:
                        this.txtData.Visible = false;
                        this.dgvInventory.Focus();
                        break;
                }
            }
        }
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void LoadBatchGridToShowMultiProducts(Int64 ProductID, string ProductName)
        {
            // Product Batch selecteds
            LoadProductBatchGrid(ProductID);

            this.lblproductName.Text = ProductName;

            if (dgvProductBatches.Rows.Count > 0)
            {
                // Product Batch selecteds
                this.pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
                this.pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;

                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txtGridview = (TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "ItemPrice":
                    case "Discount":
                    case "ExpiryPeriod":
                    case "TaxPercentage":
                    case "CGSTPercentage":
                    case "CGSTAmount":
                    case "SGSTPercentage":
                    case "SGSTAmount":
                    case "IGSTPercentage":
                    case "IGSTAmount":
                    case "CessPercentage":
                    case "CessAmount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }


        #region Private Methods
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
        #region Events

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 ProductBatchID = 0;
                    ProductBatchID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    this.txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString(); ;
                    // Product Batch selecteds
                    LoadProductBatchGrid(ProductBatchID);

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
                pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (this.txtData.Text.Length > 1)
                {
                    this.txtData.Text = this.txtData.Text.Substring(0, this.txtData.Text.Length - 1);
                    this.txtData.Focus();
                    this.txtData.SelectionStart = this.txtData.Text.Length;
                }
            }
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
                    {
                        this.dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (this.txtData.SelectionStart == 0)
                    {
                        this.dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (!this.pnlProductBatches.Visible)
                    {
                        this.dgvInventory.FocusToLowerColumn();
                    }
                    else
                        this.dgvProduct.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    this.dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "FreeQuantity":
                            this.dgvInventory.CurrentRow.Cells["IsFreeItem"].Value = "Y";
                            this.dgvInventory.CurrentRow.Cells["FreeQuantity"].Value = "0";
                            this.txtData.Text = "";
                            this.dgvInventory.FocusToNextColumn();
                            CalculateRowAmount(-1);
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "ProductName":
                            case "Barcode":
                                JalroNia.Inventory.Masters.frmItemListSearch frmItemListSearch = new JalroNia.Inventory.Masters.frmItemListSearch(this.txtData, this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name);
                                frmItemListSearch.ShowDialog();
                                this.txtData.Focus();
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":
                            int tmpRow = dgvInventory.CurrentRow.Index;
                            JalroNia.Inventory.Transactions.frmQtyFactors frmQtyFactors = new JalroNia.Inventory.Transactions.frmQtyFactors(dgvInventory.CurrentRow.Cells["Size"].FormattedValue.ToString(), this.txtData, this.dgvInventory);
                            frmQtyFactors.ShowDialog();

                            if (tmpRow != dgvInventory.FirstFreeRow)
                            {
                                for (int intRow = tmpRow; intRow < this.dgvInventory.FirstFreeRow; intRow++)
                                {
                                    CalculateRowAmount(intRow);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "UnitName":
                            cbProductUnits.ProductBatchID = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                            Int32 intNextUnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != intNextUnitID)
                            {
                                this.dgvInventory.CurrentRow.Cells["UnitID"].Value = intNextUnitID;
                                this.dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                this.dgvInventory.CurrentRow.Cells["ItemPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                double dblItemPrice = 0;
                                dblItemPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value));

                                if (dblItemPrice != 0)
                                {
                                    this.dgvInventory.CurrentRow.Cells["ItemPrice"].Value = dblItemPrice;

                                    double dblDiscount = 0;
                                    dblDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    this.dgvInventory.CurrentRow.Cells["Discount"].Value = dblDiscount;
                                }
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductName":
                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                            if (this.txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);

                                // To check Flavouring is enabled 
                                Int64 ProductID = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);

                                object[,] pStatement = {
                                                { "@ProductID"  , ProductID },
                                                { "@BranchID"   , General.BRANCHID }
                                            };
                                int FavEnable = Convert.ToInt32(DB.ExecuteScalar_SP("getProductFlavoringEnabled2", pStatement));
                                if (FavEnable > 0)
                                {
                                    string ProductName = this.dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                                    JalroNia.Inventory.Masters.frmSelectFlavor FlavorfrmMain = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), ProductName);
                                }
                            }
                            else
                            {
                                this.dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        case "Barcode":

                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                            if (this.txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);

                                // To check Flavouring is enabled 
                                Int64 ProductID = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);

                                object[,] pStatement = {
                                                { "@ProductID"  , ProductID },
                                                { "@BranchID"   , General.BRANCHID }
                                            };
                                int FavEnable = Convert.ToInt32(DB.ExecuteScalar_SP("getProductFlavoringEnabled2", pStatement));
                                if (FavEnable > 0)
                                {
                                    string ProductName = this.dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                                    JalroNia.Inventory.Masters.frmSelectFlavor FlavorfrmMain1 = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), ProductName);
                                }
                            }
                            else
                            {
                                this.dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;

                            break;

                        case "Quantity":
                            if (this.dgvProduct.Visible)
                            {
                                if (this.dgvProduct.Rows.Count > 0)
                                {
                                    Int64 ProductBatchID = 0;
                                    string ProductName;
                                    int index = 0;
                                    if (this.dgvProduct.CurrentRow == null)
                                        index = 0;
                                    else
                                        index = this.dgvProduct.CurrentRow.Index;

                                    ProductName = this.dgvProduct.Rows[index].Cells["ProductName"].Value.ToString();
                                    this.txtData.Text = ProductName;

                                    this.dgvInventory.CurrentRow.Cells["ProductName"].Value = this.dgvProduct.Rows[index].Cells["ProductName"].Value;
                                    this.dgvInventory.CurrentRow.Cells["ProductID"].Value = this.dgvProduct.Rows[index].Cells["ProductID"].Value;
                                    ProductBatchID = Convert.ToInt64(this.dgvProduct.Rows[index].Cells["ProductID"].Value);

                                    LoadProductBatchGrid(ProductBatchID);

                                    this.dgvInventory.CurrentRow.Cells["ProductName"].Value = ProductName;


                                    if (this.dgvProductBatches.Rows.Count > 0)
                                    {
                                        this.pnlProductBatches.Visible = true;
                                        this.dgvProductBatches.Visible = true;
                                        this.dgvProductBatches.Focus();
                                        this.dgvProduct.Visible = false;
                                    }
                                    
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;

                        case "Discount":
                        case "ItemPrice":
                        case "UnitName":
                        case "BatchNo":
                        case "ExpiryDate":
                            // Loop to find out next visible Writable, if next column is not in Grid
                            int intNextVisibleColumn = this.dgvInventory.GetNextVisibleColumn("Discount", this.dgvInventory.CurrentCell.ColumnIndex);
                            if (intNextVisibleColumn != -1)
                            {
                                this.dgvInventory.CurrentCell = this.dgvInventory[intNextVisibleColumn, this.dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                this.dgvInventory.CurrentCell = this.dgvInventory[(this.dgvInventory.FirstVisibleWritableColumnIndex), this.dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
       
        #endregion
    }
}
