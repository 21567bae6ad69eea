/*
 * Runs the goods-delivery form's grid work. It fills the inventory grid with the pending delivery
 * products of the current transaction and reacts to keys on the grid, the batch list and the
 * voucher-number box. It also copies a chosen batch into the current grid row, warns about
 * repeated barcodes, and splits a weighing barcode into product code and quantity. Most steps
 * swallow exceptions, so a failure leaves the form as far as it got rather than raising an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using CydaVo.Masters;
using IxdeNex.Masters;
using System.Data.SqlClient;
using JalroNia;
using System.Linq.Expressions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the pending products of InvTransMasterID and writes one result row into grid rows
        /// 0 to count-1, in the same order. If any step throws, the method returns quietly: rows
        /// already written stay in the grid and the auto summary stays switched off.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            var numericFormatting = General.GetNumericFormat();
            try
            {
                DataSet _DS = new DataSet();
                ValraTo.Masters.Employees _EMP = new ValraTo.Masters.Employees();

                IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();
                ITM.InvTransactionMasterID = InvTransMasterID;
                // The ID is set on the object and also passed as the argument, so the load sees it
                // either way.
                _DS = ITM.LoadPendingGoodsDeliveryProducts(InvTransMasterID);

                // The summary is switched off while cells are filled, then switched back on and
                // recalculated once after the loop.
                dgvInventory.ShowAutoSummary = false;

                // All rows are added in one call before the loop fills them by index.
                dgvInventory.Rows.Add(_DS.Tables[0].Rows.Count);
                for (int i = 0; i < _DS.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = _DS.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = _DS.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = _DS.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = _DS.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["BatchNoId"].Value = _DS.Tables[0].Rows[i]["BatchNoId"].ToString();           
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = _DS.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = _DS.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = _DS.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["UnitCostPrice"].Value = _DS.Tables[0].Rows[i]["UnitCostPrice"].ToString();
                    // The grid column VATPerc takes its value from the result column TaxPerc.
                    dgvInventory.Rows[i].Cells["VATPerc"].Value = _DS.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvInventory.Rows[i].Cells["PartNoID"].Value = _DS.Tables[0].Rows[i]["PartNoID"].ToString();
                    dgvInventory.Rows[i].Cells["ProjectID"].Value = _DS.Tables[0].Rows[i]["ProjectID"].ToString();
                    // MRP is filled from UnitPrice, so both cells start with the same price.
                    dgvInventory.Rows[i].Cells["MRP"].Value = _DS.Tables[0].Rows[i]["UnitPrice"].ToString();
                    // NetAmount goes through a string to a double and is rounded to two decimals
                    // before it is stored.
                    dgvInventory.Rows[i].Cells["NetAmt"].Value = ZenbeVia.General.Round(Convert.ToDouble(_DS.Tables[0].Rows[i]["NetAmount"].ToString()), 2);
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = _DS.Tables[0].Rows[i]["EndDate"].ToString();
                    dgvInventory.Rows[i].Cells["PartNoName"].Value = _DS.Tables[0].Rows[i]["PartNumber"].ToString();
                    dgvInventory.Rows[i].Cells["Project"].Value = _DS.Tables[0].Rows[i]["ProjectName"].ToString();

                    // These cells have no source column and start empty on every loaded row.
                    dgvInventory.Rows[i].Cells["CurrentStockInHand"].Value = "";
                    dgvInventory.Rows[i].Cells["BarcodeNo"].Value = "";
                    dgvInventory.Rows[i].Cells["SalesmanID"].Value = "";
                    // Remarks may be absent from the result table. The DataRow indexer then
                    // throws, and the empty catch lets the row keep the values already written.
                    try
                    {
                        dgvInventory.Rows[i].Cells["Remarks"].Value = _DS.Tables[0].Rows[i]["Remarks"].ToString();
                    }
                    catch (Exception)
                    {

                       
                    }
                   
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Totals are recalculated only after every row is written and the summary has been
                // refreshed.
                CalculateTotal();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Returns what Delete reports for InvTransMasterID. Any exception is turned into false, so
        /// callers see only success or failure.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();
                ITM.InvTransactionMasterID = InvTransMasterID;
                if (ITM.Delete() == true)
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #region Delete Grid
        /// <summary>
        /// Return opens the serial form only when the current column is SerialNo. A inserts one
        /// blank row at the current index, which pushes the current row down. D deletes the current
        /// row only after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SerialNo")
                {
                    ShowProductSerialForm();
                }
            }
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        #endregion

        #region Refresh
        /// <summary>
        /// Reloads the active parties before refreshing the party combo, so the combo is rebuilt
        /// after dsPartyMaster is updated; the other combos follow.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = (new Parties()).LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
        }
        #endregion

        #region Ledger Text Box Events
        /// <summary>
        /// These ledger text-box handlers take no action.
        /// </summary>
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
       
        #region Grid Blank Values fill From Item Back Colors
        /// <summary>
        /// When a cell is validated in a row beyond FirstFreeRow, the cursor moves back to the same
        /// column in FirstFreeRow. For example, with FirstFreeRow 3, leaving a cell in row 5 puts
        /// the cursor in row 3. The row equal to FirstFreeRow is left alone. BeginInvoke defers the
        /// move, because DataGridView rejects changing CurrentCell from inside its own validation
        /// event.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                BeginInvoke((MethodInvoker)(() => dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow]));
            }
        }
        #endregion
      
        #region Confirm Double Entry At Last VoucherType In Voucher Form
        /// <summary>
        /// Takes no action.
        /// </summary>
        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Amount Text Box Events

        /// <summary>
        /// The amount text-box handlers take no action.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
           
        }

        #endregion

        #region Meant For Updown Button Click

        #region Transaction Reference Number Key UP

        /// <summary>
        /// Steps through voucher numbers and reloads the transaction. Down stops at 1: 5 becomes 4,
        /// but 1 stays 1 and nothing is reloaded. Up has no upper limit. Load errors from Up and
        /// Down are swallowed, while Return loads without a catch, so its exceptions reach the
        /// caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Only numbers above 1 are decremented, so the box never goes below 1 through
                    // this key.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, true);
                        }
                        catch (Exception)
                        {

                           
                        }
                        
                    }
                    break;
                case Keys.Up:
                    
                        // The number is written before the load, so LoadInvTransMaster runs with
                        // the new value in the text box.
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true);
                    }
                    catch (Exception)
                    {

                       
                    }
                    
                    break;


                case Keys.Return:
                    LoadInvTransMaster(false, true);
                    break;



                default:
                    break;


            }
        }


        #endregion


        #region UpDown Button Click
        /// <summary>
        /// The up button reuses the Up-key path by passing a made-up KeyEventArgs, so both share
        /// one stepping rule.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {

            }
            
        }


        /// <summary>
        /// The down button reuses the Down-key path, including its floor of 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
             
            }
           
           
        }
        #endregion

        #endregion


        #region Text Changed Event

        /// <summary>
        /// Each of the four price inputs triggers the same recalculation, always with the argument
        /// -1.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        #endregion

        #region Load
        /// <summary>
        /// Initialize runs first; the rest of the setup comes after it. Bill discount is disabled
        /// when the setting is "1" or "2", or when the user has the blocked-discount right for
        /// FormCode. The form opening is then logged with the prefix and number joined together.
        /// chkInSearch is only ever cleared here, never set.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "1" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "2")
            {
                txtBillDiscount.Enabled = false;
            }
            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            ZenbeVia.General.SaveUserActions("InvTransactions", "Open", VOUCHERTYPE,
                                      txtVrPrefix.Text + txtVrNumber.Text);
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "1")
                chkInSearch.Checked = false;

        }
        #endregion
        #region Bill Discount Lost Focus

        /// <summary>
        /// Any change in the bill discount recalculates the total straight away.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        #endregion

        #region Product Selected Index Changed
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region ProductBatchEvents

        /// <summary>
        /// A double-click selects a batch in the same way as Return in the batch grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Binds the batches of ProductID in the selected warehouse to dgvProductBatches. It
        /// returns true only when at least one row is bound. An empty result or any exception
        /// returns false, and the grid is cleared at the start, so no stale batches stay shown.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet _DS = new DataSet();
                
                // Prefixing "0" turns a missing warehouse into 0 and leaves a real ID intact: null
                // gives "0", which becomes 0, and 12 gives "012", which becomes 12.
                _DS = (new IxdeNex.Masters.Products()).GetProductBatches(ProductID,Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                string filter = "";
                DataTable _DT = new DataTable();
                _DT = _DS.Tables[0];
                // Unless non-stock items are allowed, only rows with Stock equal to 'S' are kept.
                // DataView.ToTable copies them into a new table.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    filter = "Stock ='S'";
                    DataView DV = new DataView();
                    DV = _DS.Tables[0].DefaultView;
                    DV.RowFilter = filter;
                    _DT = DV.ToTable();
                }

                if (_DT.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = _DT;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;


                    // The ID columns are hidden but still bound; ProductBatchDetailsToGrid reads
                    // BatchId from them.
                    dgvProductBatches.Columns["ProductId"].Visible = false;
                    dgvProductBatches.Columns["BatchId"].Visible = false;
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



        /// <summary>
        /// Copies the selected batch into the current inventory row. It then calls
        /// LoadProductDetailsByAutoBarcode(false), returns focus to the inventory grid and hides
        /// the batch panel and product label. Errors are swallowed, which can leave the panel open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {

                // When SetDefaultQty is on, the quantity is set to 1 before the batch is copied.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }


                // FormattedValue strings are copied, so BatchNo and BatchNoId hold text, as they
                // do after loadPendingGoodsDeliveryProducts. They are written before
                // LoadProductDetailsByAutoBarcode is called.
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchNoId"].Value = dgvProductBatches.CurrentRow.Cells["BatchId"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false); 

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;

            }
            catch (Exception)
            {

            }
        }


        #region Mfg Details
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Return picks the batch. Escape hides the panel and sends focus to txtData. Backspace
        /// trims the last character of txtData and puts the caret at the end, so typing can
        /// continue there. A one-character text such as "a" is left unchanged.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, (txtData.Text.Length - 1));
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        #endregion
        #region Voucher Number Text Changed
        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region BarCode Text Changed
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Scans filled rows from the top and stops at the current row, so only rows above it are
        /// compared on AutoBarcode. The first match always ends the scan. The method returns true
        /// only if the user answers Yes.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool result = false;
            long count = 0;
            count = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < count; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                        break;

                    // A row with a null AutoBarcode cell throws here; the catch turns that into
                    // false for the whole check.
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        // The row shown is one-based: a match at index 2 is reported as row 3.
                        if (ZenbeVia.General.ShowMessageBox("Product already added in " + (i + 1).ToString() + " row. Do you want to repeat the item... ?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                        {
                            result = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            // On Yes, txtData is cleared and hidden, and the cursor moves to
                            // ProductName of the matched row. The cell-enter handler is then
                            // called directly with a null sender, because setting CurrentCell from
                            // code is handled here without relying on the event.
                            DataGridViewCell c = (DataGridViewCell)dgvInventory.Rows[i].Cells[dgvInventory.Columns["ProductName"].Index];
                            dgvInventory.CurrentCell = c;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["ProductName"].Index, i));

                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
                
               
            }
          
            return result;
        }




        /// <summary>
        /// Splits a weighing barcode. The last five characters are the quantity with an implied
        /// decimal point after the first two; the rest is the product code. For example,
        /// "12345601500" gives "01.500", so Qty is 1.5 and barcode becomes "123456".
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string qtyBarcode = "";
                string prodBarcode = "";
                // With fewer than five characters, Substring throws before either ref parameter is
                // written, so the caller keeps its original barcode and Qty.
                qtyBarcode = barcode.Substring(barcode.Length - 5);
                prodBarcode = barcode.Substring(0, barcode.Length - 5);
                qtyBarcode = qtyBarcode.Substring(0, 2) + "." + qtyBarcode.Substring(2, 3);
                Qty = ZenbeVia.General.Val(qtyBarcode);
                barcode = prodBarcode;
            }
            catch (Exception)
            {
               
            }
            
        }
    }
}
