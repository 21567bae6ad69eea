/*
 * Handles the main window's menu and toolbar clicks for HR, inventory masters, accounts, settings
 * and user administration, and runs database backups. Many master-data handlers build a new form,
 * pass its Name to ActivateIfOpened, and set this form as MDI parent and show the form only when
 * that returns false. The FrmAccTransactionBank handlers create and show a new window on every
 * click. Backups start from btnBackup_Click, which either hands DoDBBackups and DeleteUserActions
 * to two new threads or shows frmCloudBackup modally, and the backup methods build BACKUP DATABASE
 * text through QuoteSqlName and EscapeSqlLiteral. Dispose closes the database connection and ends
 * the application.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZenbeVia;

using JalroNia.Accounts.GridviewReports;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;


namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "HR and Payroll"

        /// <summary>
        /// Each click opens a new frmEmpBenefitsDeducts as an MDI child without the
        /// ActivateIfOpened check used elsewhere, so repeated clicks give several open copies.
        /// </summary>
        private void addToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            JalroNia.HR.Transactions.frmEmpBenefitsDeducts objfrmEmpBenefitsDeducts = new JalroNia.HR.Transactions.frmEmpBenefitsDeducts();
            objfrmEmpBenefitsDeducts.MdiParent = this;
            objfrmEmpBenefitsDeducts.Show();
        }

        /// <summary>
        /// Delegates to showHRMaster with an empty first argument, the Employee screen and two zero
        /// values; what those values select is decided inside showHRMaster.
        /// </summary>
        private void editDeleteToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
        {
            showHRMaster("", ZenbeVia.HRT.ScreensHR.Employee, 0, 0);
        }

        #endregion

        #region <<<< Inventory Product Groups >>>>
        /// <summary>
        /// A new instance is built before the check because ActivateIfOpened is matched by the
        /// form's Name; when it returns true this fresh instance is never shown. The same pattern
        /// repeats in the inventory master handlers below.
        /// </summary>
        private void mnuInvProductGroupsAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmProductGroup objfrmProductGroup = new JalroNia.Inventory.Masters.frmProductGroup();
            if (!this.ActivateIfOpened(objfrmProductGroup.Name))
            {
                objfrmProductGroup.MdiParent = this;
                objfrmProductGroup.Show();
            }
        }
        #endregion

        #region <<<< Inventory ProductCategory >>>>
        private void mnuInvProductCategoryAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmProductCategory objfrmProductCategory = new JalroNia.Inventory.Masters.frmProductCategory();
            if (!this.ActivateIfOpened(objfrmProductCategory.Name))
            {
                objfrmProductCategory.MdiParent = this;
                objfrmProductCategory.Show();
            }
        }
        #endregion

        #region <<<< Inventory Brands >>>>
        private void mnuInvBrandsAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmBrands objfrmBrand = new JalroNia.Inventory.Masters.frmBrands();
            if (!this.ActivateIfOpened(objfrmBrand.Name))
            {
                objfrmBrand.MdiParent = this;
                objfrmBrand.Show();
            }
        }
        #endregion

        #region <<<< Inventory Unit of Measure >>>>
        private void mnuInvUnitAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmUnitofMeasure objfrmUnit = new JalroNia.Inventory.Masters.frmUnitofMeasure();
            if (!this.ActivateIfOpened(objfrmUnit.Name))
            {
                objfrmUnit.MdiParent = this;
                objfrmUnit.Show();
            }
        }
        #endregion

        #region <<<< Inventory Shelfs >>>>
        private void mnuInvShelfsAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmShelf objfrmShelf = new JalroNia.Inventory.Masters.frmShelf();
            if (!this.ActivateIfOpened(objfrmShelf.Name))
            {
                objfrmShelf.MdiParent = this;
                objfrmShelf.Show();
            }
        }
        #endregion

        #region <<<< Inventory Vehicle >>>>
        private void mnuInvVehicleAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmVehicle objfrmVehicle = new JalroNia.Inventory.Masters.frmVehicle();
            if (!this.ActivateIfOpened(objfrmVehicle.Name))
            {
                objfrmVehicle.MdiParent = this;
                objfrmVehicle.Show();
            }
        }
        #endregion

        #region <<<< Inventory Warehouse >>>>
        private void mnuInvWarehouseAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmWarehouse objfrmWarehouse = new JalroNia.Inventory.Masters.frmWarehouse();
            if (!this.ActivateIfOpened(objfrmWarehouse.Name))
            {
                objfrmWarehouse.MdiParent = this;
                objfrmWarehouse.Show();
            }
        }
        #endregion

        #region <<<< Inventory Shelf >>>>
        /// <summary>
        /// Passes "InShelf" and the Shelfs screen to ShowInventoryMaster, while
        /// EditDeleteProducts_Click passes an empty first argument for Products.
        /// </summary>
        private void EditDeleteShelfs_Click(System.Object sender, System.EventArgs e)
        {
            ShowInventoryMaster("InShelf", ZenbeVia.InventoryT.ScreensInventory.Shelfs, 0, 0);
        }
        #endregion

        /// <summary>
        /// Opens a bank receipt voucher with all five string arguments empty; no open-window check
        /// is made, so each click adds a new receipt window.
        /// </summary>
        private void mnuCashRcpt_Click(object sender, System.EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(BankTypes.BankReceipt, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();
        }

        #region <<<< Inventory Product >>>>
        /// <summary>
        /// Unlike most master handlers here, MdiParent is not set, so when shown frmItemsGlobal is
        /// a top-level window rather than a child of this form.
        /// </summary>
        private void btnProducts_Click_1(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItemsGlobal frmitemsglobal = new JalroNia.Inventory.Masters.frmItemsGlobal();
            if (!this.ActivateIfOpened(frmitemsglobal.Name))
            {
                frmitemsglobal.Show();
            }
        }
        private void EditDeleteProducts_Click(System.Object sender, System.EventArgs e)
        {
            ShowInventoryMaster("", ZenbeVia.InventoryT.ScreensInventory.Products, 0, 0);
        }
        #endregion

        /// <summary>
        /// The selector is constructed, with this form passed in, only when the user holds the show
        /// right for Rights.BankPayment; nothing else is done with the new object here, and without
        /// the right the click does nothing.
        /// </summary>
        private void bankPaymentContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(Rights.BankPayment)) new JalroNia.General.frmVoucherSelector(BankTypes.BankPayment, this, "", "");
        }

        /// <summary>
        /// Same pattern as the payment handler above, gated on the Rights.CashReceipt show right.
        /// </summary>
        private void bankRecieptContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(Rights.CashReceipt)) new JalroNia.General.frmVoucherSelector(BankTypes.BankReceipt, this, "", "");
        }

        /// <summary>
        /// Debit and credit notes reuse FrmAccTransactionBank; only the BankTypes value changes the
        /// kind of voucher opened.
        /// </summary>
        private void debitNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(BankTypes.DebitNote, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();
        }

        private void creditNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(BankTypes.CreditNote, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();
        }

        /// <summary>
        /// IS_APP_GLOBAL chooses which rights form opens: frmUserRightsGlobal when true,
        /// frmUserRights otherwise; each branch does its own ActivateIfOpened check by that form's
        /// Name.
        /// </summary>
        private void MnuUserRights_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL == true)
            {
                JalroNia.General.frmUserRightsGlobal frm = new JalroNia.General.frmUserRightsGlobal();
                if (!this.ActivateIfOpened(frm.Name))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                JalroNia.General.frmUserRights frm = new JalroNia.General.frmUserRights();
                if (!this.ActivateIfOpened(frm.Name))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
        }

        #region <<<< Application Settings >>>>
        private void MnuApplicationSettings_Click(System.Object sender, System.EventArgs e)
        {

            // frmAppSettings is created with true; what that flag selects is decided inside
            // frmAppSettings.
            JalroNia.General.frmAppSettings frm = new JalroNia.General.frmAppSettings(true);
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion
        /// <summary>
        /// Opens the ledger report with the open-window check; ledgerReport_Click below opens the
        /// same form without it.
        /// </summary>
        private void btnLedger_Click_1(object sender, System.EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmLedgerReport frmrptledger = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
            if (!this.ActivateIfOpened(frmrptledger.Name))
            {
                frmrptledger.MdiParent = this;
                frmrptledger.Show();
            }
        }

        /// <summary>
        /// Besides releasing components, this override ends the whole application. The components
        /// check runs only when disposing is true, but the connection close and shutdown run on
        /// every call, whatever disposing is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                // The connection is closed before the exit step, so it still happens on the branch
                // where Kill ends the process at once.
                DB.CloseDBConection();
                // Application.MessageLoop is true when a message loop runs on the current thread;
                // Exit then closes forms and lets Application.Run return, while the other branch
                // terminates the process immediately.
                if (Application.MessageLoop)
                {
                    // WinForms app
                    Application.Exit();
                }
                else
                {
                    // Console app
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure during dispose or shutdown is shown to the user as full exception
                // text rather than thrown.
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        #region <<<< Delete User Actions >>>>
        /// <summary>
        /// Parameterless wrapper so the method fits the ThreadStart delegate used in
        /// btnBackup_Click.
        /// </summary>
        private void DeleteUserActions()
        {
            ZenbeVia.General.DeleteUserActions_Automatic();
        }
        #endregion

        #region <<<<  Do Database Backups >>>>
        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so the name
        /// stays one T-SQL identifier; for example Sales]DB becomes [Sales]]DB], and null becomes
        /// [].
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a T-SQL string literal; D:\Bak's becomes
        /// D:\Bak''s and null gives an empty string. It adds no surrounding quotes; callers write
        /// them.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Runs on a worker thread started by btnBackup_Click with a boxed bool, which is why the
        /// parameter is object. The first non-empty folder in backUpPath gets a real BACKUP
        /// DATABASE file; later folders get a file copy of that result under their own timestamped
        /// name.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            // When IsForce_Close is set, nothing is read or backed up.
            if (ZenbeVia.General.IsForce_Close) return;

            string backUpPath = ZenbeVia.Settings.MainSettings.backUpPath;

            // Folders are separated by commas or semicolons, so a folder name cannot itself
            // contain either character; empty pieces, such as one after a trailing semicolon, are
            // skipped below.
            string[] spt = backUpPath.Split(new char[] { ',', ';' });

            string tempPath = "";
            // IsCopyOnly is true only until the first non-empty folder has been handled; true
            // marks the folder that receives the real BACKUP, and false the folders that receive
            // copies.
            bool IsCopyOnly = true;
            // Success guards the copies: it is set only after the BACKUP statement returns, so
            // later folders copy nothing unless the first backup ran.
            bool Success = false;

            try
            {
                // Any exception from the query, the compression or the copy ends the whole loop
                // and is reported. Callers get no result from this method.
                foreach (string pth in spt)
                {
                    if (pth.Trim() != "")
                    {
                        // The timestamp is read again for each folder, so with D:\Bak;E:\Copy the
                        // copy in E:\Copy can carry a later second than the file in D:\Bak. The
                        // format pattern ends in a space, so names look like <Dbname> dd-MM-yy
                        // HH-mm-ss .BAK.
                        string FullPath = pth + @"\" + DB.Dbname + " " + DateTime.Now.ToString("dd-MM-yy HH-mm-ss ") + ".BAK";

                        if (IsCopyOnly == true)
                        {
                            tempPath = FullPath;
                            if (Convert.ToBoolean(IsInServer))
                            {
                                // The path is written into the statement text, so it names a
                                // location as seen by the SQL Server that runs the BACKUP.
                                DB.ExecuteQuery("BACKUP DATABASE " + QuoteSqlName(DB.Dbname) + " TO DISK='" + EscapeSqlLiteral(FullPath) + "'");
                                Success = true;
                            }
                            else
                            {
                                DB.ExecuteQuery("BACKUP DATABASE " + QuoteSqlName(DB.Dbname) + " TO DISK='" + EscapeSqlLiteral(FullPath) + "'");
                                Success = true;
                            }

                            // Compression runs only when the CompressBackupFiles setting is on; if
                            // CompressFile returns false, the .BAK stays and tempPath keeps
                            // pointing at it, so later folders receive the uncompressed file.
                            if (ZenbeVia.Settings.MainSettings.CompressBackupFiles & Success)
                            {
                                // The uncompressed .BAK is deleted only when compression reports
                                // success. After that, tempPath points at the ".cmp" file that
                                // CompressFile writes, so later folders receive the compressed copy.
                                if (CompressDecompress.CompressFile(FullPath))
                                {
                                    File.Delete(FullPath);
                                    tempPath = tempPath + ".cmp";
                                }
                            }
                        }
                        else
                        {
                            if (Success)
                            {
                                // The copy keeps the source's form: when tempPath ends in .cmp the
                                // destination is FullPath plus .cmp, otherwise plain FullPath.
                                // Overwrite is true, so an existing file with the same name is
                                // replaced.
                                File.Copy(tempPath, tempPath.EndsWith(".cmp") ? FullPath + ".cmp" : FullPath, true);
                            }
                        }

                        // Set after the first non-empty folder in either branch, so each later
                        // folder takes the copy branch.
                        IsCopyOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message carries only ex.Message; it does not say which folder or step
                // failed.
                ZenbeVia.General.ShowMessageBox("Backup failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Backs up to the single path strpath2 and reports whether it did. With IsInServer true
        /// the statement goes through DoServerBackup on its own connection and its return value is
        /// the result; otherwise DB.ExecuteQuery runs it and true is returned once it returns, so
        /// an exception there reaches the caller instead of becoming false.
        /// </summary>
        private bool ProcessBackup(bool IsInServer, string strpath2)
        {
            // Returns false before doing anything when IsForce_Close is set, the same check
            // DoDBBackups makes.
            if (ZenbeVia.General.IsForce_Close) return false;

            bool Success = false;
            // IsInServer is already a bool, so Convert.ToBoolean returns it unchanged.
            if (Convert.ToBoolean(IsInServer))
            {
                Success = DoServerBackup(@"BACKUP DATABASE " + QuoteSqlName(DB.Dbname) + " TO DISK='" + EscapeSqlLiteral(strpath2) + "'");
            }
            else
            {
                DB.ExecuteQuery("BACKUP DATABASE " + QuoteSqlName(DB.Dbname) + " TO DISK='" + EscapeSqlLiteral(strpath2) + "'");
                Success = true;
            }
            return Success;
        }

        /// <summary>
        /// Opens a separate SqlConnection to DB.Server rather than using DB's own connection, runs
        /// the given text once and reports true. Any exception, from Open or from the command, is
        /// caught and becomes false with no message.
        /// </summary>
        private bool DoServerBackup(string StrSQLQuery)
        {
            try
            {
                string txtConnect = "Server=" + DB.Server + "; Trusted_Connection=True;User ID=sa;Password=YOUR_PASSWORD;";
                var SqlCon = new System.Data.SqlClient.SqlConnection();
                SqlCon.ConnectionString = txtConnect;
                SqlCon.Open();


                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = SqlCon;
                cmd.CommandText = StrSQLQuery;
                // CommandTimeout is in seconds, so 6000 allows the backup up to 100 minutes before
                // the command times out, against the 30-second default.
                cmd.CommandTimeout = 6000;
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                SqlCon.Close();
                SqlCon.Dispose();
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// For a local database, starts the backup and the user-action cleanup on two new threads
        /// and returns at once, so the window stays responsive; the two threads run side by side
        /// and nothing here waits for them. For a cloud database, frmCloudBackup is shown modally
        /// instead.
        /// </summary>
        private void btnBackup_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.IS_CLOUD_DB == false)
            {
                Thread BackupTheProcess = new Thread(DoDBBackups);
                // Start(false) passes the boxed false into DoDBBackups' object parameter. New
                // threads are foreground threads by default, so the process keeps running until
                // they finish unless it is killed.
                BackupTheProcess.Start(false);

                Thread DeleteActionsThread = new Thread(DeleteUserActions);
                DeleteActionsThread.Start();

            }
            else
            {
                new General.frmCloudBackup().ShowDialog();
            }
        }
        #endregion

        #region <<<< New Bank Transaction Selector >>>>

        /// <summary>
        /// Opens frmVoucher as an MDI child on every click with no open-window check.
        /// </summary>
        private void MnuAdd_Click(System.Object sender, System.EventArgs e)
        {
            JalroNia.Accounts.Masters.frmVoucher frmvoucher = new JalroNia.Accounts.Masters.frmVoucher();
            frmvoucher.MdiParent = this;
            frmvoucher.Show();
        }
        #endregion

        private void openingBalanceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void journalEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(BankTypes.JournalEntry, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();
        }

        /// <summary>
        /// Opening balances are entered through the same FrmAccTransactionBank form, selected by
        /// BankTypes.OpeningBalances.
        /// </summary>
        private void mnuOpeningBalance_Click(object sender, System.EventArgs e)
        {

            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(BankTypes.OpeningBalances, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();

        }

        #region <<<< Financal Year >>>>
        private void MnuAddFinancialYear_Click(System.Object sender, System.EventArgs e)
        {
            JalroNia.Accounts.Masters.frmFinancialYear frm = new JalroNia.Accounts.Masters.frmFinancialYear();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        #endregion

        #region <<<< Branches and Departments >>>>
        private void MnuAddDepartment_Click(System.Object sender, System.EventArgs e)
        {
            JalroNia.Accounts.Masters.frmDepartments frm = new JalroNia.Accounts.Masters.frmDepartments();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Editing and deleting departments goes through showAccountMaster with
        /// AccountTypes.Departments rather than a dedicated form.
        /// </summary>
        private void MnuDepartmentsEditAndDelete_Click(System.Object sender, System.EventArgs e)
        {
            showAccountMaster(AccountTypes.Departments);
        }

        private void MnuCounterAdd_Click(System.Object sender, System.EventArgs e)
        {

            JalroNia.General.frmCounter frm = new JalroNia.General.frmCounter();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void MnuAddBranches_Click(System.Object sender, System.EventArgs e)
        {

            JalroNia.General.frmBranch frm = new JalroNia.General.frmBranch();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void MnuUserAdd_Click(System.Object sender, System.EventArgs e)
        {

            JalroNia.General.frmUsers frm = new JalroNia.General.frmUsers();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

        /// <summary>
        /// Each click opens a new frmLedgerReport, unlike btnLedger_Click_1 which first checks for
        /// an open one.
        /// </summary>
        private void ledgerReport_Click(System.Object sender, System.EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmLedgerReport ledgerform = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
            ledgerform.MdiParent = this;
            ledgerform.Show();
        }


        private void MnuHeadersAndFooters_Click(System.Object sender, System.EventArgs e)
        {

            JalroNia.General.frmHeaderFooter frm = new JalroNia.General.frmHeaderFooter();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void exportImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.ImportExcelGlobal frm = new JalroNia.General.ImportExcelGlobal();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// ShowDialog blocks input to this window until frmlock closes.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmlock lock1 = new JalroNia.General.frmlock();
            lock1.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void btnPayment_Click_1(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new FrmAccTransactionBank(BankTypes.BankPayment, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();
        }

        private void btnReciept_Click_1(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank objfrmAccTransactionBank = new FrmAccTransactionBank(BankTypes.BankReceipt, "", "", "", "", "");
            objfrmAccTransactionBank.MdiParent = this;
            objfrmAccTransactionBank.Show();
        }

        /// <summary>
        /// Four outcomes from two settings: with MaintainTaxes on and DBID_VALUE equal to
        /// ClientDBs.Part, frmSalesInvoices opens directly with TaxSales; with MaintainTaxes on and
        /// another database, ShowSalesInvoice gets TaxSales; with it off, Part opens
        /// frmSalesInvoices with Sales and other databases call ShowSalesInvoice with an empty
        /// string.
        /// </summary>
        private void btnSales_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.ClientDBs.Part)
                {
                    JalroNia.Inventory.Transactions.frmSalesInvoices frm = new Inventory.Transactions.frmSalesInvoices("", "", "", ZenbeVia.Inventory.VoucherTypes.TaxSales, "");
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                    ShowSalesInvoice(ZenbeVia.Inventory.VoucherTypes.TaxSales);
            }
            else
            {
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.ClientDBs.Part)
                {
                    JalroNia.Inventory.Transactions.frmSalesInvoices frm = new Inventory.Transactions.frmSalesInvoices("", "", "", ZenbeVia.Inventory.VoucherTypes.Sales, "");
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                    ShowSalesInvoice("");
            }
        }

        /// <summary>
        /// Purchases have no ClientDBs.Part case; MaintainTaxes alone picks TaxPurchase or an empty
        /// voucher type for ShowPurchaseInvoice.
        /// </summary>
        private void btnPurchase_Click_1(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                ShowPurchaseInvoice(ZenbeVia.Inventory.VoucherTypes.TaxPurchase);
            }
            else
            {
                ShowPurchaseInvoice("");
            }
        }

        #region <<<< AccPartCategories >>>>
        private void mnuAccPartyCategoryAdd_Click(object sender, System.EventArgs e)
        {
            JalroNia.Accounts.Masters.frmPartyCategory frm = new JalroNia.Accounts.Masters.frmPartyCategory();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        #endregion

        /// <summary>
        /// Uses the two-argument selector constructor, unlike the contra handlers above which also
        /// pass two empty strings; gated on the Rights.CashPayment show right.
        /// </summary>
        private void paymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(Rights.CashPayment)) new JalroNia.General.frmVoucherSelector(BankTypes.BankPayment, this);
        }

        private void recieptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(Rights.CashReceipt)) new JalroNia.General.frmVoucherSelector(BankTypes.BankReceipt, this);
        }

        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void fundTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void closingBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InvoiceDesigner comes from ZenbeVia and is shown without MdiParent, so it opens as its
        /// own top-level window.
        /// </summary>
        private void MnuInvoiceDesigner_Click(System.Object sender, System.EventArgs e)
        {
            ZenbeVia.InvoiceDesigner frm = new ZenbeVia.InvoiceDesigner();
            if (!this.ActivateIfOpened(frm.Name))
            {
                frm.Show();
            }
        }
    }
}
