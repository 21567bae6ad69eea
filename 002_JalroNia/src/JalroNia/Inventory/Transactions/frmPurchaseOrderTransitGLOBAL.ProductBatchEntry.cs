/*
 * Lets a user browse purchase order transit vouchers by number, pick product batches and search
 * results into the inventory grid, and recompute amounts as price fields change. Voucher
 * navigation goes through txtVrNumber_KeyUp, and the up/down buttons feed synthetic key presses
 * into it. Batch picking loads dgvProductBatches, then copies the chosen row into the current
 * dgvInventory row. Popup search fills General.listItemSelected, and SelectedItemsTogrid writes
 * those items into consecutive grid rows. Most handlers swallow exceptions, so a failed step
 * leaves the form as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        #region Private methods
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {


        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the cursor from going below the first free row: after validation beyond
            // FirstFreeRow, focus returns to the same column on that row.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }

        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }


        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:

                    // Down only steps while the number is above 1, so it stops at 1; "5" becomes
                    // "4", but "1" stays as is.
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {
                            // The text is changed before the reload, so if loading fails the
                            // exception is discarded and the new number remains shown.
                            LoadInvTransMaster(false, true, 0, false, "", "", "", false, false);
                            GetInvoiceStatus();
                        }
                        catch (Exception ex) { }


                    }

                    break;

                case Keys.Up:

                    // Up has no upper bound; any number is incremented and then loaded.
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true, 0, false, "", "", "", false, false);
                        GetInvoiceStatus();
                    }
                    catch (Exception ex) { }

                    break;

                case Keys.Enter:

                    // Unlike Up and Down, Enter reloads without a try block, so a load failure
                    // reaches the caller.
                    LoadInvTransMaster(false, true, 0, false, "", "", "", false, false);
                    GetInvoiceStatus();

                    break;

            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // Reuses the key handler with a synthetic Up key so button and keyboard navigation
                // share one path.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in quantity, price, discount or VAT recomputes the row amount right
            // away.
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs first, and the user action is then logged with the voucher type and
            // the prefix joined to the number.
            Initialize();
            General.SaveUserActions(StringDecryptor.Get(-1807952099 >> 6 ^ -27791744), StringDecryptor.Get(unchecked(1766477426 - -238587437) ^ 2005254825), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // chkInSearch is cleared whenever the batch criteria setting differs from one fixed
            // value; otherwise its designer state is kept.
            if (Settings.InventorySettings.BatchCriteria != StringDecryptor.Get(-1911658935 ^ -1911618239))
                chkInSearch.Checked = false;
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }


        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {

                DataSet ds = new DataSet();

                // The second argument is a fixed string joined to the selected warehouse value and
                // parsed as Int64; with no warehouse selected only the fixed string is parsed.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(StringDecryptor.Get(unchecked(-27657778 + -558395309) ^ -586047695) + cbWarehouse.SelectedValue?.ToString()));

                var filterCriteria = "";
                var dt = new DataTable();
                dt = ds.Tables[0];

                // When non-stock items are hidden, a row filter is applied to the default view and
                // ToTable copies only the matching rows into dt.
                if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                {

                    filterCriteria = StringDecryptor.Get(243122935 ^ 242916061);
                    var dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = filterCriteria;
                    dt = dv.ToTable();
                }

                // Returns true only when rows remain after filtering; an empty result clears the
                // grid and returns false, as does any exception.
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // Two columns stay in the data but are hidden from the batch list.
                    dgvProductBatches.Columns[StringDecryptor.Get(unchecked(-(1609997132)) ^ -1609992650)].Visible = false;
                    dgvProductBatches.Columns[StringDecryptor.Get(-1242345974 << 3 ^ -1348809680)].Visible = false;


                    return true;
                }
                else
                    dgvProductBatches.DataSource = null;

            }
            catch (Exception ex) { }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The default quantity is written only when that setting is on; otherwise any
                // quantity already in the row is kept.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells[StringDecryptor.Get(2037100583 ^ 726059880 ^ 1378707949)].Value = StringDecryptor.Get(2037100583 ^ 726059880 ^ 1378710825);
                }

                // Formatted values from two cells of the selected batch are copied as text into
                // the current inventory row before product details are loaded.
                dgvInventory.CurrentRow.Cells[StringDecryptor.Get(-1911658935 ^ -1911669093)].Value = dgvProductBatches.CurrentRow.Cells[StringDecryptor.Get(-2052138431 ^ -2052160767)].FormattedValue.ToString();
                unchecked
                {
                    dgvInventory.CurrentRow.Cells[StringDecryptor.Get(-(1672068166) ^ -1672078466)].Value = dgvProductBatches.CurrentRow.Cells[StringDecryptor.Get(2052627076 + 1401580388 ^ -840737586)].FormattedValue.ToString();
                }
                LoadProductDetailsByAutoBarcode(false);

                // If any earlier step throws, these lines are skipped and the batch panel stays
                // open.
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;

            }
            catch (Exception ex) { }


        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter copies the batch, Escape closes the panel, and Backspace trims the search
            // text; the checks use separate key codes, so only one acts.
            if (e.KeyCode == Keys.Enter)
                ProductBatchDetailsToGrid();


            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // The last character is removed only when more than one remains, so a
                // single-character search is never cleared here.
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


        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool CheckDuplicateItemRetVal = false;
            long cnt = new long();
            cnt = dgvInventory.FirstFreeRow;
            try
            {

                // The scan stops at whichever comes first, FirstFreeRow or the current row's
                // index, so only rows above the current row are compared.
                for (int i = 0; i < cnt && i != dgvInventory.CurrentRow.Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells[StringDecryptor.Get(~558567217 ^ -558585828)].Value.ToString() == AutoBarcode)
                    {
                        // The prompt shows the match as a 1-based row number; only the first match
                        // is reported, whatever the answer.
                        if (General.ShowMessageBox(StringDecryptor.Get(418748919 ^ 418771805) + (i + 1).ToString() + StringDecryptor.Get(1600361560 ^ 1600388784), StringDecryptor.Get(1366586573 ^ 1366564833), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            // On Yes, the entry box is cleared and hidden, the cursor moves to the
                            // matched row, and the cell-enter handler is run directly with a null
                            // sender.
                            CheckDuplicateItemRetVal = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell cl = (DataGridViewCell)dgvInventory.Rows[i].Cells[dgvInventory.Columns[StringDecryptor.Get(-2116240102 ^ -2116243528)].Index];
                            dgvInventory.CurrentCell = cl;

                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[StringDecryptor.Get(1710744623 ^ 1710749325)].Index, i));

                        }

                        break;
                    }
                }

            }
            catch (Exception ex) { }

            // False means no match was found above the current row or the user answered No.
            return CheckDuplicateItemRetVal;
        }

        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string tempBarcode = ""; string tempBarcode1 = "";
                // The last five characters hold the weight and the rest is the product barcode:
                // for "1234567890123", tempBarcode is "90123" and tempBarcode1 is "12345678".
                tempBarcode = barcode.Substring(barcode.Length - 5); //Split weighing qty 5
                tempBarcode1 = barcode.Substring(0, barcode.Length - 5); //ProductBarcode
                // A separator string is inserted after the first two weight digits before the text
                // is parsed as the quantity.
                tempBarcode = tempBarcode.Substring(0, 2) + StringDecryptor.Get(-191598498 ^ -191601494) + tempBarcode.Substring(2);
                Qty = General.Val(tempBarcode);
                // With fewer than five characters Substring throws, the exception is swallowed,
                // and both ref values stay unchanged.
                barcode = tempBarcode1;

            }
            catch (Exception ex) { }
        }

        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            // Nothing happens unless the popup search setting is on and txtData has non-blank
            // text.
            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                // Convert.ToInt32 gives 0 when nothing is selected, so the initial -1 is always
                // replaced.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                // Each branch passes txtData in a different argument position of the popup; the
                // first branch accepts two criteria values.
                if (SearchCriteria == StringDecryptor.Get(-1242324669 ^ -1242358437) || SearchCriteria == StringDecryptor.Get(-466986250 >> 3 ^ -58387572))
                {

                    JalroNia.Inventory.Masters.frmItemPopupSelection ofrmItemPopupSelection = new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, true);
                    ofrmItemPopupSelection.ShowDialog();
                }
                else if (SearchCriteria == StringDecryptor.Get(unchecked(190872784 - 234649681) ^ -43762885))
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection ofrmItemPopupSelection = new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, true);
                    ofrmItemPopupSelection.ShowDialog();
                }
                else if (SearchCriteria == StringDecryptor.Get(-1747223275 ^ -1747247637))
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection ofrmItemPopupSelection = new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, true);
                    ofrmItemPopupSelection.ShowDialog();
                }
                // The shared selection list is checked even if no branch matched, so items left
                // there by an earlier search are also added.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {
            int Row = 0;
            // Auto summary is off while rows are filled and comes back after the loop, even if
            // filling failed part way.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                Row = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < General.listItemSelected.Count; i++)
                {

                    string AutoBarcode = General.listItemSelected[i].AutoBarcode;

                    // Items go into consecutive rows from the current one: starting on row 3 with
                    // two items fills rows 3 and 4.
                    dgvInventory.Rows[Row].Cells[StringDecryptor.Get(unchecked(1326206921 + -619857602) ^ 706367957)].Value = AutoBarcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // Warehouse name and ID are set per row after loading details; a failure
                        // here skips only that row's warehouse cells.
                        dgvInventory.Rows[Row].Cells[StringDecryptor.Get(unchecked(350793345 - -527576921) ^ 878350016)].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[Row].Cells[StringDecryptor.Get(1279623877 ^ 1279644127)].Tag = General.listItemSelected[i].WarehouseID.ToString();

                    }
                    catch (Exception ex) { }
                    Row = Row + 1;
                }
            }
            catch (Exception ex) { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The search text is cleared unless the cursor ends in one particular column, where it
            // is kept.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns[StringDecryptor.Get(-1747223275 ^ -1747226697)].Index)
            {
                txtData.Text = "";
            }
        }

        #endregion

    }
}
