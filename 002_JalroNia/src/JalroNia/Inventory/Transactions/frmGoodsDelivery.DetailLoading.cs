/*
 * Fills the dgvInventory grid of the goods delivery form, either with the saved lines of the
 * transaction in InvTransMasterID or with products still pending delivery for it. Both loaders
 * switch the grid's auto summary off, write the rows one by one, then switch it back on,
 * recalculate it and call CalculateTotal so the form totals match the grid. The same
 * InvTransMasterID field also drives DeleteInvTransaction. The grid handlers add keyboard
 * shortcuts for inserting and deleting rows and opening the serial form, and keep the current cell
 * from resting below FirstFreeRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;
using ValraTo.Masters;
using ZenbeVia;
using IxdeNex.Transaction;
using CydaVo.Masters;
using ZenleTo;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Fetches the lines through InventoryTransactionMaster and copies each data row into the
        /// grid row with the same index. When LoadQuotation is true the batch id tag is not
        /// written. Any exception that escapes the per-row try blocks stops the load at that row,
        /// keeps the rows already filled, restores the summary and totals and shows the message.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", bool LoadQuotation = false)
        {
            
            string NumFmt = General.GetNumericFormat();
            try
            {
                DataSet dsInvTrans = new DataSet();
                Employees Emp = new Employees();


                InventoryTransactionMaster InvTrans = new InventoryTransactionMaster();
                // The id must be set on the object before the load call, which takes no argument
                // and reads it from there.
                InvTrans.InvTransactionMasterID = InvTransMasterID;
                dsInvTrans = InvTrans.LoadInvTransactionDetailsInvTransactionMasterID();


                // Switched back on only after every row is written, either after the loop or in
                // the catch, so it never stays off whichever way the method ends.
                dgvInventory.ShowAutoSummary = false;
                // Rows are added in one call and then filled by index from 0, so the loop writes
                // into the first N rows and expects the grid to start empty. Rows.Add rejects a
                // count of 0, so no rows are added in that case.
                if (dsInvTrans.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(dsInvTrans.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvTrans.Tables[0].Rows.Count; i++)
                {

                    // Row headers are numbered from 1, so grid row 0 shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsInvTrans.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = dsInvTrans.Tables[0].Rows[i]["InventoryLedgerName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvTrans.Tables[0].Rows[i]["InventoryLedgerID"].ToString();
                    dgvInventory.Rows[i].Cells["itemCode"].Value = dsInvTrans.Tables[0].Rows[i]["itemCode"].ToString();
                    dgvInventory.Rows[i].Cells["ref"].Value = dsInvTrans.Tables[0].Rows[i]["ref"].ToString();

                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["FreeQty"].ToString()), 4).ToString();
                    // Skipped for quotation loads, so those rows carry no batch id tag.
                    if (!LoadQuotation) dgvInventory.Rows[i].Cells["InventoryBatchID"].Tag = dsInvTrans.Tables[0].Rows[i]["InventoryBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = dsInvTrans.Tables[0].Rows[i]["Narration"].ToString();
                    dgvInventory.Rows[i].Cells["ManufacturingDate"].Value = dsInvTrans.Tables[0].Rows[i]["manufacture"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dsInvTrans.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["discp"].Value = dsInvTrans.Tables[0].Rows[i]["DiscountP"].ToString();

                    // Money columns go through GetFormattedValue for display, while columns such
                    // as TotalAmount and taxableAmount keep the raw database text.
                    dgvInventory.Rows[i].Cells["Rate"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["Rate"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value =
                        General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["TaxAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["TotalAmount"].Value = dsInvTrans.Tables[0].Rows[i]["NetTotal"].ToString();

                    dgvInventory.Rows[i].Cells["ProductDiscount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["DiscountAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["PurchaseDiscount"].Value = dsInvTrans.Tables[0].Rows[i]["PurchaseDiscount"].ToString();

                    dgvInventory.Rows[i].Cells["Freight"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["AssessableValue"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxSlab"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["TaxSlab"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxType"].Value = dsInvTrans.Tables[0].Rows[i]["TaxType"].ToString();

                    dgvInventory.Rows[i].Cells["Sgst"].Value = dsInvTrans.Tables[0].Rows[i]["cessAmt"].ToString();
                    dgvInventory.Rows[i].Cells["Cgst"].Value = dsInvTrans.Tables[0].Rows[i]["SGSTAmt"].ToString();

                    dgvInventory.Rows[i].Cells["cgstAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["CGSTAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["igstAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["IGSTAmt"].ToString()));

                    dgvInventory.Rows[i].Cells["taxP"].Value = dsInvTrans.Tables[0].Rows[i]["taxP"].ToString();

                    // KFC and MRP are set to 0 and supplier to the literal "supplier" on every
                    // row, whatever the data holds.
                    dgvInventory.Rows[i].Cells["KFC"].Value = 0;

                    dgvInventory.Rows[i].Cells["MRP"].Value = 0;

                    dgvInventory.Rows[i].Cells["supplier"].Value = "supplier";
                    dgvInventory.Rows[i].Cells["taxableAmount"].Value = dsInvTrans.Tables[0].Rows[i]["taxableAmount"].ToString();
                    dgvInventory.Rows[i].Cells["unitcode"].Value = dsInvTrans.Tables[0].Rows[i]["UnitCode"].ToString();
                    // If the result has no serial column, the DataRow indexer throws and the catch
                    // skips the rest of this block, so StockLocation stays empty too. The order of
                    // these three writes decides what is lost.
                    try
                    {
                        dgvInventory.Rows[i].Cells["serial"].Value = dsInvTrans.Tables[0].Rows[i]["serial"].ToString();

                        // The location id goes into the Tag and LocationTransID into the visible
                        // Value.
                        dgvInventory.Rows[i].Cells["StockLocation"].Tag = dsInvTrans.Tables[0].Rows[i]["FileLocationID"].ToString();
                        dgvInventory.Rows[i].Cells["StockLocation"].Value = dsInvTrans.Tables[0].Rows[i]["LocationTransID"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    dgvInventory.Rows[i].Cells["unit"].Value = dsInvTrans.Tables[0].Rows[i]["unitval"].ToString();

                    DataSet dsE = new DataSet();
                    // Prefixing "0" turns an empty EmployeeID into 0 and leaves real ids
                    // unchanged, for example "15" becomes "015" and parses to 15. The same
                    // Employees object is reused, so its id is overwritten on every row.
                    Emp.EmployeeID = Convert.ToInt64("0" + dsInvTrans.Tables[0].Rows[i]["EmployeeID"].ToString());
                    try
                    {
                        // One employee query runs per grid row. When it returns no row, Rows[0]
                        // throws, the catch swallows it and the three employee cells stay empty.
                        dsE = Emp.LoadEmployeeById();

                        dgvInventory.Rows[i].Cells["employeeName"].Value = dsE.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = dsE.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells["employee"].Tag = dsInvTrans.Tables[0].Rows[i]["EmployeeID"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                }
                // Runs after the loop so the summary and the form totals are computed once over
                // the complete set of rows.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the grid with products still pending delivery for InvTransMasterID. Values are
        /// copied as raw text without GetFormattedValue, Rate comes from unitPrice and Freight from
        /// taxableAmount, and only Qty is rounded.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            
            string NumFmt = General.GetNumericFormat();
            try
            {
                DataSet dsPendingGoodsDeliveryProducts = new DataSet();
                Employees Emp = new Employees();


                InventoryTransactionMaster InvTrans = new InventoryTransactionMaster();
                InvTrans.InvTransactionMasterID = InvTransMasterID;
                // The id is both set on the object and passed as the argument.
                dsPendingGoodsDeliveryProducts = InvTrans.LoadPendingGoodsDeliveryProducts(InvTransMasterID);


                dgvInventory.ShowAutoSummary = false;
                // With no pending rows, Rows.Add(0) throws ArgumentOutOfRangeException. The empty
                // catch then leaves ShowAutoSummary off and skips CalculateAutoSummary and
                // CalculateTotal.
                dgvInventory.Rows.Add(dsPendingGoodsDeliveryProducts.Tables[0].Rows.Count);

                for (int i = 0; i < dsPendingGoodsDeliveryProducts.Tables[0].Rows.Count; i++)
                {

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["InventoryLedgerName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["InventoryLedgerID"].ToString();
                    dgvInventory.Rows[i].Cells["itemCode"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["itemCode"].ToString();
                    dgvInventory.Rows[i].Cells["unitcode"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["unitcode"].ToString();

                    dgvInventory.Rows[i].Cells["FreeQty"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["Narration"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["discp"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["DiscountP"].ToString();

                    dgvInventory.Rows[i].Cells["Rate"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["unitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["taxAmount"].ToString();
                    dgvInventory.Rows[i].Cells["TotalAmount"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["netTotal"].ToString();

                    dgvInventory.Rows[i].Cells["Freight"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["taxableAmount"].ToString();
                    // Rounded to 2 decimal places and stored as a number, not as text as in
                    // loadInvTransactionDetails.
                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Round(Convert.ToDouble(dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["Qty"].ToString()), 2);
                    dgvInventory.Rows[i].Cells["TaxType"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["taxType"].ToString();

                    dgvInventory.Rows[i].Cells["cgstAmt"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["cgstAmount"].ToString();
                    dgvInventory.Rows[i].Cells["igstAmt"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["igstAmount"].ToString();

                    dgvInventory.Rows[i].Cells["KFC"].Value = 0;

                    dgvInventory.Rows[i].Cells["MRP"].Value = 0;

                    dgvInventory.Rows[i].Cells["supplier"].Value = "supplier";
                    // A result without a serial column leaves the cell empty and the load carries
                    // on with the next row.
                    try { dgvInventory.Rows[i].Cells["serial"].Value = dsPendingGoodsDeliveryProducts.Tables[0].Rows[i]["serial"].ToString(); }
                    catch (Exception) { }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Deletes the whole transaction identified by InvTransMasterID. It returns the result of
        /// Delete and also returns false on any exception, so callers cannot tell a refused delete
        /// from an error.
        /// </summary>
        private Boolean DeleteInvTransaction()
        {

            try
            {

                InventoryTransactionMaster InvTrans = new InventoryTransactionMaster();
                InvTrans.InvTransactionMasterID = InvTransMasterID;

                if (InvTrans.Delete())
                { return true; }
                else
                { return false; }
            }
            catch (Exception)
            { return false; }
        }

        /// <summary>
        /// Return in the "ref" column opens the serial form and returns at once. A inserts one
        /// empty row at the current row index, pushing the current row down. D deletes the current
        /// row through DeleteRow, but only after the user confirms the delete message.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
                // The column is identified by name, so renaming the "ref" column stops the serial
                // form from opening.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ref")
                {
                    ShowProductSerialForm();
                    return;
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

        /// <summary>
        /// Reloads the active parties into dsPartyMaster, then refreshes the party ledger combo and
        /// the other combos through RefreshCombo.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();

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
            
            // Once a cell below FirstFreeRow is validated, focus goes back to the same column on
            // FirstFreeRow. For example, with FirstFreeRow 3, leaving a cell in row 5, column 2
            // puts the current cell at row 3, column 2.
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
    }
}
