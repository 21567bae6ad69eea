/*
 * Handlers for a stock adjustment form that works on the dgvInventory grid and the warehouse
 * chosen in cbWareHouse. The set-to-zero button loads products with positive or negative stock,
 * sets the shared VOUCHERTYPE field and calls Save1. Save1 resolves the variance accounts, saves a
 * voucher master and its details, and the caller commits or rolls back the database transaction
 * from the result. The other handlers fill the grid: products not yet entered, a saved stock count
 * voucher with its excess and shortage split, items picked in a popup, and barcodes with stock
 * read from an Excel sheet. Grid filling follows one order: move CurrentCell to the target row,
 * write the auto barcode into cell 2, then call LoadProductDetailsByAutoBarcode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs up to two independent passes, positive stock then negative stock, each behind its
        /// own Yes/No confirmation. The Saved and Failed flags gather the results of both passes
        /// for the single message at the end.
        /// </summary>
        private void btnSetToZero_Click(object sender, EventArgs e)
        {
            Products objProducts = new Products();
            long Num = 0;
            bool Saved = false;
            bool Failed = false;

            // The positive pass asks LoadProductsByWarehouse with the filter "1" and stores the
            // rows in the shared dsSet field; an empty result skips saving for this pass.
            if (ckbPositive.Checked == true)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you really want to set positive stock values to zero ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // The warehouse combo needs a selection: SelectedValue is turned into a string
                    // and then into an int warehouse id.
                    dsSet = objProducts.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "1");
                    if (dsSet.Tables[0].Rows.Count > 0)
                    {
                        progressBar1.Visible = true;
                        lblCount.Visible = true;
                        // The bar runs from 1 to the row count, for example 1 to 40 for 40
                        // products.
                        this.progressBar1.Minimum = 1;
                        this.progressBar1.Maximum = dsSet.Tables[0].Rows.Count;
                        this.progressBar1.Value = 1;
                        this.progressBar1.Step = 1;
                        // Stored in the shared VOUCHERTYPE field before Save1 runs; the negative
                        // pass below overwrites it with the physical stock adjustment type.
                        VOUCHERTYPE = ZenbeVia.ProgramControl.STOCKADJUSTMENT_VOUCHERTYPE;
                        Num = Save1();
                        if (Num > 0)
                            Saved = true;
                        else
                            Failed = true;
                        // Save1 returns the voucher number or -1, so a positive result commits and
                        // anything else rolls back the transaction.
                        if (Num > 0)
                            ZenbeVia.DB.CommitTrans();
                        else
                            ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            // The negative pass runs whether or not the positive pass succeeded. It uses the
            // filter "-1" and a different voucher type.
            if (ckbNegative.Checked == true)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you really want to set Negative stock values to zero ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    dsSet = objProducts.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "-1");
                    if (dsSet.Tables[0].Rows.Count > 0)
                    {
                        progressBar1.Visible = true;
                        lblCount.Visible = true;
                        this.progressBar1.Minimum = 1;
                        this.progressBar1.Maximum = dsSet.Tables[0].Rows.Count;
                        this.progressBar1.Value = 1;
                        this.progressBar1.Step = 1;
                        VOUCHERTYPE = ZenbeVia.ProgramControl.PHYSICALSTOCKADJUSTMENT_VOUCHERTYPE;
                        Num = Save1();
                        if (Num > 0)
                            Saved = true;
                        else
                            Failed = true;
                        if (Num > 0)
                            ZenbeVia.DB.CommitTrans();
                        else
                            ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            // The progress controls are hidden even when neither pass ran.
            progressBar1.Visible = false;
            lblCount.Visible = false;
            // The success message appears only when at least one pass saved and none rolled back.
            if (Saved && !Failed)
                ZenbeVia.General.ShowMessageBox("Entered Succesfully", "Status", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        /// <summary>
        /// Reads the branch's stock variance accounts, then saves the voucher master and its
        /// details. It returns the voucher number only if both steps succeed. Example: the master
        /// returns 512 and the details return a positive count, so the result is 512; if the
        /// details return 0, the result is -1 and the caller rolls back.
        /// </summary>
        private long Save1()
        {
            long lngRetVal = -1;

            DataSet ds = new DataSet();
            object[,] Parameters = new object[,] 
                { 
                    {"@vcBranchID",ZenbeVia.General.BRANCHID}
                };
            // The procedure must return two tables, each with at least one row: DiscrepancyIn is
            // read from the first table and DiscrepancyOut from the second. The values go into the
            // ExcessWarehouseID and ShortageWarehouseID fields.
            ds = ZenbeVia.DB.ExecuteQuery_SP("PR_Load_StockVarienceAccounts", Parameters);
            ExcessWarehouseID = Convert.ToInt32(ds.Tables[0].Rows[0]["DiscrepancyIn"].ToString());
            ShortageWarehouseID = Convert.ToInt32(ds.Tables[1].Rows[0]["DiscrepancyOut"].ToString());

            long lngVoucherNumber = -1;

            // The details are saved only after the master gives a voucher number greater than
            // zero, and that number is passed on to them.
            lngVoucherNumber = SaveInvTranMaster();
            if (lngVoucherNumber > 0)
            {
                if (SaveInvTransDetails1(lngVoucherNumber) > 0)
                {
                    lngRetVal = lngVoucherNumber;
                }
            }
            return lngRetVal;
        }
        /// <summary>
        /// Appends warehouse products from the "0" filter that are not yet in the grid. When
        /// chkDate is ticked, the lookup also uses the date in dtpTransDate.
        /// </summary>
        private void tsLoadNonEnteredStock_Click(object sender, EventArgs e)
        {
            Products objPro = new Products();
            DataSet ds = new DataSet();

            // Rows before FirstFreeRow count as already entered: they are searched for duplicates,
            // and new products are written from that row onward.
            int SeriesRows = dgvInventory.FirstFreeRow;
            int rowindex = 0;
            rowindex = SeriesRows;
            long lngProID = 0;

            bool ProductAdded = false;

            if (chkDate.Checked == true)
            {
                ds = objPro.LoadProductsByWarehouseAndDate(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "0", dtpTransDate.Value);
            }
            else
            {
                ds = objPro.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "0");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                // One blank row is added for each product returned, including products skipped
                // later as duplicates, so spare blank rows can remain.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
               
                this.progressBar1.Visible = true;
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                this.progressBar1.Value = 0;
                // The progress bar range is 0 to the product count.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ProductAdded = false;
                    this.progressBar1.Value = i;
                    // A linear scan compares the product Code with the Code cell of every already
                    // entered row. A match marks the product as present and it is skipped.
                    for (int rowOriginal = 0; rowOriginal < SeriesRows; rowOriginal++)
                    {
                        if (ds.Tables[0].Rows[i]["Code"].ToString() == dgvInventory.Rows[rowOriginal].Cells[(int)POSColumnList.Code_Col].Value.ToString())
                        {
                            ProductAdded = true;
                            break;
                        }
                    }
                    if (ProductAdded == false)
                    {
                     
                        #region Adding Rows
                        // CurrentCell moves to the target row before the barcode goes into cell 2
                        // and the details are loaded.
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowindex];
                            dgvInventory.Rows[rowindex].Cells[2].Value = ds.Tables[0].Rows[i]["AutoBarcode"].ToString();

                            LoadProductDetailsByAutoBarcode(false, 0);
                            dgvInventory.Rows[rowindex].Cells[7].Value = "Stock Count";

                            // Positive stock goes into cell 3 unchanged. Negative stock goes into
                            // cell 4 as its magnitude rounded to 4 decimals, so -2.5 becomes 2.5.
                            // Zero stock leaves both cells empty.
                            if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Stock"].ToString()) > 0)
                            {
                                dgvInventory.Rows[rowindex].Cells[3].Value = ds.Tables[0].Rows[i]["Stock"].ToString();
                            }
                            else if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Stock"].ToString()) < 0)
                            {
                                dgvInventory.Rows[rowindex].Cells[4].Value = (-1) * ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Stock"].ToString()), 4);
                            }
                            // Rows added here carry the text "Stock Count" in cell 7 in blue.
                            dgvInventory.Rows[rowindex].Cells[7].Style.ForeColor = Color.Blue;
                            // rowindex advances only for products actually written, so written
                            // rows stay contiguous.
                            rowindex++;
                            #endregion

                        }
                    this.progressBar1.Visible = false;
                }

            }
        }

        private void cbWareHouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the variance report as an MDI child of the main form, without a modal dialog.
        /// </summary>
        private void tsVarienceReport_Click(object sender, EventArgs e)
        {
            Reports.DevExpressReports.frmStockAdjusterVarienceReport frm = new Reports.DevExpressReports.frmStockAdjusterVarienceReport();
            frm.MdiParent = General.objFrmMain;
            frm.Show();
        }

        /// <summary>
        /// The date picker is enabled only while chkDate is ticked, matching the date filter in
        /// tsLoadNonEnteredStock.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked == true)
                dtpTransDate.Enabled = true;
            else
                dtpTransDate.Enabled = false;
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a saved stock count voucher for the chosen warehouse. The voucher is found by the
        /// prefix and number text boxes under the sale stock count voucher type. Each row gets its
        /// stock, average quantity and a split of their difference into two columns.
        /// </summary>
        private void btnLoadStockCount_Click(object sender, EventArgs e)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTranMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTranMaster.VoucherNumber = txtStockCountVrNumber.Text;
                objInvTranMaster.VoucherPrefix = txtStockCountPrefix.Text;
                objInvTranMaster.VoucherType = ZenbeVia.ProgramControl.SALE_STOCKCOUNT_VOUCHERTYPE;
                objInvTranMaster.VoucherForm = "";
                DataSet dsSet = new DataSet();
                // Unlike the set-to-zero handler, this uses a local dsSet, so the shared field
                // stays unchanged.
                dsSet = objInvTranMaster.LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment(Convert.ToInt32(cbWareHouse.SelectedValue));
                if (dsSet.Tables.Count > 0)
                {
                    if (dsSet.Tables[0].Rows.Count > 0)
                    {
                        // Rows are added at the end, but the data is written into rows 0 to n-1,
                        // counted from the top of the grid.
                        dgvInventory.Rows.Add(dsSet.Tables[0].Rows.Count);
                        for (int i = 0; i < dsSet.Tables[0].Rows.Count; i++)
                        {
                            #region
                            // The row header shows a 1-based row number.
                            dgvInventory.Rows[i].HeaderCell.Value = (dgvInventory.Rows[i].Index + 1).ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.LedgerName_Col].Value = dsSet.Tables[0].Rows[i]["LedgerName"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.AutoBarcode_Col].Value = dsSet.Tables[0].Rows[i]["AutoBarcode"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.VoucherPrefix_Col].Value = dsSet.Tables[0].Rows[i]["VoucherPrefix"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.VoucherNumber_Col].Value = dsSet.Tables[0].Rows[i]["VoucherNumber"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.Code_Col].Value = dsSet.Tables[0].Rows[i]["Code"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.RateIncludingTax_Col].Value = dsSet.Tables[0].Rows[i]["Rate"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.Stock_Col].Value = dsSet.Tables[0].Rows[i]["Stock"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.ProductName_Col].Value = dsSet.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.GrossTotalexcludingTax_Col].Value = ZenbeVia.General.Round(Convert.ToDouble(dsSet.Tables[0].Rows[i]["GrossTotalBC"].ToString()), 4).ToString();
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.AverageQty_Col].Value = ZenbeVia.General.Round(Convert.ToDouble(dsSet.Tables[0].Rows[i]["AverageQty"].ToString()), 4).ToString();
                            // This makes one GetProductWarehouseStockdetails call per row, using
                            // the Code just written and the warehouse id as a string.
                            dgvInventory.Rows[i].Cells[(int)POSColumnList.TRANSACTIONDATE_Col].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.Rows[i].Cells[(int)POSColumnList.Code_Col].Value.ToString(), cbWareHouse.SelectedValue.ToString());


                            // The difference is the GrossTotalBC value minus the AverageQty value,
                            // both read back through Val. Example: 10 and 7.5 give 2.5 in Column1.
                            // 6 and 8 give 2 in Column2. Equal values leave both columns blank.
                            Double DiffQty = 0;
                            Double BagQty;
                            Double physicalqty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[(int)POSColumnList.AverageQty_Col].Value);
                            BagQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[(int)POSColumnList.GrossTotalexcludingTax_Col].Value);
                            DiffQty = BagQty - physicalqty;
                            if (DiffQty > 0)
                            {
                                dgvInventory.Rows[i].Cells[(int)POSColumnList.Column1_Col].Value = ZenbeVia.General.Round(DiffQty, 4).ToString();
                                dgvInventory.Rows[i].Cells[(int)POSColumnList.Column2_Col].Value = "";
                            }
                            else if (DiffQty < 0)
                            {
                                dgvInventory.Rows[i].Cells[(int)POSColumnList.Column2_Col].Value = ZenbeVia.General.Round(-1 * DiffQty, 4).ToString();
                                dgvInventory.Rows[i].Cells[(int)POSColumnList.Column1_Col].Value = "";
                            }
                            else
                            {
                                dgvInventory.Rows[i].Cells[(int)POSColumnList.Column1_Col].Value = "";
                                dgvInventory.Rows[i].Cells[(int)POSColumnList.Column2_Col].Value = "";
                            }
                            #endregion
                        }
                        // Save is enabled only when the user has the add right for this form's
                        // FormCode. Without it, the loaded rows can be viewed but not saved.
                        if (ZenbeVia.UserRights.HasAddRight(FormCode) == true)
                            btnSave.Enabled = true;
                    }
                    else
                    {
                        // This message appears when a table comes back with no rows. The branch
                        // below covers a result with no tables at all.
                        ZenbeVia.General.ShowMessageBox("No Data to load", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("No Data to load", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception exp)
            {

            }
            // txtData is hidden after every attempt, whether or not the load threw.
            txtData.Visible = false;
        }
        /// <summary>
        /// Opens the item popup only when the popup search setting is on and txtData is not blank.
        /// SearchCriteria chooses which of the first three constructor arguments gets the text:
        /// "priceCode" is treated like "Code", and any other value opens no popup.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {

            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
            {
                int Warehouseid = -1;
                // The popup gets the warehouse id, the current VOUCHERTYPE and the chkInSearch
                // state.
                Warehouseid = Convert.ToInt32(cbWareHouse.SelectedValue);
                if (SearchCriteria == "Code" || SearchCriteria == "priceCode")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, Warehouseid, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "ItemName")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, Warehouseid, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "AutoBarcode")
                {
                    JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, Warehouseid, chkInSearch.Checked);
                    frm.ShowDialog();
                }


                // The popup returns its choices through the shared General.listItemSelected list.
                // That list is checked even when no popup was shown.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each selected item into consecutive grid rows, starting at the current row, and
        /// loads its details. Example: with the current row 4 and three items, rows 4, 5 and 6 are
        /// filled. Auto summary is off during the loop and is recalculated once afterwards.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int currRowIndex = 0;

            dgvInventory.ShowAutoSummary = false;
            try
            {
               
                // There must be a current row. If rows run out during the loop, the outer catch
                // ends it and the summary is still restored below.
                currRowIndex = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    

                    string itemAutoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;

                    dgvInventory.Rows[currRowIndex].Cells[2].Value = itemAutoBarcode;

                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, currRowIndex];
                    LoadProductDetailsByAutoBarcode(false, 0);

                    try
                    {
                        // The warehouse name is shown in the cell and the warehouse id is kept in
                        // its Tag. A failure here is caught per item, so the next items still
                        // load.
                        dgvInventory.Rows[currRowIndex].Cells[(int)POSColumnList.WareHouse_Col].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[currRowIndex].Cells[(int)POSColumnList.WareHouse_Col].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception exp)
                    {
                    }
                    currRowIndex++;
                }
            }
            catch (Exception exp)
            { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared so the next search starts empty.
            txtData.Text = "";
        }

        /// <summary>
        /// Reads Sheet1 of a chosen workbook into a DataTable, using the first row as column names.
        /// Each data row is then fed into the grid as barcode plus stock.
        /// </summary>
        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
           
            
            DataTable dtaExcel = new DataTable();
            Microsoft.Office.Interop.Excel._Application excel = null;
            Microsoft.Office.Interop.Excel._Workbook workbook = null;
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                string FilePath = "";
                fileDialog.Filter = "Excel |*.xlsx;*.xls";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    FilePath = fileDialog.FileName;
                }
                // Cancelling the dialog leaves FilePath empty and ends the handler before Excel is
                // started.
                if (FilePath == "") return;
                
                // Excel is started through COM from its class id and cast to the interop
                // application interface.
                excel = (Microsoft.Office.Interop.Excel._Application)System.Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new System.Guid("00024500-0000-0000-C000-000000000046")));
                workbook = excel.Workbooks.Open(FilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // The workbook must contain a sheet named Sheet1; otherwise the lookup throws and
                // the error message is shown.
                Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.Sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range excelRange = worksheet.UsedRange;

                // Value2 of the used range is a 1-based two-dimensional array, so row 1 holds the
                // headers and data begins at row 2.
                object[,] valueArray = (object[,])excelRange.Value2;

                int row = 0, col = 0, rows = 0, cols = 0;
                rows = valueArray.GetLength(0);
                if (rows > 0)
                {
                    cols = valueArray.GetLength(1);
                    if (cols > 0)
                    {
                        for (col = 1; col <= cols; col++)
                        {
                            // Each header cell is cast to string. A numeric header or a repeated
                            // header name throws, which the catch below reports.
                            dtaExcel.Columns.Add(new DataColumn((string)valueArray[1, col]));
                        }
                        for (row = 2; row <= rows; row++)
                        {
                            DataRow dr = dtaExcel.NewRow();
                            for (col = 1; col <= cols; col++)
                            {
                                // Cell values are stored under their header name, so column order
                                // in the DataTable follows the sheet.
                                dr[(string)valueArray[1, col]] = valueArray[row, col];
                            }
                            dtaExcel.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // The handler shows the error and returns; the finally block still closes the
                // workbook and quits Excel.
                ZenbeVia.General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;

            }
            finally
            {
                // The workbook is closed and Excel is quit whether or not reading succeeds, so no
                // Excel process is left running.
                if (workbook != null) workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                if (excel != null) excel.Quit();
            }
            try
            {
                string ProductBarcode = "";
                string Qty = "1";
                dgvInventory.ShowAutoSummary = false;
                int rowIndex = 0;

                // When the sheet has more rows than the grid, the grid grows to the sheet row
                // count plus 5. Example: 30 sheet rows and 10 grid rows add 25 rows, giving 35.
                if (dtaExcel.Rows.Count > dgvInventory.Rows.Count)
                {
                    dgvInventory.Rows.Add(dtaExcel.Rows.Count - dgvInventory.Rows.Count + 5);
                }

                // Sheet columns are read by position through the ProductsExcelCols values, not by
                // their header names.
                for (int i = 0; i < dtaExcel.Rows.Count; i++)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowIndex];
                    dgvInventory.CurrentRow.Cells[2].Value = dtaExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
                    // ProductBarcode receives the Stock column value, and that value is passed
                    // below as the quantity argument.
                    ProductBarcode = dtaExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    Qty = dtaExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();

                    // A row with a blank barcode is skipped without advancing rowIndex, so the
                    // next sheet row reuses the same grid row.
                    if (dgvInventory.CurrentRow.Cells[2].Value.ToString() != "")
                    {
                        // A blank or non-numeric stock cell is read as zero by Val.
                        LoadProductDetailsByAutoBarcode(false, ZenbeVia.General.Val(ProductBarcode));

                        // rowIndex advances only when the AutoBarcode column is not the empty
                        // string after loading. Otherwise the next sheet row writes over this grid
                        // row.
                        if (dgvInventory.CurrentRow.Cells[(int)POSColumnList.AutoBarcode_Col].FormattedValue == (object)"")
                        {

                        }
                        else
                        {
                            rowIndex++;
                        }
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // The success message is shown once after all rows are processed. Rows whose
                // barcode loaded no product do not stop it.
                ZenbeVia.General.ShowMessageBox("Stock Details has successfully exported from Excel", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception exp)
            {

            }
        }
        /// <summary>
        /// Toggles the barcode search panel using the ItemSearch flag. Opening shows the panel in
        /// front and focuses txtFindBarcode; closing hides the panel and clears the search text.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ItemSearch)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }

            }
            catch (Exception ex)
            {
            }
        }
    }
}
