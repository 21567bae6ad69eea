/*
 * Handles the sales tax invoice form's product batch popup and breaks weighing-scale barcodes into
 * an item code plus a quantity or price. A product's batches are loaded into a popup grid. Unless
 * non-stock items are allowed, only stock-tracked rows are shown. Choosing a batch by double-click
 * or Enter writes its batch number and manufacture date into the current invoice row, loads
 * product details and hides the popup, and Enter can also open a flavour selector. Duplicate
 * checks compare a barcode with the invoice rows above the current one, and the barcode parsers
 * rewrite the barcode through a ref parameter so that only the item-code prefix remains.
 */
#region "Using"

using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using IxdeNex.Masters;
using JalroNia.Accounts;

#endregion

namespace JalroNia.Inventory.Transactions
#region Class : frmSalesTaxInvoice
{
    
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs before the load is logged, and the log entry's reference is the
            // voucher prefix joined directly to the voucher number.
            Initialize();
            ZenbeVia.General.SaveUserActions(ZenbeVia.Constants.FormLoad, this.Name, this.Text.ToString(),
                this.txtVrPrefix.Text + this.txtVrNumber.Text);
            // Any batch criterion other than the literal NONE clears the in-search check box; with
            // NONE the box keeps the state it already has.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "NONE") chkInSearch.Checked = false;
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a batch row takes the same path as pressing Enter on it, without the
            // flavour lookup.
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when at least one batch row survives the filter; an empty result or
        /// any exception leaves the grid unbound and returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                // Prefixing "0" turns a null warehouse selection into 0 and turns a value such as
                // "5" into "05", which converts to 5.
                ds = new Products().GetProductBatches(ProductID,
                    Convert.ToInt64("0" + (cbWarehouse.SelectedValue?.ToString())));
                string filtervalue = "";
                DataTable dt = new DataTable();

                dt = ds.Tables[0];
                // When non-stock items are hidden, the row filter keeps only batches whose
                // MaintainStock is 1, and the result is copied into a new table.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    filtervalue = " MaintainStock = 1";
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = filtervalue;
                    dt = dv.ToTable();
                }

                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // The product and unit ID columns stay in the bound data but are hidden from
                    // view.
                    dgvProductBatches.Columns["ProductId"].Visible = false;
                    dgvProductBatches.Columns["UnitID"].Visible = false;
                
                    return true;
                }
                else
                    dgvProductBatches.DataSource = null;
            }
            catch (Exception)
            {
            }

            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            long RowNo = 0;
            try
            {
                // With SetDefaultQty on, any quantity already in the row is replaced by 1.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    this.dgvInventory.CurrentRow.Cells["Dgv_Qty"].Value = "1";

                // Formatted values are copied, so the invoice cells receive the batch number and
                // date as text, in the form the batch grid displays them.
                this.dgvInventory.CurrentRow.Cells["Dgv_Batch"].Value =
                    this.dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                this.dgvInventory.CurrentRow.Cells["Dgv_mfgDate"].Value =
                    this.dgvProductBatches.CurrentRow.Cells["mfgDate"].FormattedValue.ToString();

                // Product details are loaded only after the batch and date are in place; an
                // exception anywhere in this method is swallowed and leaves the popup visible.
                LoadProductDetailsByAutoBarcode(false);
                this.dgvInventory.Focus();


                this.pnlProductBatches.Visible = false;
                this.lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            
                ProductBatchDetailsToGrid();
                // The product ID is read from the invoice row after the batch has been applied; an
                // empty cell becomes 0 through the "0" prefix.
                long ProductID = Convert.ToInt64("0" +
                                                 dgvInventory.CurrentRow.Cells["Dgv_ProductID"].FormattedValue
                                                     ?.ToString());

                object[,] param = new object[,]
                {
                    { "@ProductID", ProductID },
                    { "@BranchID", ZenbeVia.General.BRANCHID }
                };
                // The flavour selector opens only when the unit procedure returns a count above
                // zero and the database is not ZENTAREX_APPLIANCES.
                long Count =
                    Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[spInvProductUnitGet]", param));

                if (Count > 0)
                {
                    if (ZenbeVia.General.DBID_VALUE != ZenbeVia.Constants.ZENTAREX_APPLIANCES)
                    {
                        // The selector receives the inventory grid by reference, together with the
                        // row's product ID and barcode.
                        string cellValue = this.dgvInventory.CurrentRow.Cells["Dgv_BarCode"].FormattedValue.ToString();
                        new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory,
                            Convert.ToInt64(dgvInventory.CurrentRow.Cells["Dgv_productID"].FormattedValue),
                            cellValue);
                    }
                }
            }

            // Escape closes the popup without applying a batch and returns focus to the search
            // text box.
            if (e.KeyCode == Keys.Escape)
            {
                this.pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes one character from the search text but never empties it, and
                // the caret moves to the end so that typing continues after the remaining text.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }

        #region ProductSelectionValidations

        /// <summary>
        /// Returns true only when an earlier row has the same barcode and the user answers Yes;
        /// otherwise it returns false, including when an exception stops the scan.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool AllowDuplicate = false;
            long RowNo = 0;


            RowNo = dgvInventory.FirstFreeRow;
            try
            {
                // Rows are scanned from the top up to FirstFreeRow, and the break on the current
                // row means only rows above it are compared; the first match ends the loop
                // whatever the user answers.
                for (int i = 0; i < RowNo; i++)
                {
                    //Avoid checking gainst the duplicate in the same row. It will always have duplicate 
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }

                    if (dgvInventory.Rows[i].Cells["Dgv_BarCode"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox(ZenbeVia.Constants.Msg_Duplicate + (i + 1).ToString() +
                                                                    ZenbeVia.Constants.Msg_DupContinue, ZenbeVia.General.Caption,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            // On Yes the search box is cleared and hidden, and the existing row's
                            // quantity cell becomes current, with the cell-enter handler called
                            // directly for that cell.
                            AllowDuplicate = true;
                            this.txtData.Text = "";
                            this.txtData.Visible = false;
                            DataGridViewCell dgvCell = this.dgvInventory.Rows[i].Cells[
                                this.dgvInventory.Columns["Dgv_Qty"].Index];
                            this.dgvInventory.CurrentCell = dgvCell;
                            dgvInventory_CellEnter_1(null,
                                new DataGridViewCellEventArgs(dgvInventory.Columns["Dgv_Qty"].Index, i));
                        }

                        break;
                    }
                }
            } 
            catch (Exception)
            {
            }


            return AllowDuplicate;
        }
        #endregion ProductSelectionValidations

        /// <summary>
        /// Splits a weighing barcode into an item prefix and a quantity whose five-digit tail has
        /// two whole and three decimal digits. For example, with a check digit, 1234567890123 loses
        /// its first and last characters to become 23456789012, the tail 89012 becomes 89.012 for
        /// Qty, and barcode becomes 234567. If the string is too short, Substring throws, the error
        /// is swallowed and Qty keeps its incoming value.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                     barcode = barcode.Substring(1, barcode.Length - 2);
                }
                    
                string Qtystr = "";
                string barcodestr = "";
                //  693019 510510 3
                Qtystr = barcode.Substring(barcode.Length - 5);
                barcodestr = barcode.Substring(0, barcode.Length - 5);
                Qtystr = Qtystr.Substring(0, 2) + "." + Qtystr.Substring(2);
                Qty = ZenbeVia.General.Val(Qtystr);
                barcode = barcodestr;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same split for a price. With a check digit the five-digit tail has three whole digits,
        /// so 23456789012 after trimming yields 890.12 and the prefix 234567. Without a check digit
        /// the six-digit tail has four whole digits, so 123456789012 yields 7890.12 and the prefix
        /// 123456.
        /// </summary>
        private void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                    string Pricestr = "";
                    string barcodestr = "";
                    //   2 227435   00002 501410
                    Pricestr = barcode.Substring(barcode.Length - 5);
                    barcodestr = barcode.Substring(0, barcode.Length - 5);
                    Pricestr = Pricestr.Substring(0, 3) + "." + Pricestr.Substring(3);
                    Price = ZenbeVia.General.Val(Pricestr);
                    barcode = barcodestr;
                }
                else
                {
                    string Pricestr = "";
                    string barcodestr = "";
                    // A string shorter than six characters throws here, and the exception is
                    // swallowed with both ref values left unchanged.
                    Pricestr = barcode.Substring(barcode.Length - 6);
                    barcodestr = barcode.Substring(0, barcode.Length - 6);
                    Pricestr = Pricestr.Substring(0, 4) + "." + Pricestr.Substring(4);
                    Price = ZenbeVia.General.Val(Pricestr);
                    barcode = barcodestr;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
#endregion
