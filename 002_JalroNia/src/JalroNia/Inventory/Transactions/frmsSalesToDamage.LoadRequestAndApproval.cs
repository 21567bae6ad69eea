/*
 * Loads an existing item load request into the stock grid by voucher number, and imports products
 * from an Excel sheet into the same grid. It also accepts, rejects or reopens the loaded
 * transaction and shows who approved or rejected it. The handlers share the form's state: the grid
 * `dgvInventory`, the IDs `InvTransMasterID`, `ILRInvTransMasterID` and
 * `RejectedInvTransMasterID`, and the `isEdit` flag. Accepting has a fixed order: validate the
 * form, open a database transaction, save, commit, and only then mark the saved transaction as
 * accepted.
 */
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Runs only on Enter. It first warns if a transaction already exists for this voucher
        /// number, then loads the request's master row and detail lines into the grid.
        /// </summary>
        private void txtILRRefNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DataSet ds = new DataSet();
                // The lookup is limited to the current branch and to load-request vouchers, so the
                // same number in another branch or voucher type does not trigger the warning.
                object[,] arrparam = new object[,] { { "@VOUCHERNO", txtILRRefNo.Text }, { "@BRANCHID", General.BRANCHID }, { "@VOUCHERTYPE", VOUCHERITEMLOADREQUESTS } };
                ds = DB.ExecuteQuery_SP(DatabaseProcedures.SELECTINVTRANSMASTERSBYVOUCHERNO_SP, arrparam);
                // Any returned row means a dispatch already exists. Its prefix is shown, and the
                // second button (No) is the default, so pressing Enter again cancels the load.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (General.ShowMessageBox("You have already given dispatch for this " + ds.Tables[0].Rows[0]["VoucherPrefix"].ToString() + Environment.NewLine + " Click Yes To Continue OR No To Discard", VOUCHERITEMLOADREQUESTS, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                }
                try
                {
                    ds = new DataSet();
                    long InvTranactionMasterID = 0;

                    InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                    inventoryTransactionMaster.VoucherType = VOUCHERITEMLOADREQUESTS;
                    inventoryTransactionMaster.VoucherForm = "";
                    inventoryTransactionMaster.VoucherPrefix = "";
                    inventoryTransactionMaster.VoucherNumber = txtILRRefNo.Text;
                    DataSet ds2 = new DataSet();
                    ds2 = inventoryTransactionMaster.LoadInvTransactionMasterByVouchNo(false, 0);
                    // Only the first master row is used. An unknown voucher number leaves the
                    // table empty, so the user is told and nothing loads.
                    if (ds2.Tables.Count == 0 || ds2.Tables[0].Rows.Count == 0)
                    {
                        General.ShowMessageBox("Load request not found", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // `long.Parse` throws on a non-numeric ID. The exception is caught by the
                    // surrounding catch and the load stops silently.
                    InvTranactionMasterID = long.Parse(ds2.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                    ILRInvTransMasterID = InvTranactionMasterID;
                    // The request's source godown is placed in this form's destination godown box.
                    cbToGoDown.SelectedValue = ds2.Tables[0].Rows[0]["FromGoDownID"].ToString();
                    txtRemarks.Text = ds2.Tables[0].Rows[0]["Remarks"].ToString();
                    ds = new InventoryTransactionMaster().LoadItemLoadRequestDetails(InvTranactionMasterID);

                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The auto summary is turned off while rows are filled, so totals are
                            // not recalculated on every cell write. It is turned back on once the
                            // loop ends.
                            dgvInventory.ShowAutoSummary = false;
                            string refno = txtILRRefNo.Text;
                            // `ClearControls(true)` resets the form. The typed reference number
                            // and the master ID are saved before it and written back after it, so
                            // the loaded request stays linked.
                            ClearControls(true);
                            txtILRRefNo.Text = refno;
                            ILRInvTransMasterID = InvTranactionMasterID;

                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // The grid grows by 50 rows each time the loop reaches its end.
                                // Example: a grid of 50 rows and a request of 120 lines gets rows
                                // added at i = 50 (giving 100 rows) and at i = 100 (giving 150).
                                if (i == dgvInventory.Rows.Count)
                                {
                                    dgvInventory.Rows.Add(50);
                                }
                                dgvInventory.Rows[i].HeaderCell.Value = ((i + 1).ToString());
                                dgvInventory.Rows[i].Cells[Col.MBarcode].Value = ds.Tables[0].Rows[i]["AutoBarCode"].ToString();
                                dgvInventory.Rows[i].Cells[Col.ProductName].Value = ds.Tables[0].Rows[i]["Product"].ToString();
                                dgvInventory.Rows[i].Cells[Col.ProductID].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                                dgvInventory.Rows[i].Cells[Col.Unit].Value = ds.Tables[0].Rows[i]["UnitShortName"].ToString();
                                dgvInventory.Rows[i].Cells[Col.BatchNo].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                                dgvInventory.Rows[i].Cells[Col.ExpiryDate].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                                dgvInventory.Rows[i].Cells[Col.AvlQty].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                                dgvInventory.Rows[i].Cells[Col.ItemRate].Value = ds.Tables[0].Rows[i]["ItemRate"].ToString();
                                dgvInventory.Rows[i].Cells[Col.Discount].Value = 0;
                                dgvInventory.Rows[i].Cells[Col.FreeQty].Value = "";
                                dgvInventory.Rows[i].Cells[Col.MarginPer].Value = "";
                                dgvInventory.Rows[i].Cells[Col.ProductKnownAs].Value = ds.Tables[0].Rows[i]["ProductBatchNo"].ToString();
                                // The request quantity is written, in the shared numeric format,
                                // to the alternate, entered and actual quantity columns alike.
                                dgvInventory.Rows[i].Cells[Col.AltQty].Value = General.Val(ds.Tables[0].Rows[i]["Quantity"].ToString()).ToString(General.GetNumericFormat());
                                dgvInventory.Rows[i].Cells[Col.Qty].Value = General.Val(ds.Tables[0].Rows[i]["Quantity"].ToString()).ToString(General.GetNumericFormat());
                                dgvInventory.Rows[i].Cells[Col.ActualQty].Value = General.Val(ds.Tables[0].Rows[i]["Quantity"].ToString()).ToString(General.GetNumericFormat());
                                dgvInventory.Rows[i].Cells[Col.MFGDate].Value = General.Val(ds.Tables[0].Rows[i]["NoOfPkts"].ToString()).ToString(General.GetNumericFormat());
                                dgvInventory.Rows[i].Cells[Col.Weight].Value = General.Val(ds.Tables[0].Rows[i]["ItemWeight"].ToString()).ToString(General.GetNumericFormat());
                                dgvInventory.Rows[i].Cells[Col.Bonus].Value = 0;
                                dgvInventory.Rows[i].Cells[Col.BonusAvlQty].Value = ds.Tables[0].Rows[i]["Bonus"].ToString();


                                // The row amount is the product of the formatted quantity and rate
                                // cells. Example: a quantity of 4 and a rate of 12.5 give 50.
                                // `CalculateRowAmount(i)` then runs for the same row.
                                double ItemRate = General.Val(dgvInventory.Rows[i].Cells[Col.Qty].FormattedValue.ToString());
                                double Quantity = General.Val(dgvInventory.Rows[i].Cells[Col.ItemRate].FormattedValue.ToString());

                                double RowAmount = ItemRate * Quantity;

                                dgvInventory.Rows[i].Cells[Col.RowAmount].Value = RowAmount.ToString(General.GetNumericFormat());
                                CalculateRowAmount(i);
                            }
                            dgvInventory.ShowAutoSummary = true;
                            dgvInventory.CalculateAutoSummary();
                            CalculateTotal();
                            // Puts the cursor in the first writable column of the first free row,
                            // ready for extra lines.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            // The Save button is enabled only for users with add rights on this
                            // form code.
                            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                        }
                    }
                }
                catch (Exception ex) { }
            }
        }

        private void cbFromGoDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies only for one specific database ID and only when the voucher type is
            // `DamageOut`. In that case the voucher prefix follows the selected godown and the
            // next voucher number is fetched again.
            if (General.DBID_VALUE.Trim() == "ABC" && VOUCHERTYPE == DamageOut)
            {
                // Prefixing "0" turns a null selection into 0 and turns "12" into "012", which
                // parses as 12.
                string GoDownShortName = new IxdeNex.Masters.Warehouse().GetWarehouseShortname(Convert.ToInt32("0" + cbFromGoDown.SelectedValue?.ToString()));
                txtVrPrefix.Text = GoDownShortName;
                GetNextVrNo();
            }
        }

        /// <summary>
        /// Works in two phases. First it reads the first worksheet into a `DataTable`, using row 1
        /// as column names. Then it fills the grid row by row through the barcode lookup.
        /// </summary>
        private void btnAddProduct_Click_1(object sender, EventArgs e)
        {
            System.Data.DataTable excelTable = new System.Data.DataTable(); ;
            Excel.Application app = null;
            Excel.Workbook workbook = null;

            try
            {
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                string Path = "";
                dialog.Filter = "*.xlsx | *.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Path = dialog.FileName;
                }
                else
                {
                    return;
                }

                // If the dialog is cancelled, the import stops before Excel is started.
                app = new Excel.Application();
                workbook = app.Workbooks.Open(Path);
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];

                Excel.Range range = worksheet.UsedRange;
                // `Value2` of `UsedRange` is a 1-based two-dimensional array. Example: 3 used rows
                // by 4 columns give 4 named columns and 2 data rows, because row 1 holds the
                // headers.
                object[,] values = (object[,])range.Value2;
                int rowCount = values.GetLength(0);
                if (rowCount != 0)
                {
                    int colCount = values.GetLength(1);
                    if (colCount != 0)
                    {
                        for (int j = 1; j <= colCount; j++)
                        {
                            excelTable.Columns.Add(new System.Data.DataColumn((string)values[1, j]));
                        }
                        for (int i = 2; i <= rowCount; i++)
                        {
                            System.Data.DataRow row = excelTable.NewRow();
                            for (int j = 1; j <= colCount; j++)
                            {
                                // Each cell is stored under the header of its column, so headers
                                // must be text. A non-text header makes the cast throw, which
                                // shows the error message and ends the import.
                                row[(string)values[1, j]] = values[i, j];
                            }
                            excelTable.Rows.Add(row);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // On a read error the message is shown and the grid is left untouched. The
                // `finally` block still runs first.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                // Excel is closed whether the read succeeds or fails.
                if (workbook != null) ((Excel._Workbook)workbook).Close(Type.Missing, Type.Missing, Type.Missing);
                if (app != null) app.Quit();
            }

            try
            {
                String LastStock = DefaultNOLora, LastPurchasePrice = DefaultNOLora;
                dgvInventory.ShowAutoSummary = false;
                int rowcol = 0;
                // When the sheet has more rows than the grid, the shortfall plus two spare rows is
                // added. Example: 60 sheet rows and 50 grid rows add 12, giving 62.
                if (excelTable.Rows.Count > dgvInventory.Rows.Count)
                {
                    dgvInventory.Rows.Add(excelTable.Rows.Count - dgvInventory.Rows.Count + 2);
                }
                for (int i = 0; i < excelTable.Rows.Count; i++)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowcol];
                    // Sheet columns are read by position through `ProductsExcelCols`, not by
                    // header name, so the column order of the sheet matters.
                    dgvInventory.CurrentRow.Cells[Col.MBarcode].Value = excelTable.Rows[i][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();
                    LastStock = excelTable.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    LastPurchasePrice = excelTable.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    // `rowcol` advances only for a non-blank barcode that the lookup keeps. A
                    // blank row, or a barcode the lookup clears, leaves the cursor in place, so
                    // the next sheet row overwrites that same grid row instead of leaving a gap.
                    if (dgvInventory.CurrentRow.Cells[Col.MBarcode].Value.ToString() != "")
                    {
                        // Fills the current grid row from its barcode, passing the sheet's stock
                        // value.
                        LoadProductDetailsByAutoBarcode(false, LastStock);
                        if (dgvInventory.CurrentRow.Cells[Col.MBarcode].FormattedValue == "")
                        {
                            continue;
                        }
                        rowcol++;
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                General.ShowMessageBox("Excel.Import Complete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Turns the summary back on even when the import fails, so the grid totals are not
                // left switched off.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void acceptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acceptance is checked against the add right for the voucher type, not for the form
            // code.
            if (UserRights.HasAddRight(VOUCHERTYPE))
            {
                if (General.ShowMessageBox("Are you sure to accept this transaction?", "Loading Pic", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
                // These flags are set before the sync and validation checks, so they stay set if
                // either check stops the accept.
                AllowStockUpdate = true;
                GatePassNo = "";
                isEdit = true;
                // Accepting is refused while a data sync is still pending.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("Wait For Data To Sync", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!ValidateControls())
                {
                    return;
                }

                // `Save` runs inside a database transaction. A positive result is taken as the
                // saved transaction's ID; zero or less rolls the transaction back.
                if (!DB.BeginTrans())
                {
                    General.ShowMessageBox("Error in creating sales transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }



                long Result = Save();
                if (Result > 0)
                {
                    if (DB.CommitTrans())
                    {
                        // The accepted status is recorded after the commit, using the ID returned
                        // by `Save`, so it runs outside the transaction.
                        new InventoryTransactionMaster().AcceptOrRejectTransactions(Result, "Accepted", "");
                        General.SaveUserActions("Saved Iteam Load Pic Details Vr No : " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text , "Iteam Load Pic", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;

                        btnApproveReject.Visible = false;

                        // On success the form is reset, given a fresh voucher number, and then
                        // closed.
                        Close();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            else
            {
                General.ShowMessageBox(Messages.NoRights, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        private void mnuReject_Click(object sender, EventArgs e)
        {
            // Rejection needs a loaded transaction. The modal dialog receives its ID and voucher
            // type, and the form is cleared after the dialog closes, whatever the user chose
            // there.
            if (InvTransMasterID > 0)
            {
                new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE).ShowDialog();
                ClearControls(true);

            }
        }

        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            // Keeps the loaded transaction's ID as `RejectedInvTransMasterID` and sets
            // `InvTransMasterID` to 0, so the form no longer points at the loaded record. Controls
            // are re-enabled and a fresh voucher number is fetched.
            isEdit = false;
            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;
            EnableControls();

            GetNextVrNo();
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }

        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no transaction is loaded.
                if (InvTransMasterID > 0)
                {
                    DataSet ds = new DataSet();
                    ds = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);
                    string Msg = "";
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first returned row is read. Any status other than
                            // `StatusApproved` is reported as a rejection, together with its
                            // remarks.
                            if (ds.Tables[0].Rows[0]["STATUS"].ToString() == StatusApproved)
                            {
                                Msg = "Approved By " + ds.Tables[0].Rows[0]["UserName"].ToString() + " ( " + ds.Tables[0].Rows[0]["UserID"].ToString() + " )";
                            }
                            else
                            {
                                Msg = "Rejected By " + ds.Tables[0].Rows[0]["UserName"].ToString() + " ( " + ds.Tables[0].Rows[0]["UserID"].ToString() + " )";
                                Msg = Msg + Environment.NewLine + "Remarks : " + ds.Tables[0].Rows[0]["Remarks"].ToString();
                            }

                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            Msg = "Approval Information Is Not Available for this Transaction";
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // An empty result set and a result with no rows both show the same "not
                        // available" message.
                        Msg = "Approval Information Is Not Available for this Transaction";
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch(Exception ex) { }
        }
    }
}
