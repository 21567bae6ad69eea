/*
 * Handles button clicks in the purchase invoice's inventory grid and saves multi-rate price lists
 * for a product batch. A click is routed by column name to row deletion, barcode printing, the
 * multi-rate, serial, memo or batch dialogs. Deleting a row asks for confirmation, removes the
 * row, appends a blank one, renumbers the filled rows below it, then recalculates summaries and
 * totals. Multi-rates arrive as a '|'-separated list of comma-separated records. Each record is
 * saved as a product price, and some also update T_ProductBatch cost and MRP for the current
 * branch, depending on the stock unit that SelectUnitID reads.
 */
using JalroNia.Inventory.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using IxdeNex.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Column checks are independent ifs rather than else-ifs, so a column name that matches
        /// twice runs both blocks. SerialNo returns early, and any exception is swallowed without a
        /// message.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvDeleteButton")
                {
                    this.DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvBarcode")
                { this.btnBarcode_Click(null, null); }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvBarcodeStd")
                { this.btnBarcodeStd_Click(null, null); }
                

                if (dgvInventory.Columns[e.ColumnIndex].Name == "MultiRate")
                {
                    // The multi-rate dialog opens only when the inventory setting allows it and
                    // txtData is not empty.
                    if (InventorySettings.AllowUpdateMultiRateinPurchase)
                        if (txtData.Text != "")
                            showMultiRateForm();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "SerialNo")
                { ShowProductSerialForm(); return; }
                if(dgvInventory.Columns[e.ColumnIndex].Name=="MemoEditor")
                {
                    string NarVal = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Narration"].FormattedValue.ToString();
                    // MEMO_TEXT is cleared first, so the narration gets whatever the dialog leaves
                    // in it, or an empty string if the dialog writes nothing.
                    General.MEMO_TEXT = "";
                    
                    ZenbeVia.Windows.Forms.frmMemoEditor memo = new ZenbeVia.Windows.Forms.frmMemoEditor(NarVal);
                    memo.ShowDialog();
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Narration"].Value = General.MEMO_TEXT;
                }
                // This second MemoEditor check runs after the memo dialog has closed, so the
                // gross-to-unit conversion sees the new narration.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "MemoEditor")
                { ChangeGrossToUnitRate(); }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ExpDt")  //Batch Button Click
                {
                    try
                    {
                        int Index = dgvInventory.CurrentRow.Index;
                        // The batch form gets the grid by ref together with the current row index,
                        // and any failure inside this block is ignored.
                        JalroNia.Production.frmBatchEntry objBatch = new JalroNia.Production.frmBatchEntry(ref dgvInventory,Index);
                        objBatch.ShowDialog();
                    }
                    catch(Exception)
                    { }
                }


            }
            catch (Exception ex)
            {
            }
        }
        private void DeleteRow(int Row)
        {
            // Choosing No leaves the grid untouched, and only Yes goes on to the removal.
            if (General.ShowMessageBox("Continue?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
            {
                return;
            }
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended after the removal, so the grid keeps the row count it
                // had before.
                dgvInventory.Rows.Add(1);
                // Header numbers are rewritten from the deleted index down to the first row with
                // an empty ProductID. For example, after index 2 is deleted, the row that moves up
                // from index 3 gets header "3".
                for (int sn = Row; sn < dgvInventory.Rows.Count; sn++)
                {
                    if (dgvInventory.Rows[sn].Cells["ProductID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[sn].HeaderCell.Value = (sn + 1).ToString();
                    }
                }
                // The cursor goes back to the same row index, now holding the next row, in the
                // first writable column.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only long enough to recalculate it before totals
                // are computed, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }
        private void SetPanelBatch()
        {
            // Default batch dates are an expiry 20 years after the software date and a manufacture
            // date 10 years before it, and focus then moves to the batch number.
            dtpExpDate.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20));
            dtpMfr.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(-10));
            txtBatchNo.Select();
        }
    
        private void showMultiRateForm()
        {
            try
            {
                // An empty ProdBatID1 cell is read as 1 rather than throw; a non-empty value is
                // used as it is.
                string strProdBatID1 = dgvInventory.CurrentRow.Cells["ProdBatID1"].FormattedValue.ToString();
                long ProdBatID1 = strProdBatID1 == "" ? 1 : Convert.ToInt64(strProdBatID1);
                // UnitID goes through Convert.ToInt32, so an empty or non-numeric unit cell throws
                // and the message box below shows the error.
                new Masters.frmMultiRate(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString(), ProdBatID1, dgvInventory.CurrentRow.Cells["UnitName"].FormattedValue.ToString(), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].FormattedValue.ToString()), General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue), General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].FormattedValue), General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue), false);
             }
            catch (Exception ex) { General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }
        }


        /// <summary>
        /// Returns 1 when every record is saved or the list is empty. On the first failing record
        /// it returns 0, and the records saved before it stay saved. Fields 3, 4, 5 and 8 are
        /// price, category, unit and MRP, and a record with fewer than nine fields throws before it
        /// is saved.
        /// </summary>
        private int SaveMultiRates(string MultiRateList, Int64 ProductBatID1, double MRP, double unitId = 0, Int64 ProductId = 0,Int64 SecondUnitID=0)
        {
            DataTable tblPrice = new DataTable();
            // One ProductPrices instance is reused for every record, with each property set again
            // before each Save.
            ProductPrices objPrices = new ProductPrices();
            double StockUnitID=0;
            StockUnitID = SelectUnitID(ProductId);
            if (MultiRateList != "")
            {
                string[] PriceList = MultiRateList.Split('|');
                foreach (string str3 in PriceList)
                {
                    try
                    {
                        string[] strArray = str3.Split(',');
                        objPrices.ProductBatchID = ProductBatID1;
                        // An empty category field is read as 1, which is the category the
                        // batch-update checks below look for; other values are used as they are.
                        objPrices.PriceCategoryID = strArray[4] == "" ? 1 : Convert.ToInt32(strArray[4].ToString());
                        // An empty unit field is read as 1000000, the id that UpdateBatchformPI
                        // treats as the base unit; other values are used as they are.
                        objPrices.UnitID = strArray[5] == "" ? 1000000 : Convert.ToInt32(strArray[5].ToString());                     
                        objPrices.SalesPrice = General.Val(strArray[3]);
                        if (strArray[8] != "") objPrices.MRP = General.Val(strArray[8]); else objPrices.MRP = MRP;
                        objPrices.Save();
                        // In category 1, a record in the stock unit updates the base-unit batch
                        // rows, but only when the invoice unit differs from the stock unit.
                        // Otherwise, a record in the second unit updates the other batch rows when
                        // the invoice unit is not the second unit. Records in the invoice's own
                        // unit update no batch row.
                        if (StockUnitID != unitId && objPrices.UnitID == StockUnitID && objPrices.PriceCategoryID ==1)
                        {
                            UpdateBatchformPI(objPrices.ProductBatchID, objPrices.SalesPrice, objPrices.MRP, 1);
                        }
                        else if (unitId != SecondUnitID && objPrices.UnitID == SecondUnitID && objPrices.PriceCategoryID == 1)
                        { UpdateBatchformPI(objPrices.ProductBatchID, objPrices.SalesPrice, objPrices.MRP, 2); }
                    }
                    catch (Exception ex) { return 0; }
                }
            }
            return 1;
        }
        /// <summary>
        /// unit 1 updates batch rows whose unit is 1000000, and any other value updates every row
        /// whose unit is not 1000000. Prices are written in invariant culture so the SQL always
        /// gets '.' as its decimal separator.
        /// </summary>
        private void UpdateBatchformPI(long BatchID, double Price, double MRP, int unit)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            double UnitId = 0;
            if (unit == 1)
            {
                ds = DB.ExecuteQuery("Update T_ProductBatch set ProductCost=" + Price.ToString(CultureInfo.InvariantCulture) + ",MRP=" + MRP.ToString(CultureInfo.InvariantCulture) + " WHERE UnitOfMeasurementId=1000000 and BranchID=" + General.BRANCHID.ToString() + " and ProductBatchId=" + BatchID.ToString());
            }
            else
            {
                ds = DB.ExecuteQuery("Update T_ProductBatch set ProductCost=" + Price.ToString(CultureInfo.InvariantCulture) + ",MRP=" + MRP.ToString(CultureInfo.InvariantCulture) + " WHERE UnitOfMeasurementId<> 1000000 and BranchID=" + General.BRANCHID.ToString() + " and ProductBatchId=" + BatchID.ToString());
            }
        }

        private double SelectUnitID(Int64 ProductId)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            double UnitId = 0;
            // Only product types 1, 3, 4 and 7 in the current branch are looked up. When no row
            // matches, 0 is returned, which then never equals a saved record's unit id unless that
            // id is 0.
            ds = DB.ExecuteQuery("SELECT StockUnitId FROM T_Product where ProductTypeId in(1,3,4,7) and BranchID=" + General.BRANCHID.ToString()+ " and ProductID="+ProductId.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                UnitId = General.Val(ds.Tables[0].Rows[0]["StockUnitId"].ToString());
            }
            return UnitId;
        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
