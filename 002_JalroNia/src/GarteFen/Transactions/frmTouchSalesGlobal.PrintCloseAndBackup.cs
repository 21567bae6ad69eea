/*
 * Backs the touch sales screen's split, merge and pending-order dialogs, its reprint path and its
 * close-time database backup. Clicking a table row stores its ID in a form field and fills seat
 * combo boxes from SelectSeatsForSplitMerge; the "next" buttons then step through those lists,
 * wrapping to the first entry. Printing may first ask for supervisor authorisation and log the
 * reprint through a stored procedure. Dispose can offer a backup, which DoDBBackups writes once to
 * the first listed folder and then copies to the others. Most handlers swallow every exception, so
 * a failure just leaves the screen partly updated.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ZenbeVia;
using static ZenbeVia.Settings;


using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Button = ZenbeVia.Windows.Forms.Button;
using Label = ZenbeVia.Windows.Forms.Label;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq.Expressions;
using IxdeNex;
using System.IO;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the clicked table's ID and number in SplitingTableID and SplitingTableNumber,
        /// lists the seats the table already has as sources, and lists the entries of SEATS not
        /// among them as targets. For example, if the table has seats A and B and SEATS holds A, B,
        /// C and D, the From list is A, B and the To list is C, D.
        /// </summary>
        private void dgvSplitingTables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                cbSplitingSeatFrom.Items.Clear();
                cbSplitingSeatTo.Items.Clear();
                // Clearing and then adding 15 rows gives the split grid a fixed set of blank rows
                // before items are shown.
                dgvItemToSplit.Rows.Clear(); dgvItemToSplit.Rows.Add(15);
                SplitingTableID = Convert.ToInt32(dgvSplitingTables.CurrentRow.Cells["TABLEID"].Value.ToString());
                SplitingTableNumber = dgvSplitingTables.CurrentRow.Cells["TABLENUMBER"].Value.ToString();

                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsSeat = new DataSet();

                dsSeat = objTransMaster.SelectSeatsForSplitMerge(SplitingTableID);

                for (int i = 0; i < dsSeat.Tables[0].Rows.Count; i++)
                {
                    cbSplitingSeatFrom.Items.Add(dsSeat.Tables[0].Rows[i]["SEAT"].ToString());
                }
                for (int s = 0; s < SEATS.Length; s++)
                {
                    if (!cbSplitingSeatFrom.Items.Contains(SEATS[s]))
                    {
                        cbSplitingSeatTo.Items.Add(SEATS[s]);
                    }
                }
                // Setting SelectedIndex to 0 on an empty list throws, so a table with no seats
                // leaves both combos unselected; the exception is swallowed by the empty catch.
                cbSplitingSeatFrom.SelectedIndex = 0;
                // If every entry of SEATS is already taken, the To list is empty and this line
                // throws after From has already been selected.
                cbSplitingSeatTo.SelectedIndex = 0;
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// The merge combos are cleared outside the try block, so they stay empty when the lookup
        /// fails.
        /// </summary>
        private void dgvTablesToMerge_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            cbMSeatsFrom1.Items.Clear();
            cbMSeatsFrom2.Items.Clear();
            try
            {
                MergeTableID = Convert .ToInt32 (dgvTablesToMerge.CurrentRow.Cells["TABLEID"].Value.ToString());
                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsSeat = new DataSet();

                dsSeat = objTransMaster.SelectSeatsForSplitMerge(MergeTableID);

                for (int i = 0; i < dsSeat.Tables[0].Rows.Count; i++)
                {
                    // Both combos are filled from the same row in the same order, so at load time
                    // index n in cbMSeatsFrom1 and index n in cbMSeatsFrom2 come from one result
                    // row.
                    cbMSeatsFrom1.Items.Add(dsSeat.Tables[0].Rows[i]["SEAT"].ToString());
                    cbMSeatsFrom2.Items.Add(dsSeat.Tables[0].Rows[i]["NOA"].ToString());
                }
                cbMSeatsFrom1.SelectedIndex = 0;
                cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception) { }
            finally { }
        }

        private void btnSetTableAndSeat_Click_1(object sender, EventArgs e)
        {
        }

        private void btnSittingTable_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes one reprint log row through SPRePrintLogInsert, holding the voucher's master ID,
        /// branch, user, machine name and the remarks typed in txtRemarks. Errors are swallowed, so
        /// a failed log never stops the print that follows.
        /// </summary>
        private void SaveRePrintDetails(long MasterID)
        {
            try
            {
                object[,] objParam =
                {
                    {"TransmasterID", MasterID}, 
                    {"Branchid", General.BRANCHID}, 
                    {"UserID", General.USERID},
                    {"HostName",Environment.MachineName},
                    {"Remarks",txtRemarks .Text}
                };
                DB.ExecuteNonQuery_SP("SPRePrintLogInsert", objParam);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Every branch prints the same voucher with the same arguments. The branches differ only
        /// in whether the supervisor dialog is shown and a log row is written. If the query returns
        /// no table, the exception is swallowed and nothing prints.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] objParam = { { "TransMasterID", InvTransMasterID }, { "BranchId", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("SPRptRePrintSelectByID", objParam);
                int rcount = ds.Tables[0].Rows.Count;
                // Authorisation applies only when the query returns rows for this voucher;
                // otherwise every print goes through the else branch.
                if (rcount >= 1 && MainSettings.ShowReprintAuthorisation)
                {
                    // With no supervisor password set, the reprint goes ahead without a dialog and
                    // without a log row.
                    if (AccountsSettings.SupervisorPassword != "")
                    {
                        // The dialog is modal, so IsAuthorisedtoModify is read only after it
                        // closes; txtRemarks is passed by reference, and its text is what
                        // SaveRePrintDetails logs.
                        new frmModificationDetails(this, ref txtRemarks).ShowDialog();

                        if (IsAuthorisedtoModify == false)
                            return;
                        // The log row is written before printing, so it exists even if
                        // PrintVoucher then fails.
                        SaveRePrintDetails(InvTransMasterID);
                        PrintVoucher(InvTransMasterID, true, true);
                    }
                    else
                    {
                        PrintVoucher(InvTransMasterID, true, true);
                    }
                }
                else
                {
                    PrintVoucher(InvTransMasterID, true, true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The cash-received, additional-amount and bill-discount boxes all recalculate totals on
        /// every text change, including each keystroke.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void txtAdAmt1TbBill_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkBillNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The bill number can be edited only while the check box is ticked.
            txtBillNum.Enabled = chkBillNumber.Checked;
        }

        private void dgvItems_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Copies the typed text into the current grid cell, then recomputes that row's Total as
        /// Quantity times Rate and refreshes the summaries. For example, Quantity "2" and Rate
        /// "12.5" give Total "25".
        /// </summary>
        private void txtGridItemData_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvItems.CurrentCell.Value = txtGridItemData.Text;
                dgvItems.CurrentRow.Cells["Total"].Value = (Convert.ToDouble(dgvItems.CurrentRow.Cells["Quantity"].Value?.ToString()) * Convert.ToDouble(dgvItems.CurrentRow.Cells["Rate"].Value?.ToString())).ToString();
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception) { }
        }

        private void btnSplitClose_Click(object sender, EventArgs e)
        {
            frmSplit.Close();
        }

        private void btnMergeClose_Click(object sender, EventArgs e)
        {
            frmMerge.Close();
        }

        /// <summary>
        /// Clearing isTableLoaded before RefreshSeats makes the seat view reload when the table
        /// dialog is closed.
        /// </summary>
        private void btnfrmTableClose_Click(object sender, EventArgs e)
        {
            frmTable.Close();
            isTableLoaded = false;
            RefreshSeats();
        }

        /// <summary>
        /// Every hover handler swaps between the same two images, btnsavehvr and btnsave. Only
        /// btnSave also switches to a flat style on enter, and leaving does not restore the style.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            btnSave.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnEdit_MouseEnter(object sender, EventArgs e)
        {
            btnEdit.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnEdit_MouseLeave(object sender, EventArgs e)
        {
            btnEdit.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnDelete_MouseEnter(object sender, EventArgs e)
        {
            btnDelete.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnDelete_MouseLeave(object sender, EventArgs e)
        {
            btnDelete.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        /// <summary>
        /// When this window is not a pending-order window and is the only one open, closing it also
        /// closes every other open form whose Name differs from this one, and then this form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CreatedForPending == false && OpenedWindowCount == 1)
            {
                // Iterating from the end matters because each Close removes a form from
                // Application.OpenForms, which would shift the indexes of later forms in a forward
                // loop.
                for (int iForm = Application.OpenForms.Count - 1; iForm >= 0; iForm--)
                {
                    if (Application.OpenForms[iForm].Name != Name) Application.OpenForms[iForm].Close();
                }
                Close();
            }
            else
            {
                // In the other case only the counter is lowered, so other open windows stay up.
                OpenedWindowCount--;
                Close();
            }
        }

        /// <summary>
        /// Besides releasing designer components, this asks for a backup when the backup method
        /// setting is "On_Close". backupMessageShown stops the question being asked again once it
        /// has been answered either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (MainSettings.backupMethods == "On_Close" && !backupMessageShown)
            {
                if (General.ShowMessageBox("Backup on Close", "Do you want to take backup now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // Passing true sends the backup through DoServerBackup's own connection
                    // instead of DB.ExecuteQuery.
                    DoDBBackups(true);
                }
                backupMessageShown = true;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes a full backup to the first non-blank folder in backUpPath and then copies that
        /// file into each later folder. Folders may be separated by commas or semicolons. Each file
        /// name is the folder, a backslash, the database name, "_dd_MM_yyyy_HH.mm" and ".SQL", so
        /// repeating the backup within the same minute overwrites the earlier file.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            string BackupPath = MainSettings.backUpPath;
            string[] sbackupFolder = BackupPath.Split(new[] { ',', ';' });
            string FirstFullPath = "";
            bool firstEntry = true;
            bool isBackedUp = false;
            try
            {
                foreach (string Del in sbackupFolder)
                {
                    if (Del.Trim() != "")
                    {
                        string BackUpFileName = string.Concat(Del, @"\", DB.Dbname, DateTime.Now.ToString("_dd_MM_yyyy_HH.mm"), ".SQL");
                        if (firstEntry)
                        {
                            FirstFullPath = BackUpFileName;
                            // Bracketing the database name with "]" doubled, and doubling single
                            // quotes in the path, keep unusual names valid inside the SQL text; a
                            // database named a]b becomes [a]]b].
                            string SafeDbName = "[" + Convert.ToString(DB.Dbname).Replace("]", "]]") + "]";
                            string SafeFileName = BackUpFileName.Replace("'", "''");
                            // BACKUP DATABASE writes the file on the machine running SQL Server,
                            // but compression, deletion and copying run in this process, so each
                            // folder has to reach the same file from both sides.
                            if (Convert.ToBoolean(IsInServer))
                            {
                                isBackedUp = DoServerBackup("Backup database " + SafeDbName + " to disk = '" + SafeFileName + "' with name = '" + SafeFileName + "', format");
                            }
                            else
                            {
                                DB.ExecuteQuery(string.Concat(@"Backup database ", SafeDbName, @" to disk = '", SafeFileName, @"' with name = '", SafeFileName, @"', format"));
                                // A failure here throws into the catch below, so reaching this
                                // line means the backup statement completed.
                                isBackedUp = true;
                            }
                            // Compression runs only after a successful backup. If CompressFile
                            // returns false, the uncompressed file stays and is what gets copied
                            // to the other folders.
                            if (MainSettings.CompressBackupFiles & isBackedUp)
                            {
                                if (CompressDecompress.CompressFile(BackUpFileName))
                                {
                                    File.Delete(BackUpFileName);
                                    // After compression the original .SQL file is deleted, so the
                                    // copies made for later folders point at the ".cmp" file that
                                    // CompressFile writes.
                                    FirstFullPath += ".cmp";
                                }
                            }
                        }
                        else
                        {
                            // If the first backup failed, later folders are skipped rather than
                            // copying a file that does not exist. A copy of the ".cmp" keeps that
                            // suffix.
                            if (isBackedUp)
                                File.Copy(FirstFullPath, FirstFullPath.EndsWith(".cmp") ? BackUpFileName + ".cmp" : BackUpFileName, true);
                        }
                        // This is set only after the first non-blank entry, so a list that starts
                        // with a blank entry (for example ",D:\Bak") still runs the backup.
                        firstEntry = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop, so folders after the failing one get no copy; the
                // user sees the message text.
                General.ShowMessageBox("Backup failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        /// <summary>
        /// Runs one SQL statement on DB.Server over a new connection that uses Windows
        /// authentication and no initial catalog. The statement names the database itself, and the
        /// 6000-second timeout gives long backups room. Any error returns false with no message, so
        /// DoDBBackups then skips compression and the copies to other folders without telling the
        /// user.
        /// </summary>
        private bool DoServerBackup(string StrSQLQuery)
        {
            try
            {
                string StrSQLConn = @"Data Source=" + DB.Server + ";Integrated Security=True";
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection();
                sqlConn.ConnectionString = StrSQLConn;
                sqlConn.Open();

                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlConn;
                sqlcmd.CommandText = StrSQLQuery;
                sqlcmd.CommandTimeout = 6000;
                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.ExecuteNonQuery();
                sqlConn.Close();
                sqlConn.Dispose();
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Only toggles the arrow shown on the button between "&lt;-" and "-&gt;".
        /// </summary>
        private void btnAddLess_Click(object sender, EventArgs e)
        {
            if (btnAddLess.Text == "<-")
                btnAddLess.Text = "->";
            else
                btnAddLess.Text = "<-";
        }


        /// <summary>
        /// Fills the SMS object from the bill fields and sends it only for the "SaleToCust" voucher
        /// type. The date is the short date form of the current culture.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS objSMS = new BriterelSMS();
                objSMS.CustomerName = txtNameTbBill.Text;
                objSMS.BillNumber = txtBillNum.Text;
                objSMS.Bill_Amount = txtGrandtotal.Text;
                objSMS.TransactionDate = dtpDate.Value.Date.ToShortDateString();
                if (VOUCHERTYPE == "SaleToCust")
                {
                    objSMS.SendSMS("RetailSale", txtMobileNo.Text, true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Moves to the next source seat, wrapping from the last to the first, then reloads the
        /// items to split. With three seats at index 2 the next index is 0. With an empty list the
        /// index is -1, which equals Count - 1, so it tries index 0, throws, and the exception is
        /// swallowed.
        /// </summary>
        private void btnNextFromSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbSplitingSeatFrom.SelectedIndex != cbSplitingSeatFrom.Items.Count - 1)
                {
                    cbSplitingSeatFrom.SelectedIndex = cbSplitingSeatFrom.SelectedIndex + 1;
                }
                else
                {
                    cbSplitingSeatFrom.SelectedIndex = 0;
                }
                // The reload is called directly so the items refresh whether or not the selection
                // event handler runs.
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Wraps the target seat the same way but reloads nothing, since the items shown come from
        /// the source seat.
        /// </summary>
        private void btnNextToSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbSplitingSeatTo.SelectedIndex != cbSplitingSeatTo.Items.Count - 1)
                    cbSplitingSeatTo.SelectedIndex = cbSplitingSeatTo.SelectedIndex + 1;
                else
                    cbSplitingSeatTo.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each merge combo steps on its own, so after these buttons are used the two lists no
        /// longer stay at the same index.
        /// </summary>
        private void btnNextMergeSeat1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMSeatsFrom1.SelectedIndex != cbMSeatsFrom1.Items.Count - 1)
                    cbMSeatsFrom1.SelectedIndex = cbMSeatsFrom1.SelectedIndex + 1;
                else
                    cbMSeatsFrom1.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        private void btnNextMergeSeat2_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMSeatsFrom2.SelectedIndex != cbMSeatsFrom2.Items.Count - 1)
                    cbMSeatsFrom2.SelectedIndex = cbMSeatsFrom2.SelectedIndex + 1;
                else
                    cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Any change of source seat, from the user or from code, reloads the items to split for
        /// that seat.
        /// </summary>
        private void cbSplitingSeatFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception) { }
        }

        #region private void btnPendingOrder_Click(object sender, EventArgs e)

        /// <summary>
        /// Clears the three pending-order grids and reloads tables and tokens on every click, then
        /// toggles the dialog. ShowDialog blocks until the dialog closes, and the panel is moved to
        /// the top-left corner first.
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
                if (frmPendingOrder.Visible)
                {
                    frmPendingOrder.Hide();
                }
                else
                {
                    pnlPendingOrder.Location = new Point(0, 0);
                    frmPendingOrder.ShowDialog();
                }
            }
            catch (Exception) { }
        }
        #endregion private void btnPendingOrder_Click(object sender, EventArgs e)

        private void btnPendingOrdClose_Click(object sender, EventArgs e)
        {
            frmPendingOrder.Close();
        }

        /// <summary>
        /// Stores the chosen pending-order table and lists its seats. Selecting index 0 throws when
        /// the table has no seats, leaving the combo empty.
        /// </summary>
        private void dgvPendingOrderTables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                cbPendingOrdrTableSeats.Items.Clear();
                pendingOrderTableID = Convert.ToInt32(dgvPendingOrderTables.CurrentRow.Cells["TABLEID"].Value.ToString());
                pendingOrderTableNumber = dgvPendingOrderTables.CurrentRow.Cells["TABLENUMBER"].Value.ToString();

                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsSeat = new DataSet();

                dsSeat = objTransMaster.SelectSeatsForSplitMerge(pendingOrderTableID);

                for (int i = 0; i < dsSeat.Tables[0].Rows.Count; i++)
                {
                    cbPendingOrdrTableSeats.Items.Add(dsSeat.Tables[0].Rows[i]["SEAT"].ToString());
                }
                cbPendingOrdrTableSeats.SelectedIndex = 0;
            }
            catch (Exception) { }
            finally { }
        }

        /// <summary>
        /// Both stored procedures get the same parameters, so the master IDs and the item rows
        /// refer to the same table and seat. The master ID table is stored in dtMasterIDsToInactive
        /// even when no item rows come back.
        /// </summary>
        private void LoadPendingOrderItemsByTableAndSeat()
        {
            try
            {
                GridContentClear(ref dgvPendingOrderItems);
                DataSet dsItems = new DataSet();
                DataSet dsMasterIDs = new DataSet();
                object[,] objParam = 
                {
                    {"BranchID", General.BRANCHID},
                    {"TableID", pendingOrderTableID },
                    {"Seat",cbPendingOrdrTableSeats.Text},
                    {"ItemName",""},
                    {"TransMasterID",""}
                };
                dsMasterIDs = DB.ExecuteQuery_SP("SPInvTransactionMasterSelectByTableAndSeat", objParam);
                dsItems = DB.ExecuteQuery_SP("SPInvTransactionDetailsSelectByTableAndSeat", objParam);
                dtMasterIDsToInactive = dsMasterIDs.Tables[0];
                if (dsItems.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsItems.Tables[0].Rows.Count; j++)
                    {
                        // Rows are written at the grid's first free row after GridContentClear,
                        // and SLNo is that row index plus one, so numbering starts at 1.
                        int r = dgvPendingOrderItems.FirstFreeRow;
                        dgvPendingOrderItems.Rows[r].Cells["SLNo"].Value = (r + 1).ToString();
                        dgvPendingOrderItems.Rows[r].Cells["Dgvcolumn1"].Value = dsItems.Tables[0].Rows[j]["itemname"].ToString();
                        dgvPendingOrderItems.Rows[r].Cells["ICODE"].Value = dsItems.Tables[0].Rows[j]["ICODE"].ToString();
                        dgvPendingOrderItems.Rows[r].Cells["Dgvcolumn2"].Value = dsItems.Tables[0].Rows[j]["Price"].ToString();
                        dgvPendingOrderItems.Rows[r].Cells["UOM"].Value = dsItems.Tables[0].Rows[j]["UOMName"].ToString();

                        dgvPendingOrderItems.Rows[r].Cells["Quantity"].Value = dsItems.Tables[0].Rows[j]["Quantity"].ToString();
                        // The ItemsServedQty column takes its value from the CanEat field of the
                        // result row.
                        dgvPendingOrderItems.Rows[r].Cells["ItemsServedQty"].Value = dsItems.Tables[0].Rows[j]["CanEat"].ToString();
                        dgvPendingOrderItems.Rows[r].Cells["Dgvcolumn3"].Value = dsItems.Tables[0].Rows[j]["Rate"].ToString();
                        dgvPendingOrderItems.Rows[r].Cells["Total"].Value = dsItems.Tables[0].Rows[j]["Amount"].ToString();
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
