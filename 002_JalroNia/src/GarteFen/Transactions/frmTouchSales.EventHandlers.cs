/*
 * Event handlers for a touch-screen sales form. They fill seat lists when a table is picked in the
 * split, merge and pending-order dialogs, cycle through those lists, reprint a voucher with an
 * optional supervisor check, recompute totals when amounts change, swap button images on hover,
 * and close the form. A table click loads that table's seats through SelectSeatsForSplitMerge into
 * combo boxes, and setting SelectedIndex on the split "from" box raises
 * cbSplitingSeatFrom_SelectedIndexChanged, which reloads the items to split. Form fields such as
 * SplitingTableID, MergeTableID, pendingOrderTableID, InvTransMasterID and OpenedWindowCount carry
 * state between these handlers. Closing can close every other open form, run an end-of-day
 * database backup in Dispose and then end the process. Most handlers wrap their work in a try with
 * an empty catch, so a failure just stops the handler without any message.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.IO;
using IxdeNex;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Properties;
using System.ServiceProcess;

namespace GarteFen
{
    namespace Transactions
    {
        public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
        {
            #region EventHandlerDeclaration

            #region Tables_Seats_Split_Merge

            /// <summary>
            /// Rebuilds the split dialog for the clicked table. The "from" list gets the seats the
            /// table already has, and the "to" list gets every SEATS entry that is not in the
            /// "from" list. For example, table seats A and B with SEATS holding A to D give "from"
            /// A, B and "to" C, D. Because the catch is empty, a failure part way through leaves
            /// the lists partly filled.
            /// </summary>
            private void dgvSplitingTables_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    cbSplitingSeatFrom.Items.Clear();
                    cbSplitingSeatTo.Items.Clear();
                    dgvItemToSplit.Rows.Clear();
                    // The item grid is reset to fifteen blank rows before any seat is selected.
                    dgvItemToSplit.Rows.Add(15);
                    // The cell value is turned into a string and then parsed, so an empty or null
                    // cell throws here and the remaining steps are skipped.
                    SplitingTableID = Convert.ToInt32(dgvSplitingTables.CurrentRow.Cells["Table_ID"].Value.ToString());
                    SplitingTableNumber = dgvSplitingTables.CurrentRow.Cells["Table_Number"].Value.ToString();
                    IxdeNex.Transaction.InventoryTransactionMaster ITMNM_obj = new InventoryTransactionMaster();
                    DataSet ds = new DataSet();
                    ds = ITMNM_obj.SelectSeatsForSplitMerge(SplitingTableID);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        cbSplitingSeatFrom.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                    for (int i = 0; i < SEATS.Length; i++)
                    {
                        // Contains compares with Equals against the seat strings added above, so a
                        // SEATS entry is left out only when it equals one of those strings.
                        if (!cbSplitingSeatFrom.Items.Contains(SEATS[i]))
                            cbSplitingSeatTo.Items.Add(SEATS[i]);
                    }
                    // After Items.Clear the index is -1, so setting it to 0 raises
                    // SelectedIndexChanged and loads the items of the first seat. If the table has
                    // no seats this throws, and the "to" box is left with no selection.
                    cbSplitingSeatFrom.SelectedIndex = 0;
                    cbSplitingSeatTo.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Loads the clicked table's seats into both merge boxes, so both choices come from the
            /// same table. The boxes are cleared before the try, so they end up empty even when
            /// loading fails.
            /// </summary>
            private void dgvTablesToMerge_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                cbMSeatsFrom1.Items.Clear();
                cbMSeatsFrom2.Items.Clear();
                try
                {
                    // MergeTableID stays set for later merge steps. A null cell throws here, and
                    // both boxes then stay empty.
                    MergeTableID = Convert.ToInt32(dgvTablesToMerge.CurrentRow.Cells["MTable_ID"].Value.ToString());
                    IxdeNex.Transaction.InventoryTransactionMaster ITMNM_obj = new InventoryTransactionMaster();
                    DataSet ds = new DataSet();
                    ds = ITMNM_obj.SelectSeatsForSplitMerge(MergeTableID);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        cbMSeatsFrom1.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                        cbMSeatsFrom2.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                    }
                    // With no seats, setting index 0 throws, and the second box is left without a
                    // selection.
                    cbMSeatsFrom1.SelectedIndex = 0;
                    cbMSeatsFrom2.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }

            private void btnSetTableAndSeat_Click_1(object sender, EventArgs e)
            {

            }

            private void btnSittingTable_Click(object sender, EventArgs e)
            {

            }

            #endregion

            #region Printing
            /// <summary>
            /// Writes one reprint record through SP_RePrintDetail: the voucher master ID, branch,
            /// user, machine name and the justification in txtRemarks. Because the catch is empty,
            /// a failed write does not stop the print that follows.
            /// </summary>
            private void SaveRePrintDetails(long MasterID)
            {
                try
                {
                    #region Description
                    var Params = new object[,] { { "@ITMNM_MasterID", MasterID },
                                                    { "@ITMNM_BranchID", General.BRANCHID },
                                                    { "@ITMNM_CreatedUserID", General.USERID },
                                                    { "@ITMNM_CreatedSystemName", System.Environment.MachineName },
                                                    { "@ITMNM_ModifyJustification",txtRemarks.Text} };
                    DB.ExecuteNonQuery_SP("SP_RePrintDetail", Params);
                    #endregion
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Reads the voucher's highest print number to decide whether this print is a reprint.
            /// A reprint asks for authorisation only when ShowReprintAuthorisation is on and a
            /// supervisor password is set. Every other case prints at once. For example, a maximum
            /// of 0 prints with no prompt, and a maximum of 2 with an empty password also prints
            /// with no prompt and no reprint record.
            /// </summary>
            private void btnPrint_Click(object sender, EventArgs e)//print
            {
                try
                {
                    DataSet ds = new DataSet();
                    object[,] param = { { "@M_ID", this.InvTransMasterID }, { "@BranchID", General.BRANCHID } };
                    ds = DB.ExecuteQuery_SP("SP_GetInvItemsTransactionNumberMaxMinNoFromMasterID", param);
                    int max_printno = 0;
                    // A null result, no table, no row or a DBNull first cell leaves max_printno at
                    // 0, so the voucher is treated as never printed.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                        max_printno = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (max_printno >= 1 && MainSettings.ShowReprintAuthorisation)
                    {
                        if (AccountsSettings.SupervisorPassword != "")
                        {
                            // The modal dialog gets this form and txtRemarks by ref.
                            // IsAuthorisedtoModify is read only after the dialog closes, and the
                            // remarks typed there become the justification saved on the next line.
                            new frmModificationDetails(this, ref this.txtRemarks).ShowDialog();
                            if (!IsAuthorisedtoModify)
                                return;
                            else
                            {
                                // The reprint record is saved before printing, so it is written
                                // even if the print then fails.
                                SaveRePrintDetails(this.InvTransMasterID);
                                PrintVoucher(this.InvTransMasterID, true, true);
                            }
                        }
                        else
                        {
                            PrintVoucher(this.InvTransMasterID, true, true);
                        }
                    }
                    else
                    {
                        PrintVoucher(this.InvTransMasterID, true, true);
                    }
                }
                catch (Exception)
                {
                }
            }
            #endregion

            #region TxtBoxDataReceived
            /// <summary>
            /// Recomputes the totals on every keystroke, including half-typed values.
            /// </summary>
            private void txtCashRcvd_TextChanged(object sender, EventArgs e)
            {
                CalculateTotal();
            }

            private void txtAdAmt1TbBill_TextChanged(object sender, EventArgs e)
            {
                CalculateTotal();
            }

            /// <summary>
            /// CalculateTaxOnDiscount runs before CalculateTotal, so any value it changes is
            /// already in place when the total is built.
            /// </summary>
            private void txtBillDisc_TextChanged(object sender, EventArgs e)
            {
                CalculateTaxOnDiscount();
                CalculateTotal();
            }

            #endregion

            private void chkBillNumber_CheckedChanged(object sender, EventArgs e)
            {
                // The bill number can be edited only while the checkbox is ticked.
                this.txtBillNum.Enabled = chkBillNumber.Checked;
            }

            private void dgvItems_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
            }

            /// <summary>
            /// Copies the editor text into the current cell, then sets the row total to rate times
            /// quantity. Each cell string is built as 0 + text, which joins strings: "12.5" becomes
            /// "012.5", which parses to 12.5, and an empty cell becomes "0". Text such as "-3"
            /// becomes "0-3", which does not parse. In that case the row total and summaries are
            /// not updated, though the cell already holds the new text.
            /// </summary>
            private void txtGridItemData_TextChanged(object sender, EventArgs e)
            {
                try
                {
                    dgvItems.CurrentCell.Value = txtGridItemData.Text;
                    dgvItems.CurrentRow.Cells["ITMNM_SalesTotal"].Value = (Convert.ToDouble(0 + dgvItems.CurrentRow.Cells["ITMNM_SalesRate"].Value?.ToString()) *
                        Convert.ToDouble(0 + dgvItems.CurrentRow.Cells["ITMNM_SalesQty"].Value?.ToString())).ToString();
                    // The grid summary is refreshed before the form totals are recalculated.
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
                catch (Exception)
                {
                }
            }

            #region ClosingThis
            private void btnSplitClose_Click(object sender, EventArgs e)
            {
                frmSplit.Close();
            }

            private void btnMergeClose_Click(object sender, EventArgs e)
            {
                frmMerge.Close();
            }

            private void btnfrmTableClose_Click(object sender, EventArgs e)
            {
                frmTable.Close();
                // The flag is cleared before RefreshSeats runs, so the table list is loaded again
                // the next time it opens.
                isTableLoaded = false;
                RefreshSeats();
            }
            #endregion

            #region ButtonDesignChange
            /// <summary>
            /// Each button below swaps between the same two save images on hover. Only the save
            /// button also switches to flat style on mouse enter.
            /// </summary>
            private void btnSave_MouseEnter(object sender, EventArgs e)
            {
                btnSave.FlatStyle = FlatStyle.Flat;
                btnSave.BackgroundImage = Resources.btnsavehvr;
            }

            private void btnSave_MouseLeave(object sender, EventArgs e)
            {
                btnSave.BackgroundImage = Resources.btnsave;
            }

            private void btnEdit_MouseEnter(object sender, EventArgs e)
            {
                btnEdit.BackgroundImage = Resources.btnsavehvr;
            }

            private void btnEdit_MouseLeave(object sender, EventArgs e)
            {
                btnEdit.BackgroundImage = Resources.btnsave;
            }

            private void btnDelete_MouseEnter(object sender, EventArgs e)
            {
                btnDelete.BackgroundImage = Resources.btnsavehvr;
            }

            private void btnDelete_MouseLeave(object sender, EventArgs e)
            {
                btnDelete.BackgroundImage = Resources.btnsave;
            }

            private void btnPrint_MouseEnter(object sender, EventArgs e)
            {
                btnPrint.BackgroundImage = Resources.btnsavehvr;
            }

            private void btnPrint_MouseLeave(object sender, EventArgs e)
            {
                btnPrint.BackgroundImage = Resources.btnsave;
            }

            private void btnCancel_MouseEnter(object sender, EventArgs e)
            {
                btnCancel.BackgroundImage = Resources.btnsavehvr;
            }

            private void btnCancel_MouseLeave(object sender, EventArgs e)
            {
                btnCancel.BackgroundImage = Resources.btnsave;
            }

            private void btnClose_MouseEnter(object sender, EventArgs e)
            {
                btnClose.BackgroundImage = Resources.btnsavehvr;
            }

            private void btnClose_MouseLeave(object sender, EventArgs e)
            {
                btnClose.BackgroundImage = Resources.btnsave;
            }

            #endregion
            #region formClosing

            /// <summary>
            /// Closes every other form only when this window was not opened for a pending order and
            /// is counted as the only open one. Otherwise the count goes down by one and only this
            /// form closes.
            /// </summary>
            private void btnClose_Click(object sender, EventArgs e)
            {
                if(!CreatedForPending && OpenedWindowCount == 1)
                {
                    // The loop runs from the last index down, because closing a form removes it
                    // from OpenForms and would shift indexes not yet visited. Forms are matched by
                    // Name, so any form with the same Name as this one stays open.
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    {
                        if(Application.OpenForms[i].Name != this.Name)
                        Application.OpenForms[i].Close();
                    }
                    this.Close();
                }
                else
                {
                    OpenedWindowCount--;
                    this.Close();
                }
            }
            /// <summary>
            /// When disposing, with EndOfDay backups set and one window counted, this first runs a
            /// server-side backup. Then a window not created for a pending order closes the
            /// database connection and ends the whole process with exit code 0. base.Dispose runs
            /// only for pending-order windows.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    if (MainSettings.backupMethods == "EndOfDay" && OpenedWindowCount == 1)
                    {
                        DoDBBackups(true);
                    }
                    components.Dispose();
                }
                if (!CreatedForPending)
                {
                    DB.CloseDBConection();
                    Application.Exit();
                    Environment.Exit(0);
                }
                else
                {
                    base.Dispose(disposing);
                }
            }

            /// <summary>
            /// Splits the backup path setting on commas and semicolons and names each file after
            /// the database plus a ddMMyyyy_HH_mm_ss timestamp with a .BAK extension. DateTime.Now
            /// is read again for each entry, so names in different folders can differ if a second
            /// passes. A true argument runs the backup over a separate master connection. A false
            /// argument runs it on the existing connection and counts it as done whenever no
            /// exception is thrown.
            /// </summary>
            private void DoDBBackups(object IsInServer)
            {
                String backUpPath = MainSettings.backUpPath;
                String[] BackupPaths = backUpPath.Split(new char[] { ',', ';' });
                string sourcePath = "";
                bool FirstIteration = true;
                bool IsBackedup = false;
                try
                {
                    foreach (string v in BackupPaths)
                    {
                        if (v.Trim() != "")
                        {
                            string destinationPath = v + "\\" + DB.Dbname + "_" + DateTime.Now.ToString("ddMMyyyy_HH_mm_ss") + ".BAK";
                            // Only the first entry in the list takes a real backup. Every later
                            // folder gets a copy of that file, so all folders hold the same
                            // backup. FirstIteration is cleared only after a non-blank entry, so
                            // with a blank first entry (",D:\Bk") the next entry makes the backup.
                            if (FirstIteration)
                            {
                                sourcePath = destinationPath;
                                // Doubling the closing brackets in the name and the single quotes
                                // in the path lets both be placed in the statement as written. For
                                // example, a path containing O'Brien becomes O''Brien inside the
                                // literal.
                                string quotedDbName = "[" + DB.Dbname.Replace("]", "]]") + "]";
                                string quotedPath = destinationPath.Replace("'", "''");
                                if (Convert.ToBoolean(IsInServer))
                                {
                                    IsBackedup = DoServerBackup("BACKUP DATABASE " + quotedDbName + " TO DISK = '" + quotedPath + "' WITH COPY_ONLY, COMPRESSION, STATS =10;");
                                }
                                else
                                {
                                    DB.ExecuteQuery("BACKUP DATABASE " + quotedDbName + " TO DISK = '" + quotedPath + "' WITH COPY_ONLY, COMPRESSION, STATS =10");
                                    IsBackedup = true;
                                }
                                // The single & evaluates both operands, with the same result as
                                // &&. Compression is tried only after a backup that reported
                                // success.
                                if (MainSettings.CompressBackupFiles & IsBackedup)
                                {
                                    if (CompressDecompress.CompressFile(destinationPath))
                                    {
                                        File.Delete(destinationPath);
                                        // Once compressed, the .BAK is deleted and sourcePath
                                        // points at the ".cmp" file that CompressFile writes, so
                                        // later folders receive the compressed copy.
                                        sourcePath += ".cmp";
                                    }
                                }
                            }
                            else
                            if (IsBackedup)
                            {
                                // A copy of the ".cmp" keeps that suffix. The overwrite flag is
                                // true, so an existing file with the same name in a copy folder is
                                // replaced.
                                File.Copy(sourcePath, sourcePath.EndsWith(".cmp") ? destinationPath + ".cmp" : destinationPath, true);
                            }
                            FirstIteration = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, whether from the backup, compression or a copy, stops the
                    // loop, so later folders get nothing. The message goes to the default desktop
                    // so it can still appear while the form is being disposed.
                    ZenbeVia.General.ShowMessageBox("Backup failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            /// <summary>
            /// Opens its own connection to the master database on DB.Server with Windows integrated
            /// security and runs the given statement. It returns true when the statement finishes.
            /// It returns false on any exception, which makes DoDBBackups skip compression and
            /// copies.
            /// </summary>
            private bool DoServerBackup(String StrSQLQuery)
            {
                string cnstring;
                SqlConnection openSQLServerCon;
                SqlCommand opencmd;
                try
                {
                    cnstring = "Server=" + DB.Server + ";Database=master;Integrated Security=True;";
                    openSQLServerCon = new SqlConnection();
                    openSQLServerCon.ConnectionString = cnstring;
                    openSQLServerCon.Open();
                    opencmd = new SqlCommand();
                    opencmd.Connection = openSQLServerCon;
                    opencmd.CommandText = StrSQLQuery;
                    // CommandTimeout is in seconds, so 6000 allows up to 100 minutes for a large
                    // backup.
                    opencmd.CommandTimeout = 6000;
                    opencmd.CommandType = CommandType.Text;
                    opencmd.ExecuteNonQuery();
                    openSQLServerCon.Close();
                    openSQLServerCon.Dispose();
                    return true;
                }
                catch (Exception)
                {
                }
                return false;
            }
            #endregion

            #region Calculations

            private void btnAddLess_Click(object sender, EventArgs e)
            {

                // Toggles the label between "-" and "+"; any other text becomes "-".
                if (btnAddLess.Text == "-")
                    btnAddLess.Text = "+";
                else
                    btnAddLess.Text = "-";
            }
            #endregion
            #region SendSMS
            /// <summary>
            /// Fills the SMS fields from the bill on screen, with the date as a short date string
            /// in the current culture. Only "Sales Invoice" vouchers send a message to the number
            /// in txtMobileNo; other types build the object but send nothing.
            /// </summary>
            private void SendSMS(string VoucherNumber)
            {
                try
                {
                    BriterelSMS NewSMS = new BriterelSMS();
                    NewSMS.CustomerName = txtNameTbBill.Text;
                    NewSMS.BillNumber = this.txtBillNum.Text;
                    NewSMS.Bill_Amount = txtGrandtotal.Text;
                    NewSMS.TransactionDate = dtpDate.Value.Date.ToShortDateString();
                    if (VOUCHERTYPE == "Sales Invoice")
                    {
                        NewSMS.SendSMS("Billed", txtMobileNo.Text, true);
                    }
                }
                catch (Exception)
                {
                }
            }
            #endregion

            #region SplittingVoucher&Transfer

            /// <summary>
            /// Moves the "from" seat forward and wraps around. With three seats, index 2 goes back
            /// to 0. The index change already raises SelectedIndexChanged, which reloads the items;
            /// the explicit call also covers a one-seat list, where the index stays 0 and no event
            /// fires. With an empty list, Count - 1 is -1, so setting the index to 0 throws.
            /// </summary>
            private void btnNextFromSeat_Click(object sender, EventArgs e)
            {
                try
                {
                    if (cbSplitingSeatFrom.SelectedIndex != cbSplitingSeatFrom.Items.Count - 1)
                    {
                        cbSplitingSeatFrom.SelectedIndex += 1;
                    }
                    else
                    {
                        cbSplitingSeatFrom.SelectedIndex = 0;
                    }
                    btnShowItemToSplit_Click(null, null);
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Moves the "to" seat forward with the same wraparound. No items are reloaded, because
            /// only the "from" seat decides which items are shown.
            /// </summary>
            private void btnNextToSeat_Click(object sender, EventArgs e)
            {
                try
                {
                    if (cbSplitingSeatTo.SelectedIndex != cbSplitingSeatTo.Items.Count - 1)
                        cbSplitingSeatTo.SelectedIndex += 1;
                    else
                        cbSplitingSeatTo.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Moves the first merge seat forward with wraparound. An empty list throws on the
            /// index set, and the exception is ignored.
            /// </summary>
            private void btnNextMergeSeat1_Click(object sender, EventArgs e)
            {
                try
                {
                    if (cbMSeatsFrom1.SelectedIndex != cbMSeatsFrom1.Items.Count - 1)
                        cbMSeatsFrom1.SelectedIndex += 1;
                    else
                        cbMSeatsFrom1.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Moves the second merge seat with the same wraparound as the first.
            /// </summary>
            private void btnNextMergeSeat2_Click(object sender, EventArgs e)
            {
                try
                {
                    if (cbMSeatsFrom2.SelectedIndex != cbMSeatsFrom2.Items.Count - 1)
                        cbMSeatsFrom2.SelectedIndex += 1;
                    else
                        cbMSeatsFrom2.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
            #endregion

            #region PendingOrder
            /// <summary>
            /// Reloads the items to split on every index change, including changes made in code
            /// such as the reset to 0 in the split table click.
            /// </summary>
            private void cbSplitingSeatFrom_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    btnShowItemToSplit_Click(null, null);
                }
                catch (Exception)
                {
                }
            }
            /// <summary>
            /// Clears the three pending-order grids and reloads the table and token lists on every
            /// click, then hides the dialog if it is visible. Otherwise it moves the panel to the
            /// top-left corner and shows the dialog modally.
            /// </summary>
            private void btnPendingOrder_Click(object sender, EventArgs e)
            {
                try
                {
                    dgvPendingOrderTables.ClearGridView();
                    dgvPendingOrderTokens.ClearGridView();
                    dgvPendingOrderItems.ClearGridView();
                    LoadPendingOrderTablesToGrid();
                    LoadPendingOrderTokensToGrid();
                    if (this.frmPendingOrder.Visible)
                    {
                        this.frmPendingOrder.Hide();
                    }
                    else
                    {
                        this.pnlPendingOrder.Location = new Point(0, 0);
                        this.frmPendingOrder.ShowDialog();
                    }
                }
                catch (Exception)
                {
                }
            }

            private void btnPendingOrdClose_Click(object sender, EventArgs e)
            {
                this.frmPendingOrder.Close();
            }

            /// <summary>
            /// Stores the chosen pending-order table ID and number, then lists that table's seats.
            /// Selecting the first seat fails on a table with no seats, and the exception is
            /// ignored.
            /// </summary>
            private void dgvPendingOrderTables_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    cbPendingOrdrTableSeats.Items.Clear();
                    pendingOrderTableID = Convert.ToInt32(dgvPendingOrderTables.CurrentRow.Cells["PNDTable_ID"].Value.ToString());
                    pendingOrderTableNumber = dgvPendingOrderTables.CurrentRow.Cells["PNDTable_Number"].Value.ToString();
                    IxdeNex.Transaction.InventoryTransactionMaster ITMNM_obj = new InventoryTransactionMaster();
                    DataSet ds = new DataSet();
                    ds = ITMNM_obj.SelectSeatsForSplitMerge(pendingOrderTableID);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        cbPendingOrdrTableSeats.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                    cbPendingOrdrTableSeats.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Uses the table stored by the table click and the seat text now in the combo box. The
            /// same parameters, with empty date and bill number, go to two procedures: one returns
            /// the master IDs kept in dtMasterIDsToInactive, and the other returns the order items
            /// shown in the grid.
            /// </summary>
            private void LoadPendingOrderItemsByTableAndSeat()
            {
                try
                {
                    GridContentClear(ref dgvPendingOrderItems);
                    DataSet ds = new DataSet();
                    DataSet MastersIDToInactive = new DataSet();
                    object[,] param = { { "@BranchID",General.BRANCHID},
                                        { "@TableID",pendingOrderTableID},
                                        { "@seat",cbPendingOrdrTableSeats.Text},
                                        { "@Date",""},
                                        { "@BillNumber",""}
                                        };
                    MastersIDToInactive = DB.ExecuteQuery_SP("SP_ITMNM_SelectMasterIDByTableSeat", param);
                    ds = DB.ExecuteQuery_SP("SP_ITMNM_SelectItemsForKOT", param);
                    // The master ID table is replaced before the items are drawn, so it reflects
                    // the new table and seat even if filling the grid fails later.
                    this.dtMasterIDsToInactive = MastersIDToInactive.Tables[0];
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each item goes into the grid's FirstFreeRow, and ItemNo shows that
                            // row index plus one, so the numbering follows row position.
                            int RowNo = dgvPendingOrderItems.FirstFreeRow;
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_ItemNo"].Value = (RowNo + 1).ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_ItemShortDescription"].Value = ds.Tables[0].Rows[i]["ItemShortDescription"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_SalesQty"].Value = ds.Tables[0].Rows[i]["ITMNM_SalesQty"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_ItemID"].Value = ds.Tables[0].Rows[i]["ITMNM_ItemID"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITM_ItemCode"].Value = ds.Tables[0].Rows[i]["ITM_ItemCode"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_SalesRate"].Value = ds.Tables[0].Rows[i]["ITMNM_SalesRate"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_SalesTotal"].Value = ds.Tables[0].Rows[i]["ITMNM_SalesTotal"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_UnitID"].Value = ds.Tables[0].Rows[i]["ITMNM_UnitID"].ToString();
                            dgvPendingOrderItems.Rows[RowNo].Cells["PNDITMNM_MasterID"].Value = ds.Tables[0].Rows[i]["ITMNM_MasterID"].ToString();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            #endregion

            #endregion
        }
    }
}
