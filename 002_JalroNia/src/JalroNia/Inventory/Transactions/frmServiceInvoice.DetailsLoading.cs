/*
 * Fills the service invoice's inventory grid from saved transaction lines, deletes the
 * transaction, steps through voucher numbers, shows product batch and purchase/sales history
 * panels, and splits quantity or price out of weighing-scale barcodes. Saved lines are read for
 * InvTransMasterID, written cell by cell into dgvInventory, and then summarised by the grid's auto
 * summary and CalculateTotal. Voucher navigation runs through txtVrNumber_KeyUp, which the up/down
 * buttons also call, and reloads the voucher with LoadInvTransMaster. A batch picked in
 * dgvProductBatches is copied into dgvInventory's current row and completed by
 * LoadProductDetailsByAutoBarcode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region "Local Functions"
        /// <summary>
        /// Reads the lines of the transaction whose id is InvTransMasterID and writes them into
        /// dgvInventory in the order they are returned. Any exception is shown in a message box.
        /// strDrCr is not read here.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {

            string sNumbericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTransDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster oInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                oInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                dsTransDetails = oInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary is off while cells are filled and is turned back on below. The
                // catch block also turns it back on, so a failing row does not leave the summary
                // disabled.
                dgvInventory.ShowAutoSummary = false;
                // Rows are appended in one call and then filled by index from 0, so this assumes
                // the grid starts empty. Rows.Add with a count below one throws, so an invoice
                // with no lines skips the call.
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(dsTransDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsTransDetails.Tables[0].Rows.Count; i++)
                {

                    // Row headers show 1-based line numbers, so the first row is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["OtherProductCode"].Value = dsTransDetails.Tables[0].Rows[i]["OtherProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsTransDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["pro_BarcodeNo"].Value = dsTransDetails.Tables[0].Rows[i]["BarCode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsTransDetails.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["AlternateName"].Value = dsTransDetails.Tables[0].Rows[i]["AlternateName"].ToString();
                   
                    dgvInventory.Rows[i].Cells["Qty"].Value = (ZenbeVia.General.Round(
                        System.Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["Qty"].ToString()), 4)).ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = (ZenbeVia.General.Round(
                                            System.Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["Rate"].ToString()), 4)).ToString();
                    // The Tag keeps the stored rate text unrounded, while Value shows the
                    // four-place rounding.
                    dgvInventory.Rows[i].Cells["Rate"].Tag = dsTransDetails.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["Number"].Value = dsTransDetails.Tables[0].Rows[i]["Number"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = dsTransDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["pro_MRP"].Value = dsTransDetails.Tables[0].Rows[i]["pro_MRP"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = dsTransDetails.Tables[0].Rows[i]["NetAmount"].ToString();
                    dgvInventory.Rows[i].Cells["Discount"].Value = dsTransDetails.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["Discount_P"].Value = dsTransDetails.Tables[0].Rows[i]["Discount_P"].ToString();
                    dgvInventory.Rows[i].Cells["VAT_P"].Value = dsTransDetails.Tables[0].Rows[i]["VAT_P"].ToString();
                    dgvInventory.Rows[i].Cells["VATCode"].Value = dsTransDetails.Tables[0].Rows[i]["VATCode"].ToString();
                    // GrandTotal is derived rather than loaded. For example, NetAmount 200 with
                    // VAT_P 5 gives 200 × (1 + 5/100) = 210, rounded to two places with
                    // Math.Round's default to-even midpoint rule.
                    dgvInventory.Rows[i].Cells["GrandTotal"].Value = System.Math.Round(System.Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["NetAmount"].ToString()) *
                                                                         (1 + System.Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["VAT_P"].ToString()) / 100), 2);
                    dgvInventory.Rows[i].Cells["BalanceQty"].Value = dsTransDetails.Tables[0].Rows[i]["BalanceQty"].ToString();
                    dgvInventory.Rows[i].Cells["RefInvTransactionDetailID"].Value = dsTransDetails.Tables[0].Rows[i]["RefInvTransactionDetailID"].ToString();
                    dgvInventory.Rows[i].Cells["DiscountFormula"].Value = dsTransDetails.Tables[0].Rows[i]["DiscountFormula"].ToString();
                    dgvInventory.Rows[i].Cells["pro_Length"].Value = dsTransDetails.Tables[0].Rows[i]["pro_Length"].ToString();
                    // Unit and StockQty are blanked rather than read from the saved line.
                    dgvInventory.Rows[i].Cells["Unit"].Value = "";
                    dgvInventory.Rows[i].Cells["StockQty"].Value = "";
                }

                dgvInventory.ShowAutoSummary = true;
                // The grid summary is recomputed first, and then the form totals from
                // CalculateTotal.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                {
                    
                }
            }
            catch (Exception exp)
            {
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(exp.Message);
            }
        }
        
       
               
        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID and returns the result of
        /// Delete(). Any exception also returns false, so a caller cannot tell a failure from a
        /// refusal.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster oInvTrans_Master = new IxdeNex.Transaction.InventoryTransactionMaster();

                oInvTrans_Master.InvTransactionMasterID = InvTransMasterID;

                if (oInvTrans_Master.Delete())
                    return true;
                return false;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

    
        /// <summary>
        /// KeyCode ignores modifiers, so Shift+A or Ctrl+A also insert a blank row above the
        /// current row. D removes the current row only after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage()== System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
             // Reloads the active parties into dsPartyMaster. Nothing is rebound to a control
             // here.
             dsPartyMaster = new Parties().LoadActiveParties();
        }
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }
       
        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
          }
        
      
      
       
        /// <summary>
        /// Keeps entry from running past the first free row: when a cell validates in a lower row,
        /// focus jumps to the same column of FirstFreeRow. The jump goes through BeginInvoke
        /// because setting CurrentCell inside a validation event raises a reentrancy exception in
        /// DataGridView. The column index is copied first so the deferred lambda uses the value
        /// from this event.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
          
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                int iColumn = e.ColumnIndex;
                this.BeginInvoke(new Action(() => dgvInventory.CurrentCell = dgvInventory[iColumn, dgvInventory.FirstFreeRow]));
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
        /// <summary>
        /// Down lowers the number only while it is above 1 (5 becomes 4, 1 stays 1). Up raises it
        /// with no limit. Load errors from the arrow keys are swallowed. Enter falls through to the
        /// load below with no catch, so its errors reach the caller. Every other key does nothing.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch(Exception exp)
                        { }
                    }
                    return;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception exp)
                    { }
                    return;
                case Keys.Enter:
                    break;
                default:
                    return;
            }
            LoadInvTransMaster();
         
        }
        /// <summary>
        /// The buttons send a made-up Up or Down key to txtVrNumber_KeyUp, so voucher navigation
        /// rules live in that one handler.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception exp)
            { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception exp)
            { }
        }
      
        /// <summary>
        /// The quantity, unit price, discount and VAT boxes each recalculate on every change by
        /// calling CalculateRowAmount with -1.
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
        #region "Events"
        #region "Form Events"
        /// <summary>
        /// Initialize runs before anything else. The load is logged with prefix plus voucher
        /// number. When BatchCriteria is not "PRODUCT", chkInSearch is cleared before
        /// SetInsearchOption applies that setting.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("INVOICE", "FORM LOAD", "", txtVrPrefix.Text + txtVrNumber.Text);
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "PRODUCT") chkInSearch.Checked = false;
            SetInsearchOption();
            ShowClearDetailsAfterSave();
        }
        #endregion

        #region "Button Events"

        #endregion

        #region "TextBox Events"


        /// <summary>
        /// Any change to the bill discount recalculates the invoice totals.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        #endregion
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// The DataSource is cleared first, so an empty, missing or failing lookup leaves the batch
        /// grid unbound. The warehouse id is parsed from "0" plus the selected value: no selection
        /// gives "0" → 0, and a value of 3 gives "03" → 3. Exceptions are swallowed and return
        /// false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsProductBatches = new DataSet();
                dsProductBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                if (dsProductBatches.Tables.Count > 0)
                {
                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        // The grid is bound only when batches exist. Otherwise false is returned,
                        // and the grid stays empty.
                        dgvProductBatches.DataSource = dsProductBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The id columns stay in the bound table for later lookups but are hidden
                        // from the user.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["WarehouseID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception exp)
            { }
            return false;
        }
        /// <summary>
        /// Copies the selected batch's barcode and OtherProductCode into the current inventory row
        /// and resets pro_PriceTemplateID to "0". LoadProductDetailsByAutoBarcode(false) then fills
        /// the rest of the row from those values, and the batch panel is hidden. Errors are
        /// swallowed and leave the panel as it was.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            Int64 iProductBatchID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["pro_PriceTemplateID"].Value = "0";
                dgvInventory.CurrentRow.Cells["pro_BarcodeNo"].Value = dgvProductBatches.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["OtherProductCode"].Value = dgvProductBatches.CurrentRow.Cells["OtherProductCode"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception exp)
            { }
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter picks the batch, and Escape closes the panel and returns to txtData. Backspace
        /// removes the last search character only when more than one is left, so a single character
        /// is never deleted from here. It then puts the caret at the end of txtData.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Shows the product's purchase and sales history under the inventory grid. The stored
        /// procedure takes the branch, the product, a party id (0 unless the selected-party filter
        /// is checked) and 0. It must return purchases as table 0 and sales as table 1.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet dsProductInfo = new DataSet();
                Int32 iPartyID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    iPartyID = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());
                }
                object[,] oParameter = new object[,] { { "@Param1", ZenbeVia.General.BRANCHID }, { "@Param2", ProductID }, { "@Param3", iPartyID }, { "@Param4", 0 } };
                dsProductInfo = ZenbeVia.DB.ExecuteQuery_SP("GetPurchaseSalesDetailsOfProduct", oParameter);

                dgvPurchaseDetails.DataSource = dsProductInfo.Tables[0];
                dgvSalesDetails.DataSource = dsProductInfo.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                // The panel gets a fixed 1000×205 size. The inventory grid shrinks to the gap
                // between pnlMasters and pnlAmountSummary, less 130, and the panel sits directly
                // below it.
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception exp)
            { }
        }
        /// <summary>
        /// Splits a weighing barcode into item code and quantity. The last five digits are two
        /// whole digits and three decimals. For example, "1234501250" gives quantity 01.250 = 1.25
        /// and code "12345". With a check digit, the first and last characters are removed first,
        /// so "212345012507" becomes "1234501250". On a code that is too short, the catch leaves
        /// the ref values as assigned before the failure.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }

                string QtyPart = "";
                string BarcodePart = "";
                QtyPart = barcode.Substring(barcode.Length - 5);
                BarcodePart = barcode.Substring(0, barcode.Length - 5);

                QtyPart = QtyPart.Substring(0, 2) + "." + QtyPart.Substring(2);
                Qty = ZenbeVia.General.Val(QtyPart);
                barcode = BarcodePart;
            }
            catch (Exception exp)
            { }
        }

        /// <summary>
        /// Splits a price-embedding weighing barcode into item code and price. Without a check
        /// digit, "123456012345" gives "0123.45" = 123.45 and code "123456". With a check digit,
        /// the trimmed code's last five digits split 3+2, so "01250" gives 12.5. On a code that is
        /// too short, the catch leaves the ref values unchanged from that point.
        /// </summary>
        private void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2); //Remove first and last digits.
                    string PricePart = "";
                    string BarcodePart = "";
                    PricePart = barcode.Substring(barcode.Length - 5);  // 5
                    BarcodePart = barcode.Substring(0, barcode.Length - 5);

                    PricePart = PricePart.Substring(0, 3) + "." + PricePart.Substring(3); // 3 - Decimal points
                    Price = ZenbeVia.General.Val(PricePart);
                    barcode = BarcodePart;
                }
                else
                {
                    string PricePart = "";
                    string BarcodePart = "";
                    PricePart = barcode.Substring(barcode.Length - 6);  //Last 6 digits
                    BarcodePart = barcode.Substring(0, barcode.Length - 6);

                    PricePart = PricePart.Substring(0, 4) + "." + PricePart.Substring(4); //4 - Decimal points
                    Price = ZenbeVia.General.Val(PricePart);
                    barcode = BarcodePart;
                }
            }
            catch (Exception exp)
            { }
        }
        #endregion

       
    }
}
