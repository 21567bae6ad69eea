/*
 * Handles picking a product batch from a popup grid and copying its values into the current
 * inventory row. It also holds helpers that detect an item already entered above the current row,
 * split a weighing barcode into barcode and quantity, and look up supplier product codes and
 * autobarcodes for the party selected in cbParty. Each helper swallows exceptions, so a failed
 * lookup or parse returns the starting value: an empty string, false, or the unchanged ref
 * arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using DataGridViewCellEventArgs = System.Windows.Forms.DataGridViewCellEventArgs;
using DataGridViewCellEventHandler = System.Windows.Forms.DataGridViewCellEventHandler;
using DialogResult = System.Windows.Forms.DialogResult;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using MessageBoxOptions = System.Windows.Forms.MessageBoxOptions;
using Screen = System.Windows.Forms.Screen;
using Timer = System.Windows.Forms.Timer;
using IxdeNex.Masters;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Transaction;
using System.Linq;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
       
        private void ProductBatchDetailsToGrid()
        {
            long rindex = 0;
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // With SetDefaultQty on, the quantity is reset before the batch values are
                    // copied in.
                    dgvInventory.CurrentRow.Cells[Qty.Index].Value = "0.00";
                }
                // Batch grid cells 3 and 4 are copied as formatted text into Rate and ReceivedCost
                // before LoadProductDetailsByAutoBarcode(false) runs on the updated row.
                dgvInventory.CurrentRow.Cells["Rate"].Value = dgvProductBatches.CurrentRow.Cells[3].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ReceivedCost"].Value = dgvProductBatches.CurrentRow.Cells[4].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                // If any step above throws, these lines are skipped and the batch panel stays
                // open.
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception Ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Return copies the selected batch, and the Escape and Back branches below cannot also
            // run for that key.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims only when more than one character remains, so "ABC" becomes "AB"
                // with the caret at the end, but "A" is left as it is.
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


        /// <summary>
        /// Returns true only when a matching row was found and the user chose to move to it.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode,string unitiD)
        {
            bool status = false;
            long recs = 0;
            recs = dgvInventory.FirstFreeRow;
            try
            {
                // The loop stops at FirstFreeRow or at the current row's index, whichever comes
                // first, so only rows above the current row are compared. For example, with the
                // current row at index 3, rows 0 to 2 are checked.
                for (int itemr = 0; itemr < recs && itemr != dgvInventory.CurrentRow.Index; itemr++)
                {

                    if (dgvInventory.Rows[itemr].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        // The serial number shown is 1-based, so a match at row index 2 is
                        // reported as sl no 3.
                        if (ZenbeVia.General.ShowMessageBox("This Item already exist with sl no :" + (itemr + 1) + ". Do you want to select existing row for make changes in this Item ?", "Briterel", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            status = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell useCell = dgvInventory.Rows[itemr].Cells[dgvInventory.Columns["itemName"].Index];
                            dgvInventory.CurrentCell = useCell;
                            // Calls the cell-enter handler directly so the moved selection gets
                            // the same handling as a user entering that cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["itemName"].Index, itemr));
                        }
                        // Stops at the first match whatever the answer; on "No", status stays
                        // false.
                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
            }
            
            return status;
        }

      
        /// <summary>
        /// Takes the last five characters as the quantity and puts a decimal point after the first
        /// two. For example, "12345601250" gives barcode "123456" and quantity text "01.250", which
        /// General.Val parses into Qty. A barcode shorter than five characters throws at the first
        /// Substring, leaving both arguments unchanged.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string qty = "";
                string bar = "";
                qty = barcode.Substring(barcode.Length - 5);
                bar = barcode.Substring(0, barcode.Length - 5);
                qty = qty.Substring(0, 2) + "." + qty.Substring(2);
                Qty = ZenbeVia.General.Val(qty);
                barcode = bar;
            }
            catch (Exception Ex)
            {
            }
        }

        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string autobarcode = "";
            try
            {
                // Uses the first cell of the first result row. No rows, a null party selection, or
                // a failed query all end in the empty string.
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                autobarcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception Ex)
            {
            }
            return autobarcode;
        }

        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string SupplierProductCode = "";
            try
            {
                // Follows the same pattern, keyed by batch ID and party.
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierProductCode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception Ex)
            {
            }
            return SupplierProductCode;
        }
    }
}
