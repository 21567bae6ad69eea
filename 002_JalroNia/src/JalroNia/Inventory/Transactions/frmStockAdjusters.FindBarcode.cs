/*
 * Handles the stock adjustment form's search-and-jump over the inventory grid, saves the
 * code-search checkbox state to a text file, sets the starting cell when the form appears, removes
 * the current line, and writes each row of the first table in dsSet as an inventory transaction
 * detail. The find handler and the save routine both work on rows of the grid or its data set, and
 * the save routine takes its quantity sign and warehouses from VOUCHERTYPE and the warehouse combo
 * box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using DataGridView = System.Windows.Forms.DataGridView;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// On Return, scans rows from the top and stops at the first row with an empty Barcode. A
        /// row matches on exact barcode, on item code ignoring case, or when its description
        /// contains the typed text ignoring case, so "ab" matches "Crab Salad". Answering No moves
        /// on to the next match. Answering Yes selects that row's Qty cell, hides the search panel,
        /// clears the text and ends the scan.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long rCount = dgvInventory.FirstFreeRow;
                    for (int kj = 0; kj < rCount; kj++)
                    {
                        if (dgvInventory.Rows[kj].Cells["Barcode"].FormattedValue.ToString() == "")
                            break;
                        else
                        {
                            if ((dgvInventory.Rows[kj].Cells["Barcode"].Value.ToString() == txtFindBarcode.Text) ||
                                (dgvInventory.Rows[kj].Cells["ItemCode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()) ||
                                (dgvInventory.Rows[kj].Cells["ProductDescription"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper())))
                            {
                                // The shown line number is one-based, so row index 4 appears as
                                // "Line No. 5".
                                if (ZenbeVia.General.ShowMessageBox("Line No. " + (kj + 1).ToString() + " will be highlighted. " + "\n" + "Do you want to continue ?", "Product Verification"
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    txtData.Visible = false;

                                    DataGridViewCell c = this.dgvInventory.Rows[kj].Cells[this.dgvInventory.Columns["Qty"].Index];
                                    this.dgvInventory.CurrentCell = c;
                                    pnlSearch.Visible = false;
                                    txtFindBarcode.Text = "";
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    
                }
                
            }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The relative path puts the file in the current working directory, and each
                // change overwrites it with "True" or "False".
                System.IO.StreamWriter file = new System.IO.StreamWriter("CodeSearchStk.txt");
                file.WriteLine(chkCodeSearch.Checked.ToString());
                file.Close();

            }
            catch (Exception ex)
            {
               
            }
        }
        /// <summary>
        /// Setting CurrentCell needs at least one grid row. The CellEnter handler is then called
        /// directly with a null sender so its cell-entry logic runs for that first writable cell.
        /// </summary>
        private void frmStockAdjusters_Shown(object sender, EventArgs e)
        {
            EnableCodeSearchInNameColumn();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.FirstVisibleWritableColumnIndex, 0));
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the grid is disabled, so a locked grid keeps its rows.
            if (dgvInventory.Enabled == false)
                return;
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reuses one detail object and overwrites its fields for every row before SaveDetails. The
        /// result is the value from the last save, or 0 when the table has no rows.
        /// </summary>
        private long SaveInvTransDetails1(long MasterID)
        {
            long result = 0;

            InventoryTransactionsDetails objClass = new InventoryTransactionsDetails();
            objClass.InvTransactionMasterID = MasterID;
            objClass.VoucherType = VOUCHERTYPE;

            for (int i = 0; i < dsSet.Tables[0].Rows.Count; i++)
            {
                // The progress bar steps once per saved row, and the label shows a one-based
                // count.
                progressBar1.PerformStep();
                lblCount.Text = Convert.ToString(i + 1);

                objClass.ProductBatchID = Convert.ToInt64(dsSet.Tables[0].Rows[i]["ProductBatchID"].ToString());
                objClass.ProductID = Convert.ToInt64(dsSet.Tables[0].Rows[i]["ProductID"].ToString());

                // STAS keeps Short as it is, and any other voucher type negates it. A Short of 3
                // saves as 3 for STAS and -3 for STAJ.
                if (VOUCHERTYPE == "STAS")
                {
                    objClass.Quantity = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["Short"].ToString());
                }
                else
                {
                    objClass.Quantity = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["Short"].ToString()) * -1;
                }
                objClass.UnitPrice = 0;
                objClass.UnitID = Convert.ToInt32(dsSet.Tables[0].Rows[i]["UnitID"].ToString());

                objClass.DiscountPer1 = 0;
                objClass.DiscountAmt1 = 0;
                objClass.CostPerItem = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["CostPerItem"].ToString());
                objClass.VatPercentage = 0;
                objClass.TotalVatAmount = 0;
                objClass.GrossValue = 0;
                objClass.NetValue = 0;

                objClass.NetAmount = 0;
                objClass.ProductDescription = "";
                objClass.InvStatus = "";

                objClass.MarginPer = 0;
                objClass.MarginAmt = 0;
                objClass.StdSalesPrice = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["StdSalesPrice"].ToString());

                objClass.Specification = "";
                objClass.TotalProfit = 0;
                objClass.BarcodeQty = 0;

                if (VOUCHERTYPE == "STAO")
                {
                    // Prefixing "0" turns a null selection into "0", which parses as 0. A selected
                    // value of "12" becomes "012", which parses as 12.
                    objClass.FromWarehouseID = Convert.ToInt32("0" + cbWareHouse.SelectedValue?.ToString());
                }
                // STAJ moves stock from the excess warehouse into the selected one, and STAS moves
                // it from the selected warehouse into the shortage warehouse.
                if (VOUCHERTYPE == "STAJ")
                {
                    objClass.FromWarehouseID = ExcessWarehouseID;
                    objClass.ToWarehouseID = Convert.ToInt32("0" + cbWareHouse.SelectedValue?.ToString());
                }
                else if (VOUCHERTYPE == "STAS")
                {
                    objClass.FromWarehouseID = Convert.ToInt32("0" + cbWareHouse.SelectedValue?.ToString());
                    objClass.ToWarehouseID = ShortageWarehouseID;
                }
                long WHNo = 0;

                if (cbWareHouse.Enabled)
                    WHNo = Convert.ToInt64("0" + cbWareHouse.SelectedValue?.ToString());
                else
                    WHNo = Convert.ToInt64("0" + cbWareHouse.SelectedValue?.ToString());

                objClass.WareHouseID = WHNo;

                result = objClass.SaveDetails();
            }

            return result;
        }

        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
