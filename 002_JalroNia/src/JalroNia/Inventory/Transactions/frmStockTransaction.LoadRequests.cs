/*
 * Loads an existing issue voucher into the inventory grid by its reference number, imports grid
 * lines from an Excel workbook by barcode, and handles the accept, reject and create-new actions
 * of the stock transaction form. Rows from a stored procedure and from InventoryTransactionMaster
 * datasets are copied into dgvInventory cells, then priced through CalculateRowAmount and totalled
 * by CalculateTotal. The handlers share form state: ILRInvTransMasterID, InvTransMasterID,
 * RejectedInvTransMasterID, isEdit, VOUCHERTYPE and whether btnSave is enabled. Accepting wraps
 * Save in a database transaction and marks the saved record ACCEPTED only after the commit
 * succeeds.
 */
#region Imports

using System;
using System.Data;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrintingLinks;

using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Acts only on the Return key. It first looks up the typed reference for the current
        /// branch and, if a match exists, shows its STATUS and lets the user stop. Otherwise it
        /// finds the issue voucher with that number, takes warehouses and remarks from its master
        /// row, and refills the grid from its detail rows.
        /// </summary>
        private void txtILRRefNo_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                System.Data.DataSet RefILR = new DataSet();
                // Company is passed as the fixed text "1"; the branch comes from the logged-in
                // session.
                object[,] PARAM2 = {{"@REFNO", txtILRRefNo.Text},{"@BRANCHID",ZenbeVia.General.BRANCHID}
                                ,{"@COMPANYID","1"}};
                RefILR = ZenbeVia.DB.ExecuteQuery_SP("spGETILRINFO", PARAM2);
                // Only the first result table is checked; an empty result skips the prompt and
                // loading goes on directly.
                if (RefILR.Tables[0].Rows.Count > 0)
                {
                    // The default button is No, so pressing Enter on the prompt cancels the load.
                    if (ZenbeVia.General.ShowMessageBox("Found " + RefILR.Tables[0].Rows[0]["STATUS"].ToString() + " ILR with this Ref No. Do you still want to Continue ?", "" , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        return;
                }
                try
                {
                    System.Data.DataSet StockTotal = new DataSet();
                    long ILRMasterID = 1;
                    long InvMasterID = 0;

                    // The master row is found by voucher type issue plus the typed text as the
                    // voucher number, with empty form and prefix.
                    InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                    ITM.VoucherType = BriterelLibrary.Voucher.VOUCHER_ISSUE;
                    ITM.VoucherForm = "";
                    ITM.VoucherPrefix = "";
                    ITM.VoucherNumber = txtILRRefNo.Text;  

                    DataSet InvTransMaster = new DataSet();
                    InvTransMaster = ITM.LoadInvTransactionMasterByVouchNo(false, 0);
                    // Assumes the voucher exists; with no row, indexing Rows[0] throws and the
                    // catch below reports the error.
                    InvMasterID = long.Parse(InvTransMaster.Tables[0].Rows[0]["ID"].ToString());
                    // Assigned again after ClearControls below, so the value is still set even if
                    // that call resets it.
                    ILRInvTransMasterID = InvMasterID;
                    // A "TO" location fills only the destination warehouse and leaves the source
                    // as it was; any other value makes LOCATION the source and TRANSFERTO the
                    // destination.
                    if (InvTransMaster.Tables[0].Rows[0]["TYPEOFLOCATION"].ToString() == "TO")
                    {
                        cbToGoDown.SelectedValue = InvTransMaster.Tables[0].Rows[0]["LOCATION"].ToString();
                    }
                    else
                    {
                        cbFromGoDown.SelectedValue = InvTransMaster.Tables[0].Rows[0]["LOCATION"].ToString();
                        cbToGoDown.SelectedValue = InvTransMaster.Tables[0].Rows[0]["TRANSFERTO"].ToString();
                    }

                    
                    txtRemarks.Text = InvTransMaster.Tables[0].Rows[0]["REMARKS"].ToString();

                    // Detail rows are read by master ID; the grid is only cleared and refilled
                    // when at least one detail row comes back.
                    StockTotal = new InventoryTransactionMaster().LoadItemLoadRequestDetails(InvMasterID);
                    if (StockTotal.Tables.Count > 0)
                    {
                        if (StockTotal.Tables[0].Rows.Count > 0)
                        {
                            // Auto summary is off while cells are filled and switched back on
                            // after the loop, so the summary is calculated once at the end.
                            dgvInventory.ShowAutoSummary = false;
                            // The reference number is saved and restored around
                            // ClearControls(true) so the typed value stays in the box.
                            var tmp = txtILRRefNo.Text;
                            ClearControls(true);
                            txtILRRefNo.Text = tmp;

                            ILRInvTransMasterID = InvMasterID;
                        
                            for (int i = 0; i < StockTotal.Tables[0].Rows.Count; i++)
                            {
                                // The grid grows in blocks of 50 when the loop reaches its last
                                // row; for example with 50 rows and 60 detail lines, 50 more rows
                                // are added at i = 50, giving 100.
                                if (i == dgvInventory.Rows.Count)
                                {
                                    dgvInventory.Rows.Add(50);
                                }
                                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                                dgvInventory.Rows[i].Cells["ITEMID"].Value = StockTotal.Tables[0].Rows[i]["PRODUCTID"].ToString();
                                dgvInventory.Rows[i].Cells["ITEMNAME"].Value = StockTotal.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
                                dgvInventory.Rows[i].Cells["BARCODE"].Value = StockTotal.Tables[0].Rows[i]["BARCODE"].ToString();
                                dgvInventory.Rows[i].Cells["UNIT"].Value = StockTotal.Tables[0].Rows[i]["UNIT"].ToString();
                                dgvInventory.Rows[i].Cells["ALTUNIT"].Value = StockTotal.Tables[0].Rows[i]["ALTERNATESTOCKUNIT"].ToString();
                                dgvInventory.Rows[i].Cells["COVERSION"].Value = StockTotal.Tables[0].Rows[i]["CONVERSIONRATE"].ToString();
                                dgvInventory.Rows[i].Cells["COVERSION_2"].Value = StockTotal.Tables[0].Rows[i]["CONVERSIONRATE2"].ToString();
                                dgvInventory.Rows[i].Cells["BATCHNO"].Value = StockTotal.Tables[0].Rows[i]["BATCHNO"].ToString();
                                // Alternate quantity, freight text, line remarks and excise are
                                // reset on each row rather than taken from the loaded details.
                                dgvInventory.Rows[i].Cells["ALTQTY"].Value = 0;
                                dgvInventory.Rows[i].Cells["FREIGHT"].Value = "";
                                dgvInventory.Rows[i].Cells["REMARKS"].Value = "";
                                dgvInventory.Rows[i].Cells["WHBIN"].Value = StockTotal.Tables[0].Rows[i]["WHBIN"].ToString();
                                // Val turns the text into a number and it is shown with two
                                // decimals, so a stored 12.5 becomes "12.50".
                                dgvInventory.Rows[i].Cells["QUANTITY"].Value = ZenbeVia.General.Val(StockTotal.Tables[0].Rows[i]["QUANTITY"].ToString()).ToString("0.00");
                                dgvInventory.Rows[i].Cells["RATE"].Value = ZenbeVia.General.Val(StockTotal.Tables[0].Rows[i]["RATE"].ToString()).ToString("0.00");
                                dgvInventory.Rows[i].Cells["GROSSAMOUNT"].Value = ZenbeVia.General.Val(StockTotal.Tables[0].Rows[i]["GROSSAMOUNT"].ToString()).ToString("0.00");
                                dgvInventory.Rows[i].Cells["DISCOUNT"].Value = ZenbeVia.General.Val(StockTotal.Tables[0].Rows[i]["DISCOUNT"].ToString()).ToString("0.00");
                                dgvInventory.Rows[i].Cells["FAMOUNT"].Value = ZenbeVia.General.Val(StockTotal.Tables[0].Rows[i]["FREIGHTAMOUNT"].ToString()).ToString("0.00");
                                dgvInventory.Rows[i].Cells["EXCISE"].Value = 0;
                                dgvInventory.Rows[i].Cells["BASICPRICE"].Value = StockTotal.Tables[0].Rows[i]["BASICPRICE"].ToString();
                                // Gross amount is recomputed from the formatted quantity and rate
                                // and overwrites the loaded value; for example 3.00 × 12.50 gives
                                // 37.5, shown in the general numeric format, before
                                // CalculateRowAmount works out the rest of the row.
                                double x1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].FormattedValue.ToString());
                                double x2 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RATE"].FormattedValue.ToString());
                                double x3 = x1 * x2;
                                dgvInventory.Rows[i].Cells["GROSSAMOUNT"].Value = x3.ToString(ZenbeVia.General.GetNumericFormat());
                                CalculateRowAmount(i);
                            }
                            dgvInventory.ShowAutoSummary = true;
                            dgvInventory.CalculateAutoSummary();
                            CalculateTotal();
                            // Puts the cursor in the first writable column of the first free row,
                            // ready for more lines.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

						// Save is enabled only after a successful load and only for users with add
						// rights on this form, and not in a closed financial year.
						if(ZenbeVia.General.FINACIALYEARSTATUS != "1" && ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
						}
                    }
                }
                catch(Exception ex)
                {
                    // Any failure while loading, including a reference with no matching voucher,
                    // is only reported; nothing is rolled back on the form.
                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Empty handler; typing alone loads nothing, only Return does.
        /// </summary>
        private void txtILRRefNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbFromGoDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Prefixing "" turns a null SelectedValue into an empty string, so one IsNullOrEmpty
            // check covers both null and empty.
            if (ZenbeVia.General.DBID_VALUE.Trim() == BriterelLibrary.Database.GMB_ID &&
                VOUCHERTYPE == BriterelLibrary.Voucher.VOUCHER_ISSUE &&
                !string.IsNullOrEmpty("" + cbFromGoDown.SelectedValue))
            {
                // The prefix is set only for this database ID on issue vouchers, once a source
                // warehouse is selected.
                string GPN = new Warehouse().GetWarehouseShortname(Convert.ToInt32("" + cbFromGoDown.SelectedValue));
                // The warehouse short name becomes the voucher prefix, and GetNextVrNo then works
                // out the next number for that prefix.
                txtVrPrefix.Text = GPN;
                GetNextVrNo();
            }
        }

        #region ***** Button Events *****

        /// <summary>
        /// Runs in two phases: the first worksheet's used range is read into a DataTable whose
        /// first row gives the column names, then each table row's barcode is written into the grid
        /// and the product is looked up.
        /// </summary>
        private void btnAddProduct_Click_1(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            _Application excel = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                string fName = "";
                dlg.Filter = "Excel File |*.xlsx| Excel 2003 File |*.xls";
                // If the dialog is cancelled the import stops before Excel is opened.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    fName = dlg.FileName;
                }
                else
                {
                    // A cancelled dialog ends the import before Excel is started.
                    return;
                }

                excel = new Microsoft.Office.Interop.Excel.Application();
                workbook = excel.Workbooks.Open(fName);
                // Excel sheet collections start at 1, so this is the first worksheet.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Worksheet)workbook.Sheets[1];

                Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;

                int rw = 0;
                int cl = 0;
                int rowCnt = 0;
                int colCnt = 0;

                // Value2 on a multi-cell range gives a 1-based two-dimensional array; a
                // single-cell range gives a single value instead, so the cast throws and the catch
                // reports it.
                object[,] valueArray = (object[,])range.Value2;

                rowCnt = valueArray.GetLength(0);
                colCnt = valueArray.GetLength(1);

                if (rowCnt > 0)
                {
                    if (colCnt > 0)
                    {
                        for (cl = 1; cl <= colCnt; cl++)
                        {
                            // Header cells must be text: a numeric header fails the string cast
                            // and a repeated header name makes Columns.Add throw, both ending in
                            // the catch.
                            dt.Columns.Add(new System.Data.DataColumn((string)valueArray[1, cl]));
                        }
                        // Data starts on the second row; a used range of 11 rows yields 10 table
                        // rows.
                        for (rw = 2; rw <= rowCnt; rw++)
                        {
                            DataRow dr = dt.NewRow();
                            for (cl = 1; cl <= colCnt; cl++)
                            {
                                dr[(string)valueArray[1, cl]] =
                                            valueArray[rw, cl];
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // A read failure stops here, skipping the grid phase; the finally block still
                // closes the workbook and Excel.
                return;
            }
            finally
            {
                // The workbook is closed and Excel quit so no Excel process is left running. This
                // runs whether or not reading succeeds.
                if (workbook != null) workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                if (excel != null) excel.Quit();
            }

            try
            {

                // Starting values only; both are replaced from each Excel row inside the loop.
                string EStock = "10";
                string EPPrice = "0";

                dgvInventory.ShowAutoSummary = false;
                int Rval = 0;
                // Adds enough rows for every imported line plus two spare; 30 lines with 20 grid
                // rows adds 12, giving 32.
                if (dt.Rows.Count > dgvInventory.Rows.Count)
                {
                    dgvInventory.Rows.Add(dt.Rows.Count - dgvInventory.Rows.Count + 2);
                }
                // Rval is the grid row being filled and moves forward only when the barcode lookup
                // sets ITEMID, so an unknown barcode's row is written over by the next line, and
                // blank barcodes are skipped without moving.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Rval ];
                    // Columns are read by position from ProductsExcelCols, not by header name, so
                    // the workbook's column order must match that enum.
                    dgvInventory.CurrentRow.Cells["BARCODE"].Value = dt.Rows[i][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();

                    EStock = dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    EPPrice = dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    if (dgvInventory.CurrentRow.Cells["BARCODE"].Value.ToString() != "")
                    {
                        // The lookup fills the current grid row and receives the stock value read
                        // from the sheet.
                        LoadProductDetailsByAutoBarcode(false, EStock);
                        if(dgvInventory.CurrentRow.Cells["ITEMID"].FormattedValue == "")
                        {
                        }
                        else
                        {
                            Rval++;
                        }
                    }
                }
                // Summary is switched back on and recalculated once after all rows are in.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                ZenbeVia.General.ShowMessageBox("Import Complete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                // Summary is restored on failure too, so the grid does not stay with its totals
                // switched off.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
		}

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            // Nothing is removed while the grid is disabled.
            if (!dgvInventory.Enabled) return;
            try
            {
                // Errors from deleting, such as having no current row, are swallowed without a
                // message.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Empty handler; clicking does nothing.
        /// </summary>
        private void BtnApprove_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Empty handler; scrolling does nothing.
        /// </summary>
        private void Updwnbtn_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Saves and accepts the voucher in one step, but only for users with add rights on
        /// VOUCHERTYPE and after a Yes on the prompt.
        /// </summary>
        private void acceptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
            {
                if (ZenbeVia.General.ShowMessageBox("Are you sure you want to save this transaction ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return;

                // These flags are set before the synchronization and validation checks and stay
                // set if either stops the save.
                AllowStockUpdate = true;
                GatePassNo = "";
                isEdit = true;
                // Any non-empty SYNCSTATUS blocks saving while synchronization runs.
                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("Can't Save transaction during Synchronization progress", "Synchronization in Progress", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // A failed validation ends the action with no transaction started.
                    if (ValidateControls())
                    {
                        if (ZenbeVia.DB.BeginTrans("") == false)
                        {
                            ZenbeVia.General.ShowMessageBox("Unable to save transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // A positive return from Save counts as success and is passed on below
                            // as the record to accept; zero or less rolls everything back.
                            long rowsAffected = Save();
                            if (rowsAffected > 0)
                            {
                                if (ZenbeVia.DB.CommitTrans())
                                {
                                    // Acceptance runs after the commit, outside the database
                                    // transaction.
                                    new InventoryTransactionMaster().AcceptOrRejectTransactions(rowsAffected, BriterelLibrary.MasterStatus.ACCEPTED, "");

                                    ZenbeVia.General.SaveUserActions("Inserted Transaction - " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, BriterelLibrary.Action.INSERT, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                                    // On success the form is reset, the next voucher number
                                    // fetched and the form closed.
                                    ClearControls(true);
                                    GetNextVrNo();
                                    isEdit = false;
                                    btnApproveReject.Visible = false;
                                    Close();
                                }
                                else
                                {
                                    // A failed commit is followed by a rollback and no message.
                                    ZenbeVia.DB.RollbackTrans();
                                }
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Sorry! You donot have rights", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void mnuReject_Click(object sender, EventArgs e)
        {
            // Rejecting is possible only while a saved transaction is loaded, meaning an ID above
            // zero.
            if (InvTransMasterID > 0)
            {
                new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE).ShowDialog();
                // The form is cleared after the reject dialog closes, whatever was chosen in it.
                ClearControls(true);
            }
        }

        /// <summary>
        /// Starts a new voucher from the one shown: the current ID is kept as
        /// RejectedInvTransMasterID and InvTransMasterID goes to 0, which mnuReject treats as
        /// nothing loaded.
        /// </summary>
        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;

            EnableControls();
            GetNextVrNo();
            // Save is enabled on the same terms as after loading a reference: an open financial
            // year and add rights on this form.
            if (ZenbeVia.General.FINACIALYEARSTATUS != "1" && ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }
	}
}
