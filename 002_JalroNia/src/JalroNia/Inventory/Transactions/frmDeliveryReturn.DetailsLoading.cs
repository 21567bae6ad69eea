/*
 * Loads the lines of a stored voucher into the inventory grid, handles grid keys and
 * voucher-number stepping, and supports batch selection, duplicate checks and supplier or weighing
 * barcode lookups. loadInvTransactionDetails reads the voucher by the form's InvTransMasterID and
 * writes each line into dgvInventory, then always ends with CalculateAutoSummary and
 * CalculateTotal, even on failure. Arrow keys on txtVrNumber and the up/down buttons change the
 * number and reload through LoadInvTransMaster. The batch panel is filled by LoadProductBatchGrid,
 * and a chosen batch is copied into the current inventory row by ProductBatchDetailsToGrid, which
 * then calls LoadProductDetailsByAutoBarcode. The methods share dgvInventory, txtData, cbParty and
 * the batch panel.
 */
#region USED NAMESPACES
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using Microsoft.VisualBasic;
using CydaVo.Transactions;
using System.Linq;
using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        #region COMMON METHODS
        /// <summary>
        /// Fills the inventory grid from the voucher identified by InvTransMasterID. If LoadVType
        /// is non-empty and the voucher has rows, it opens the sales-return picker instead and
        /// returns early. strDrCr is not used. Any failure ends the load with a message, leaving the
        /// grid partly filled with its summary and totals recalculated.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr="",string LoadVType="")
        {
            string strFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsLoadInvTransDetails = new DataSet();
                // One employee object is created for the whole load and reused for each line, with
                // its EmployeeID set again on every pass.
                ValraTo.Masters.Employees clsEmployee = new ValraTo.Masters.Employees();
                InventoryTransactionMaster clsInventoryMaster = new InventoryTransactionMaster();
                clsInventoryMaster.InvTransactionMasterID = InvTransMasterID;
                // Tables[0] holds one row per voucher line. Some columns are named through
                // BriterelResources.Language strings and others by literal names.
                dsLoadInvTransDetails = clsInventoryMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                if (dsLoadInvTransDetails.Tables[0].Rows.Count > 0 && LoadVType != "")
                {
                    // This local shadows the form field of the same name. It takes the master ID
                    // from the first loaded row, and dgvInventory is passed by ref so the picker
                    // can fill the grid.
                    long InvTransMasterID = Convert.ToInt64(dsLoadInvTransDetails.Tables[0].Rows[0][BriterelResources.Language.gInvTransMasterID].ToString());
                    frmLoadSalesForReturn frmSalesForReturn = new frmLoadSalesForReturn(this, InvTransMasterID, ref dgvInventory);
                    frmSalesForReturn.ShowDialog();

                    // After the picker closes, the summary and totals are recomputed to cover any
                    // rows it added.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    CalculateTotal();
                    return;
                }
                // The summary stays off while rows are written and is turned on and recalculated
                // once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // Appends one grid row per voucher line, but the loop writes to indexes 0 to
                // count-1. The grid must be empty beforehand, or earlier rows are overwritten and
                // the appended rows stay blank.
                dgvInventory.Rows.Add(dsLoadInvTransDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsLoadInvTransDetails.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number, so i = 0 shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductBarCode].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductBatchID].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatch"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductBatch].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductID].ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.Round(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["TrueUnitPrice"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["gQty"].Value = General.Round(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gQuantity].ToString()), 4).ToString();
                    // The Tag keeps the unrounded quantity text next to the rounded value shown in
                    // the cell.
                    dgvInventory.Rows[i].Cells["gQty"].Tag = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gQuantity].ToString();
                    dgvInventory.Rows[i].Cells["Productname"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductName].ToString();
                    dgvInventory.Rows[i].Cells["AutoBarcode"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductCode].ToString();
                    dgvInventory.Rows[i].Cells["gProductUnitMasterID"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductUnitMasterID].ToString();
                    dgvInventory.Rows[i].Cells["TaxPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["TaxPerc"].ToString()));
                    dgvInventory.Rows[i].Cells["gUnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["Rate"].ToString()));
                    dgvInventory.Rows[i].Cells["gTrueUnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["TrueUnitPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["gTotalAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["TotalAmt"].ToString()));
                    // SellingPrice is filled from the MRP column as raw text, without formatting.
                    dgvInventory.Rows[i].Cells["SellingPrice"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["MRP"].ToString();
                    // ITCAmount is filled from DiscountAmount.
                    dgvInventory.Rows[i].Cells["ITCAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["DiscountAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["gAutoBarcode"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductCode].ToString();
                    dgvInventory.Rows[i].Cells["HSNCode"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells["scAmount"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["SalesCessAmount"].ToString();
                    dgvInventory.Rows[i].Cells["Balq"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["Balq"].ToString();
                    dgvInventory.Rows[i].Cells["taxCategory"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["TaxCategoryID"].ToString();
                    dgvInventory.Rows[i].Cells["ITCTypeID"].Value = dsLoadInvTransDetails.Tables[0].Rows[i]["ITCTypeID"].ToString();
                    // A failure here, such as a missing unit column, leaves only the Unit cells of
                    // this row empty and lets the loop go on.
                    try
                    {
                        dgvInventory.Rows[i].Cells["Unit"].Tag = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gProductUnitMasterID].ToString();

                        dgvInventory.Rows[i].Cells["Unit"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gUnitName].ToString();
                    }
                    catch (Exception ex)
                    {


                    }
                    // The VatAmount cell receives TaxableAmount, and the Amount cell on the next
                    // line receives VatAmount.
                    dgvInventory.Rows[i].Cells["VatAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["TaxableAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["Amount"].Value = General.GetFormattedValue(Convert.ToDouble(dsLoadInvTransDetails.Tables[0].Rows[i]["VatAmount"].ToString()));
                    // These three cells get fixed values for every loaded line.
                    dgvInventory.Rows[i].Cells["ProductGroupID"].Value = "0";
                    dgvInventory.Rows[i].Cells["TransportationMode"].Value = "0";
                    dgvInventory.Rows[i].Cells["TransportDate"].Value = "-";
                    DataSet dsEmployees = new DataSet();
                    // Prefixing "" turns a null or DBNull value into an empty string rather than
                    // null. Convert.ToInt64("") still throws, and that exception is caught by the
                    // handler below, which leaves the employee cells blank for this line only.
                    try
                    {
                        clsEmployee.EmployeeID = Convert.ToInt64("" + dsLoadInvTransDetails.Tables[0].Rows[i]["EmployeeID"].ToString());
                        dsEmployees = clsEmployee.LoadEmployeeById();

                        // The employee row is read from index 0 of the lookup result. If no row is
                        // returned, the catch leaves the employee cells blank.
                        dgvInventory.Rows[i].Cells["FixedAsset"].Value = dsEmployees.Tables[0].Rows[0]["Empname"].ToString();
                        dgvInventory.Rows[i].Cells["SoldToEmployee"].Value = dsEmployees.Tables[0].Rows[0]["Empcode"].ToString();
                        // The Tag keeps the raw EmployeeID. It is set only when the lookup
                        // returned a row, because the failure paths throw before reaching it.
                        dgvInventory.Rows[i].Cells["SoldToEmployee"].Tag = dsLoadInvTransDetails.Tables[0].Rows[i]["EmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    // cstRate comes from the other-charges percentage column. If that read fails,
                    // the cell stays empty and the row is still kept.
                    try
                    {
                        dgvInventory.Rows[i].Cells["cstRate"].Value = dsLoadInvTransDetails.Tables[0].Rows[i][BriterelResources.Language.gOtherChargesInPercentage].ToString();
                    }
                    catch (Exception ex)
                    {

                    }

                }
                // Normal end of the load: the summary is shown again and the totals are computed
                // over all written rows.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // On failure the totals are still recomputed, so they match the rows written
                // before the error, and then the message is shown.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the result of Delete for the current InvTransMasterID. An exception also gives
        /// false, so a caller cannot tell a refusal from an error.
        /// </summary>
        private Boolean DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster clsInvTransaction = new InventoryTransactionMaster();
                clsInvTransaction.InvTransactionMasterID = InvTransMasterID;
                if (!clsInvTransaction.Delete())
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region NON-EVENTS
        /// <summary>
        /// Only KeyCode is tested, so A or D with Shift or Ctrl held still match. A inserts a blank
        /// row at the current index, which pushes the current row down. D deletes the current row
        /// only after a Yes confirmation.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "AutoBarcode")
                    this.ShowProductSerialForm();
            }
            else if (e.KeyCode == Keys.A)
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            else if (e.KeyCode == Keys.D)
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    this.DeleteRow(dgvInventory.CurrentCell.RowIndex);
        }

        #endregion

        #region EVENTS

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party data is reloaded before the ledger combo and RefreshCombo are refreshed,
            // so both read the new list.
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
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

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps editing from going past the first free row. For example, with FirstFreeRow 3,
            // leaving a cell in row 5 moves focus to the same column in row 3.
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
            // Down steps the number back only while it is above 1, so "1" stays at 1. Up has no
            // upper limit. Load errors are swallowed for the arrow keys but not for Return.
            if (e.KeyCode == Keys.Down)
            {
                if (General.Val(txtVrNumber.Text) > 1)
                {
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true, 0, "");
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                try
                {
                    LoadInvTransMaster(false, true, 0, "");
                }
                catch (Exception ex)
                {
                }
            }
            else if (e.KeyCode == Keys.Return)
                LoadInvTransMaster(false, true, 0, "");
        }

        private void upDownButton1_UpClick(
    object myObject, string ButtonName)
        {
            try
            {
                // Both buttons reuse the KeyUp handler with a synthetic key, so they follow the
                // same limits and reload path.
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_DownClick(
            object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Each edit of quantity, price, discount or VAT percent recalculates through
            // CalculateRowAmount with -1.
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

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            // Logs the form opening with the voucher type and the prefix plus number as they stand
            // after Initialize.
            ZenbeVia.General.SaveUserActions(BriterelResources.Language.gInventoryCaption, BriterelResources.Language.gTransaction, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // The in-search option stays checked only when the batch criterion is "FIFO".
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "FIFO")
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
            this.ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Returns true only when the product has batches in the selected warehouse. Zero rows or
        /// any exception gives false. If the warehouse has no selection, "" reaches
        /// Convert.ToInt64, which throws, so the result is false.
        /// </summary>
        private Boolean LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // The old binding is cleared first, so a failed lookup never leaves a stale batch
                // list on screen.
                dgvProductBatches.DataSource = null;
                DataSet dsProductBatches = new DataSet();
                dsProductBatches = new Products().GetProductBatches(ProductID,Convert.ToInt64(""+cbWarehouse.SelectedValue));
                string batchID = "";
                DataTable dt = new DataTable();
                dt = dsProductBatches.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // These columns are hidden but stay in the bound table, and
                    // ProductBatchDetailsToGrid still reads Barcode from it.
                    dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                    dgvProductBatches.Columns["Barcode"].Visible = false;
                    return true;
                }
                else
                    dgvProductBatches.DataSource = null;
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        /// <summary>
        /// Copies the selected batch into the current inventory row, then hides the batch panel and
        /// returns focus to the grid. Any exception is swallowed, leaving the row partly updated.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            Int64 rowIndex = 0;
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // With SetDefaultQty on, the quantity is preset to 1 before the product
                    // details load.
                    dgvInventory.CurrentRow.Cells["gQty"].Value = "1";
                }
                dgvInventory.CurrentRow.Cells["ProductBatch"].Value = dgvProductBatches.CurrentRow.Cells["BatchName"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProductBatches.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                // Runs after the batch name and barcode are written into the row, so the detail
                // load sees them.
                this.LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
             // Enter takes the selected batch. Escape hides the panel and returns to txtData.
             // Backspace removes the last character of txtData only when more than one remains,
             // then puts the caret at the end.
             if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
             else if (e.KeyCode == Keys.Escape)
             {
                 pnlProductBatches.Visible = false;
                 txtData.Focus();
             }
             else if (e.KeyCode == Keys.Back)
                 if (txtData.Text.Length > 1)
                 {
                     txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                     txtData.Focus();
                     txtData.SelectionStart = txtData.Text.Length;
                 }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looks for an earlier row with the same AutoBarcode and acts on the first match only. On
        /// Yes it returns true, clears and hides txtData, and moves to the matching row's
        /// AutoBarcode cell by calling the CellEnter handler directly. On No it returns false.
        /// </summary>
        private Boolean CheckDuplicateItem(string AutoBarcode,string unitiD)
        {
            Boolean status = false;
            Int64 RowsCount = 0;

            RowsCount = dgvInventory.FirstFreeRow;
            try
            {
                for (int ri = 0; ri < RowsCount; ri++)
                {
                    // Rows at or after the current row are not checked, so only rows above it
                    // count as duplicates.
                    if (ri == dgvInventory.CurrentRow.Index)
                        break;
                    // A null cell value throws here, and the catch returns whatever status held at
                    // that point.
                    if (dgvInventory.Rows[ri].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("This product is already in row " + (ri + 1).ToString() + " \n Do you want to select another batch ?", "Duplicate Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            status = true;
                            //Blank Bar number
                            txtData.Text = "";
                            txtData.Visible = false;
                            //Remove Focus from Barcode textbox

                            DataGridViewCell dc;
                            dc = dgvInventory.Rows[ri].Cells[dgvInventory.Columns["AutoBarcode"].Index];
                            dgvInventory.CurrentCell = dc;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["AutoBarcode"].Index, ri));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return status;
        }
        /// <summary>
        /// Reads a weighing barcode whose last 5 digits are a quantity with 2 integer and 3 decimal
        /// places. For example, "123456701250" gives quantity "01.250", which is 1.25, and barcode
        /// "1234567". A barcode shorter than 5 characters makes Substring throw, leaving both ref
        /// values unchanged.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string qty = "";
                string strbarcode = "";
                qty = barcode.Substring(barcode.Length - 5);
                strbarcode = barcode.Substring(0, barcode.Length - 5);
                qty = qty.Substring(0, 2) + "." + qty.Substring(2);
                Qty = General.Val(qty);
                barcode = strbarcode;
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Maps a supplier product code for the selected party to an auto barcode, taken from the
        /// first cell of the first result row. No match or no party selected gives "".
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet dsSupplierList = new DataSet(); ;
            string AutoBarcode = "";
            try
            {
                dsSupplierList = (new Products()).SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                AutoBarcode = dsSupplierList.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            { }

            return AutoBarcode;
        }

        /// <summary>
        /// The reverse lookup, from a batch ID to the supplier's product code for the selected
        /// party. No match or any error gives "".
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet dsSupplierList = new DataSet(); ;
            string SupplierProductCode = "";
            try
            {
                dsSupplierList = (new Products()).SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierProductCode = dsSupplierList.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            { }

            return SupplierProductCode;
        }
        #endregion

    }
}
