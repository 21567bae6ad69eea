/*
 * Connects the main window's menu and toolbar clicks to child windows, and runs database backups.
 * Master forms are built first so that their Name, together with a form code, can go to
 * ActivateIfOpened; only when that returns false does the form become an MDI child and show.
 * Voucher menus first test UserRights, and some also test the user type code, then either open a
 * transaction form directly or hand off to a selector form that gets this form as an argument. The
 * backup button starts worker threads: one clears user actions, and one runs DoDBBackups when the
 * database is not cloud-hosted; otherwise it opens a modal cloud-backup dialog. Backup SQL text is
 * assembled through SqlIdentifier and SqlLiteral.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using JalroNia.General;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using JalroNia.Accounts.GridviewReports;
using JalroNia.HR.Transactions;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Transactions;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Besides releasing designer components, disposal closes the shared database
            // connection and ends the whole application, so disposing this form is the shutdown
            // path. An exception on the way is shown in a message box and not rethrown.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                ZenbeVia.DB.CloseDBConection();
                // MessageLoop is true when a WinForms message loop runs on the current thread.
                // Then Application.Exit closes the windows and lets that loop end; without a loop
                // the process is killed outright.
                if (System.Windows.Forms.Application.MessageLoop)
                {
                    // WinForms app
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // Console app
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region Masters

        private void purchaseOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Access is granted by the named show right, or by a user type code of "E" or "A"
            // whatever the rights. The sales order, sales invoice, sales return and purchase
            // invoice menus use the same three-way test.
            if (UserRights.HasShowRight("Menu_Inv_Trans_PurOrder_Vouchers") || (ZenbeVia.General.USERTYPECODE == "E")
                || ZenbeVia.General.USERTYPECODE == "A")
            {
                // Voucher forms skip ActivateIfOpened, so each permitted click opens another
                // instance.
                var frm = new Inventory.Transactions.frmPurchaseOrders("PO", "", "", "New", "InPOrder");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens the HR generic master view for FormCode. A width or height of 0 falls back to 900
        /// by 450. The form is built before the check because ActivateIfOpened needs its Name; when
        /// that call returns true, the new instance is never shown.
        /// </summary>
        private void showHRMaster(string FormCode, System.String HTitle = "", int width = 0, int height = 0)
        {
            try
            {
                // For example, showHRMaster("X") gives 900 by 450, and width 1200 with height 0
                // gives 1200 by 450.
                int f_width = width == 0 ? 900 : width;
                int f_height = height == 0 ? 450 : height;

                JalroNia.HR.Masters.frmMasterViewAdvanced frm = new JalroNia.HR.Masters.frmMasterViewAdvanced(FormCode, HTitle, f_width, f_height);
                if (!ActivateIfOpened(frm.Name, FormCode))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception x) { }

        }
        /// <summary>
        /// Same pattern as showHRMaster, for the inventory master view, with a default size of 1000
        /// by 650. Both edit/delete menus below pass zero sizes, so they open at that default.
        /// </summary>
        private void ShowInventoryMaster(string FormCode, System.String HTitle = "", int width = 0, int height = 0)
        {
            try
            {
                int f_width = width == 0 ? 1000 : width;
                int f_height = height == 0 ? 650 : height;

                var frm = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(FormCode, HTitle, f_width, f_height);
                if (!ActivateIfOpened(frm.Name, FormCode))
                {
                    frm.MdiParent = this;
                    frm.Show();
                }

            }
            catch (Exception x) { }

        }


        private void AddBenefitAndDeductionstoolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new HR.Masters.frmBenefitsAndDeductions();
            // Master add forms pass an empty form code, so the open-window check rests on the form
            // name alone.
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }

        }
        private void addEmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new HR.Masters.frmEmployee();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }

        }

        private void addEmployeeDesignationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new HR.Masters.frmEmpDesignation();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }

        }


        private void addLeaveTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new HR.Masters.frmLeaveType();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }

        }
        private void purchaseInvoiceToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Inv_Trans_PurInvoice_Vouchers") || (ZenbeVia.General.USERTYPECODE == "E")
                || ZenbeVia.General.USERTYPECODE == "A")
                ShowPurchaseInvoice("");
        }
        /// <summary>
        /// Only a FormType of "PIR" opens the purchase-return form directly. Any other value,
        /// including the "" the menu passes, goes to frmPrefixSelector with the same "PRN" and "PR"
        /// codes.
        /// </summary>
        private void ShowPurchaseReturnInvoice(string FormType)
        {
            if (FormType == "PIR")
            {
                var frm = new Inventory.Transactions.frmPurchaseReturn("PRN", "", FormType, "New", "PR");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // The selector is created without keeping a reference, so this class does nothing
                // after the call; what follows is up to that form, which receives this form as an
                // argument.
                new General.frmPrefixSelector("PRN", this, FormType, "PR");
            }
        }


        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPurchaseReturnInvoice("");
        }

        private void salesOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Inv_Trans_SOrder_Vouchers") || (ZenbeVia.General.USERTYPECODE == "E")
                || ZenbeVia.General.USERTYPECODE == "A")
            {
                var frm = new Inventory.Transactions.frmSalesOrder("SOR", "", "", "New", "InSOrder");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void salesInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Inv_Trans_SaleInvoice_Vouchers") || (ZenbeVia.General.USERTYPECODE == "E")
                || ZenbeVia.General.USERTYPECODE == "A")
                ShowSalesInvoice("");
        }
        private void ShowSalesInvoice(string FormType)
        {
            var frm = new Inventory.Transactions.frmSalesInvoices("SAL", "", FormType, "New", "SI");
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowPurchaseInvoice(string FormType)
        {
            var frm = new Inventory.Transactions.frmPurchaseInvoice("InPurchase", "", FormType, "New", "PI");
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowSalesTaxInvoice(string FormType = "VAT")
        {
            var frm = new Inventory.Transactions.frmSalesTaxInvoice("InSales", "", FormType, "New", "SI");
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowSalesReturnTaxInvoice(string FormType = "")
        {
            var frm = new Inventory.Transactions.frmSalesReturns("SLR", "", FormType, "New", "SR");
            frm.MdiParent = this;
            frm.Show();
        }
        private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Inv_Trans_SaleReturn_Vouchers") || (ZenbeVia.General.USERTYPECODE == "E")
                || ZenbeVia.General.USERTYPECODE == "A")
                ShowSalesReturnTaxInvoice("");
        }

        private void ShowServiceReturn()
        {
            var frm = new Inventory.Transactions.frmServiceReturn("InServiceRet", "", "", "New", "SRN");
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// No ActivateIfOpened check here, so repeated clicks open separate instances of this form.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new HR.Transactions.frmEmpBenefitsDeducts();
            frm.MdiParent = this;
            frm.Show();
        }
        private void editDeleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The title comes from Common.HM applied to a fixed key. Zero sizes take the 900 by
            // 450 HR default.
            this.showHRMaster("BenefitsAndDeductions", Common.HM("89fdb5ccaf785e7939a834d18244f14a"), 0, 0);
        }
        
        private void mnuInvProductGroupsAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmProductGroup frm = new Inventory.Masters.frmProductGroup();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuInvProductCategoryAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmProductCategory frm = new Inventory.Masters.frmProductCategory();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void mnuInvBrandsAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmBrands frm = new Inventory.Masters.frmBrands();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void mnuInvUnitAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmUnitofMeasure frm = new Inventory.Masters.frmUnitofMeasure();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuInvShelfsAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmShelf frm = new Inventory.Masters.frmShelf();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void mnuInvVehicleAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmVehicle frm = new Inventory.Masters.frmVehicle();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void mnuInvWarehouseAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmWarehouse frm = new Inventory.Masters.frmWarehouse();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void EditDeleteShelfs_Click(object sender, EventArgs e)
        {
            this.ShowInventoryMaster("InShelf", Common.HM("8bc1c37359c2fa4b5bc47dde474653e2"), 0, 0);
        }

        /// <summary>
        /// Accounts vouchers check only "Menu_Acc_Trans_Vouchers" and have no user-type bypass. The
        /// voucher key, its short code and "New" go to frmVoucherSelector, which is not kept in a
        /// variable.
        /// </summary>
        private void mnuCashRcpt_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Acc_Trans_Vouchers"))
            {
                new General.frmVoucherSelector("Accounts-CashReceipt", this, "CR", "New");
            }

        }

        private void btnProducts_Click_1(object sender, EventArgs e)
        {
            Inventory.Masters.frmItems frm = new Inventory.Masters.frmItems();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.Show();
            }

        }
        private void btnLedger_Click_1(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmLedgerReport frm = new Accounts.GridviewReports.frmLedgerReport();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void EditDeleteProducts_Click(object sender, EventArgs e)
        {
            this.ShowInventoryMaster("InItems", Common.HM("0a8476e11be8c175fd4d0c8cd54e45bc"), 0, 0);
        }
        private void bankPaymentContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Acc_Trans_Vouchers"))
                new General.frmVoucherSelector("Accounts-BankPayment", this, "BP", "New");

        }
        private void bankRecieptContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Acc_Trans_Vouchers"))
                new General.frmVoucherSelector("Accounts-BankReceipt", this, "BR", "New");
        }

        private void debitNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Acc_Trans_Vouchers"))
                new General.frmVoucherSelector("Accounts-DebitNote", this, "DN", "New");
        }

        private void creditNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Acc_Trans_Vouchers"))
                new General.frmVoucherSelector("Accounts-CreditNote", this, "CN", "New");
        }

        private void MnuUserRights_Click(object sender, EventArgs e)
        {
            var frm = new General.frmUserRights();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void MnuApplicationSettings_Click(object sender, EventArgs e)
        {
            var frm = new General.frmAppSettings(true);
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Takes no parameters so it fits the ThreadStart that btnBackup_Click uses to run the
        /// cleanup off the UI thread.
        /// </summary>
        private void DeleteUserActions()
        {
            ZenbeVia.General.DeleteUserActions_Automatic();
        }

        #region "DATABSE BACKUPS"
        /// <summary>
        /// Wraps the value in square brackets and doubles every "]", so the result is a single
        /// delimited T-SQL identifier. For example, "My]Db" becomes "[My]]Db]", and null becomes
        /// "[]".
        /// </summary>
        private static string SqlIdentifier(string Value)
        {
            return "[" + (Value ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside N'...'. It adds no surrounding quotes; the callers
        /// supply those. For example, "D:\Bak's" becomes "D:\Bak''s".
        /// </summary>
        private static string SqlLiteral(string Value)
        {
            return (Value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Writes one backup to the first non-blank folder in backUpPath, split on ',' or ';', and
        /// copies that file to every later non-blank folder. Every file name carries a millisecond
        /// timestamp, so runs do not collide. For example, "D:\Bak;E:\Bak" produces
        /// D:\Bak\&lt;db&gt;_20240101_093015_123.bak and a copy in E:\Bak with its own timestamp.
        /// A failed backup is reported with its message.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            // When IsForce_Close is set, this returns before reading settings or touching the
            // database.
            if (ZenbeVia.General.IsForce_Close) return;
            string str_BackupPath = ZenbeVia.Settings.MainSettings.backUpPath;
            // Doubled or trailing separators produce empty entries, which the Trim test below
            // skips.
            string[] arr_backup = str_BackupPath.Split(',', ';');
            string f_str_path = "";
            // f_str_path_created stays true until the first non-blank entry is handled. f_str_path
            // holds the path of the file actually produced, and every later entry copies from it.
            bool f_str_path_created = true;

            // Set once a BACKUP statement returns without throwing. Compression and the later
            // copies only run when it is true.
            bool f_is_server_backup = false;
            try
            {
                foreach (string strpath2 in arr_backup)
                {
                    if (strpath2.Trim() != "")
                    {
                        string strpath3 = strpath2 + @"\" + ZenbeVia.DB.Dbname + @"_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".bak";
                        if (f_str_path_created)
                        {
                            f_str_path = strpath3;
                            // IsInServer arrives as object because ParameterizedThreadStart passes
                            // object, and Convert.ToBoolean unboxes it. btnBackup_Click passes
                            // false, so the NOINIT branch runs from there. In T-SQL, INIT
                            // overwrites existing backup sets in the target file and NOINIT
                            // appends to it.
                            if (Convert.ToBoolean(IsInServer))
                            {
                                // BACKUP writes the file on the SQL Server machine, while the
                                // compress, delete and copy steps below open the same path from
                                // this process. The folder must therefore resolve to the same
                                // place on both. STATS = 10 asks the server for progress messages
                                // at every ten percent.
                                ZenbeVia.DB.ExecuteQuery("BACKUP DATABASE " + SqlIdentifier(ZenbeVia.DB.Dbname) + @" TO DISK = N'" + SqlLiteral(strpath3) + @"' WITH INIT , NOUNLOAD , NAME = N'" + SqlLiteral(strpath3) + @"',  STATS = 10");
                                f_is_server_backup = true;
                            }
                            else
                            {
                                ZenbeVia.DB.ExecuteQuery("BACKUP DATABASE " + SqlIdentifier(ZenbeVia.DB.Dbname) + @" TO DISK = N'" + SqlLiteral(strpath3) + @"' WITH NOINIT , NOUNLOAD , NAME = N'" + SqlLiteral(strpath3) + @"',  STATS = 10");
                                f_is_server_backup = true;
                            }

                            // The single & evaluates both bool operands and gives the same result
                            // as &&.
                            if (ZenbeVia.Settings.MainSettings.CompressBackupFiles & f_is_server_backup)
                            {
                                // The .bak file is deleted only after the archive reports success.
                                // f_str_path then points to the ".cmp" that CompressFile writes, so
                                // later copies take the compressed file.
                                if (CompressDecompress.CompressFile(strpath3) == true)
                                {
                                    System.IO.File.Delete(strpath3);
                                    f_str_path = f_str_path + ".cmp";
                                }
                            }
                        }
                        else
                        {

                            // A copy of the ".cmp" keeps that suffix, and File.Copy overwrites an
                            // existing target.
                            if (f_is_server_backup) System.IO.File.Copy(f_str_path, f_str_path.EndsWith(".cmp") ? strpath3 + ".cmp" : strpath3, true);
                        }
                        // Cleared after the first non-blank element, so a blank or leading
                        // separator in the setting is skipped.
                        f_str_path_created = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in backup, compression, delete or copy leaves the loop, so later
                // folders get no copy. Only ex.Message is shown, not the stack trace.
                ZenbeVia.General.ShowMessageBox("Backup failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }



        /// <summary>
        /// When IsInServer is true, the result is whatever DoServerBackup returns. Otherwise the
        /// statement runs through the shared ExecuteQuery, and the method returns true unless that
        /// call throws, in which case the exception reaches the caller.
        /// </summary>
        private bool ProcessBackup(bool IsInServer, string strpath2)
        {
            if (ZenbeVia.General.IsForce_Close) return false;
            bool f_result = false;
            if (Convert.ToBoolean(IsInServer))
            {
                f_result = DoServerBackup("BACKUP DATABASE " + SqlIdentifier(ZenbeVia.DB.Dbname) + @" TO DISK = N'" + SqlLiteral(strpath2) + @"' WITH INIT , NOUNLOAD , NAME = N'" + SqlLiteral(strpath2) + @"',  STATS = 10");
            }
            else
            {
                ZenbeVia.DB.ExecuteQuery("BACKUP DATABASE " + SqlIdentifier(ZenbeVia.DB.Dbname) + @" TO DISK = N'" + SqlLiteral(strpath2) + @"' WITH NOINIT , NOUNLOAD , NAME = N'" + SqlLiteral(strpath2) + @"',  STATS = 10");
                f_result = true;
            }

            return f_result;
        }

        /// <summary>
        /// Opens its own connection to the master database on ZenbeVia.DB.Server with Windows
        /// integrated security, so the statement runs under the current Windows account. It returns
        /// true after ExecuteNonQuery completes and false on any exception.
        /// </summary>
        private bool DoServerBackup(string StrSQLQuery)
        {
            try
            {
                string strConn = @"Data Source=" + ZenbeVia.DB.Server + @";Database=master;Integrated Security=SSPI";
                SqlConnection db1 = new SqlConnection();
                db1.ConnectionString = strConn;
                db1.Open();
                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = db1;
                SqlCmd.CommandText = StrSQLQuery;
                // CommandTimeout is in seconds, so a backup may run up to 6000 s, which is 100
                // minutes, before the command times out.
                SqlCmd.CommandTimeout = 6000;
                SqlCmd.CommandType = System.Data.CommandType.Text;
                SqlCmd.ExecuteNonQuery();
                db1.Close();
                db1.Dispose();

                return true;
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        #endregion

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The cleanup thread starts on every click, cloud or not, and runs at the same time as
            // the backup thread and the UI.
            Thread thDelteUserActions = new Thread(DeleteUserActions);
            thDelteUserActions.Start();
            if(!ZenbeVia.General.IS_CLOUD_DB)
            {
                Thread thBackup = new Thread(DoDBBackups);
                // Start(false) boxes false into DoDBBackups' object parameter. The backup runs off
                // the UI thread, so the window stays responsive while BACKUP executes.
                thBackup.Start(false);
            }
            else
            {
                // For a cloud database no local backup runs. The dialog is modal and blocks this
                // window until it closes.
                new frmCloudBackup().ShowDialog();
            }
            
        }

        /// <summary>
        /// Opens a new voucher master form on every click, without the open-window check.
        /// </summary>
        private void MnuAdd_Click(object sender, EventArgs e)
        {
            var frm = new Accounts.Masters.frmVoucher();
            frm.MdiParent = this;
            frm.Show();
        }

        private void openingBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Unlike the other voucher selectors here, the journal entry passes "" instead of "New" as
        /// its last argument.
        /// </summary>
        private void journalEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("Menu_Acc_Trans_Vouchers"))
                new General.frmVoucherSelector("Accounts-JournalEntry", this, "JE", "");
        }
    }
        #endregion
}
