/*
 * Handles the main MDI window's menu and toolbar clicks by creating account, inventory, HR and
 * general forms and then showing them as MDI children, as top-level windows or modally. Many
 * handlers first ask ActivateIfOpened about the new form's Name and open the new instance only
 * when it returns false. The sales and purchase buttons pick an invoice prefix from the tax
 * setting and the database identifier. frmMain_Shown runs a startup sequence that starts
 * background threads, add-on and KSA e-invoice sync workers, and subscription and trial reminders,
 * while ProcessSignalRReceivedMessage dispatches pushed messages by their type.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Compression;
using ZenbeVia;
using JalroNia.Accounts.GridviewReports;
using System.Security.Principal;
using System.Data.Common;
using System.IO;
using JalroNia.General;
using JalroNia.Accounts.Masters;
using JalroNia.General.Classes;
using Microsoft.Win32;
using ServiceController = System.ServiceProcess.ServiceController;
using JalroNia.EInvoice.KSA;
using JalroNia.Inventory.Masters;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
     private void mnuOpeningBalance_Click(object sender, EventArgs e)
        {
            // The selector is created only when the current user has the show right for the
            // opening-balance voucher type; without it the click does nothing at all.
            if (ZenbeVia.UserRights.HasShowRight(FrameworkParams.VoucherTypeOpeningBalance))
            {
                // The opening-balance voucher type is passed twice, and this form is passed as the
                // owner; the handler keeps no reference to the selector.
                JalroNia.General.frmVoucherSelector f = new JalroNia.General.frmVoucherSelector(FrameworkParams.VoucherTypeOpeningBalance, this, FrameworkParams.VoucherTypeOpeningBalance, "");
            }
        }


        private void MnuAddFinancialYear_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmFinancialYear f = new JalroNia.Accounts.Masters.frmFinancialYear();
            // A fresh instance is built just to read its Name for the ActivateIfOpened lookup, so
            // the same form type always gives the same key; it is parented and shown only when the
            // lookup returns false.
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }

        }

        private void MnuAddDepartment_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmDepartments f = new JalroNia.Accounts.Masters.frmDepartments();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void MnuDepartmentsEditAndDelete_Click(object sender, EventArgs e)
        {
            // Editing and deleting departments goes through the shared account-master browser,
            // using the department master constant and its caption, with both trailing numeric
            // arguments set to zero.
            showAccountMaster(FrameworkParams.AccountMasterDepartment, FrameworkParams.AccountMasterDepartmentShowCaption, 0, 0);
        }

        private void MnuCounterAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCounter f = new JalroNia.General.frmCounter();

            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();

            }


        }

        private void MnuAddBranches_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBranch f = new JalroNia.General.frmBranch();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();

            }

        }

        private void MnuUserAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmUsers f = new JalroNia.General.frmUsers();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();

            }
        }


        private void ledgerReport_Click(object sender, EventArgs e)
        {
            // The ledger report is gated on the BtnLedgerReport right. Unlike most handlers here,
            // it does not call ActivateIfOpened, so every click opens another ledger report
            // window.
            if (ZenbeVia.UserRights.HasShowRight(FrameworkParams.BtnLedgerReport))
            {
  
                    JalroNia.Accounts.GridviewReports.frmLedgerReport f = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
                    f.MdiParent = this;
                    f.Show();

            }
        }

        private void MnuHeadersAndFooters_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmHeaderFooter f = new JalroNia.General.frmHeaderFooter();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }

        }

        private void exportImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The import form takes part in the same single-instance check as the master forms,
            // keyed on its Name.
            JalroNia.General.ImportExcel f = new JalroNia.General.ImportExcel();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // The lock form is modal, so the main window takes no input until the lock form is
            // closed.
            frmlock f = new frmlock();
            f.ShowDialog();
        }



        private void btnRefresh_Click(object sender, EventArgs e)
        {



        }

        private void btnPayment_Click_1(object sender, EventArgs e)
        {
            // The toolbar payment and receipt buttons reuse the menu handlers, which keeps both
            // entry points in step with each other.
            cashPaymentsToolStripMenuItem_Click(sender, e);
        }

        private void btnReciept_Click_1(object sender, EventArgs e)
        {
            mnuCashRcpt_Click(sender, e);
        } 

        private void btnSales_Click(object sender, EventArgs e)
        {


            // With taxes maintained, the invoice uses the "SI" prefix; otherwise it uses an empty
            // one. The INSSCHOOL database builds the invoice form directly instead of going
            // through ShowSalesInvoice.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                if (ZenbeVia.General.DBID_VALUE == "INSSCHOOL")
                {
                    // The form receives voucher code "S", two empty strings, the prefix, and the
                    // sales-invoice voucher type.
                    JalroNia.Inventory.Transactions.frmSalesInvoices f = new JalroNia.Inventory.Transactions.frmSalesInvoices("S", "", "", "SI",  FrameworkParams.VoucherTypeSalesInvoice);
                    f.MdiParent = this;
                    f.Show();
                }
                else
                  ShowSalesInvoice("SI");
            }
            else
            {
                    if (ZenbeVia.General.DBID_VALUE == "INSSCHOOL")
                    {
                        // The non-tax variant passes an empty prefix, where the tax variant above
                        // uses "SI". Both pass the sales-invoice code "SI" as the window title.
                        JalroNia.Inventory.Transactions.frmSalesInvoices f = new JalroNia.Inventory.Transactions.frmSalesInvoices("S", "", "", "", FrameworkParams.VoucherTypeSalesInvoice);
                        f.MdiParent = this;
                        f.Show();
                    }
                    else
                        ShowSalesInvoice("");
            }
        }

        private void btnPurchase_Click_1(object sender, EventArgs e)
        {
            // Purchases follow the same tax rule as sales: "PI" when taxes are maintained, an
            // empty prefix otherwise. There is no database-specific branch here.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                ShowPurchaseInvoice("PI");
            }
            else
            {
                ShowPurchaseInvoice("");
            }

        }

        private void mnuAccPartyCategoryAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmPartyCategory f = new JalroNia.Accounts.Masters.frmPartyCategory();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();

            }
        }


        private void paymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void recieptsToolStripMenuItem_Click(object sender, EventArgs e)
        {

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

        private void MnuInvoiceDesigner_Click(object sender, EventArgs e)
        {
            // The invoice designer gets no MdiParent, so when it opens it is a separate top-level
            // window rather than a child of this form.
            ZenbeVia.InvoiceDesigner f = new ZenbeVia.InvoiceDesigner();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.Show();
            }


        }

        private void btnCashBook_Click_1(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            JalroNia.Accounts.GridviewReports.frmCashBookAllBranch f = new JalroNia.Accounts.GridviewReports.frmCashBookAllBranch();

            f.FromDate = ZenbeVia.General.SoftwareDate.Date;
            f.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
            // The all-branch cash book runs up to today's calendar date and includes opening
            // balances. It is shown without MdiParent or a single-instance check, so each click
            // opens a new top-level window.
            f.AsOndate = DateTime.Today.Date;
            f.ShowOpeningBal = true;
            f.Show();
        }

        private void btnStock_Click(object sender, EventArgs e)
        {
            // The toolbar opens the stock dialogue modelessly, while the menu item at the end of
            // this class opens the same dialogue modally.
            JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue f = new JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue();
            f.Show();
        }
        private void TurnOffFormLevelDoubleBuffering()
        {
            enableFormLevelDoubleBuffering = false;
        }

        private void ProcessSignalRReceivedMessage(frmTest.MessageDto message)
        {
            // Dispatch uses exact, case-sensitive string matches on message.Type. Any type that is
            // not listed falls through to default and is ignored.
            switch (message.Type)
            {
                case "print":
             
                       // For "print", the message content is shown in a message box with
                       // DefaultDesktopOnly, so it appears on the desktop even if the main window
                       // is not focused.
                       ZenbeVia.General.ShowMessageBox(message.Content, "",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly,
                                false);


                    break;
                case "image":
                    // Convert.FromBase64String throws FormatException when the content is not
                    // valid base64, so a malformed "image" or "file" payload raises an exception
                    // here.
                    byte[] bytes = System.Convert.FromBase64String(message.Content);
                    using (var ms = new MemoryStream(bytes)) { 
                    }
                    break;
                case "file":
                    byte[] ufile = System.Convert.FromBase64String(message.Content);

                    break;
                case "data":
                    break;
                case "SubscriptionPayment":
                    // The comparison ignores case and surrounding spaces. For example, a stored
                    // "Paid " and an incoming "PAID" count as equal, so nothing is written. Both
                    // the stored message and the content are dereferenced, so each must be
                    // non-null.
                    if (ZenbeVia.Settings.MainSettings.GCCMessageForDisplay.ToUpper().Trim() != message.Content.ToUpper().Trim())
                    {
                        // Each single quote is doubled so that a quote inside the content does not
                        // end the SQL string literal. The row that gets updated is picked by the
                        // fixed PROVIDERACCOUNTNUMBER value.
                        ZenbeVia.DB.ExecuteQuery("UPDATE Sm_Settings SET GCCMessageForDisplay='" + message.Content.ToString().Replace("'", "''") + "' WHERE PROVIDERACCOUNTNUMBER='PSKL'");
                        // The help-line area is redrawn only after the stored message has actually
                        // changed.
                        DrawHelpLineNumbers();
                    }
                    break;
                default:
                    break;
            }
        }

        private async void ConnectToBriterelSignalR()
        {
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Thread.Start() with no argument passes null to a ParameterizedThreadStart, so
            // GetAMCDetailsFromServer receives null as its parameter. Both threads run alongside
            // the rest of this startup method, which does not wait for them.
            Thread amcCountTd = new Thread(new ParameterizedThreadStart(GetAMCDetailsFromServer));
            amcCountTd.Start();
            
            Thread t2 = new Thread(new ThreadStart(ZenbeVia.General.GetHelpLineNumbers));
            t2.Start();
            try
            {
                ConnectToBriterelSignalR();
            }
            catch (Exception ex)
            {
 
            }

            DrawHelpLineNumbers();


            var addOn = new JalroNia.General.Addons();

            // The centralized-card sync menu and its worker are enabled only when the add-on is
            // installed and this machine is the sync PC; both conditions must hold.
            if (addOn.IsAddonInstalled("SYNCCENTRALIZEDCARDS"))
            {
                if (ZenbeVia.General.IsSyncPC())
                {
                    mnuSyncCentralizedCards.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
            }


            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                // The KSA e-invoice block runs only when that setting is on. The API balance count
                // is requested before any registration check.
                new EInvoice.KSA.EInvoiceApi().GetApiBalanceCount();
                if (new EInvoice.EinvSysCodes().IsSystemCodeRegistered(ZenbeVia.General.SYSTEMCODE))
                {
                    // Sync starts only on the machine whose own system code is both registered and
                    // equal to the configured sync system code, so other registered machines skip
                    // it.
                    if (ZenbeVia.Settings.MainSettings.KSA_EInvoice_Sync_SystemCode == ZenbeVia.General.SYSTEMCODE)
                    {
                        // The private key is loaded only if it is still null, and the null check
                        // is repeated afterwards, so sync starts only once a key is available.
                        if (EGSCertifiacate.PrivateKey == null)
                        {
                            EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, true);
                        }
                        if (EGSCertifiacate.PrivateKey != null)
                        {
                            // The IsBusy check keeps RunWorkerAsync from being called while the
                            // worker is already running, which would throw
                            // InvalidOperationException.
                            if (!bgWorkedKsaEinvoiceSync.IsBusy)
                                bgWorkedKsaEinvoiceSync.RunWorkerAsync();
                        }
                    }
                }
            }
            
            int subsremainingdays = 100;
          
              
            subsremainingdays = ZenbeVia.General.GetSubscriptionRemainingDays();
            // Reminders start when fewer than 15 days are left, and they are shown only on
            // registered, non-demo installs.
            if (subsremainingdays < 15)
            {
                string plan = ZenbeVia.General.GetSubscriptionPlan();
                if (plan == "FREETRIAL")
                {
                    var d = DateTime.Today;
                    // Free-trial users see the reminder only on days of the month divisible by 14,
                    // that is the 14th and 28th. For example, starting on the 14th shows it, while
                    // starting on the 15th does not. Other plans see it at every start in the
                    // final 14 days.
                    if (d.Day % 14 == 0)
                        if (ZenbeVia.General.IsRegistredVersion && !ZenbeVia.General.IsDemoVersion)
                        {
                            var frm = new frmSubscriptionInfo();
                            frm.ShowDialog();
  
                        }
                }
                else
                {
                    if (ZenbeVia.General.IsRegistredVersion && !ZenbeVia.General.IsDemoVersion )
                    {
                        var frm = new frmSubscriptionInfo();
                        frm.ShowDialog();
                       
                    }
                }
            }
           
            // The cloud backup menu item is only ever made visible here; it is never hidden by
            // this method.
            if (ZenbeVia.General.IS_CLOUD_DB)
                mnuCloudDbBackup.Visible = true;

            if (!ZenbeVia.General.IsRegistredVersion)
            {
                var ts = new JalroNia.General.Classes.TrialSerial();
                // A non-empty trial serial means a partial trial is running. The warning appears
                // only when expiry falls strictly between today and five days ahead: if today is
                // day D, expiries on D+1 through D+4 trigger it, while D and D+5 do not.
                if (ts.Trial_Serial != "")
                {
                    if ((ts.ExpireOn > DateTime.Today.Date) && (ts.ExpireOn < DateTime.Today.Date.AddDays(5)))
                        ZenbeVia.General.ShowMessageBox("Partial Trial Expires On " + ts.ExpireOn.ToString("dd/MM/yyyy") + ". Please Register to get The Full Trial.", "",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly,
                                false);
                }

            }
        }

        private void InitializeThread()
        {
            ZenbeVia.General.IsSyncServerDatabase();
        }

        private void LoadFirstItem()
        {

        }

        private void addToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Tax categories are a single-instance MDI child, keyed by form name like the other
            // master forms.
            JalroNia.Inventory.Masters.TaxCategory f = new JalroNia.Inventory.Masters.TaxCategory();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();

            }
        }

        private void salesViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sales view, sales estimate, purchase estimate and quotation forms skip the
            // single-instance check, so each click opens a new MDI child.
            JalroNia.Inventory.Transactions.frmSalesView f = new JalroNia.Inventory.Transactions.frmSalesView();
            f.MdiParent = this;
            f.Show();
        }

        private void trailBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {


            JalroNia.Accounts.GridviewReports.frmTrailBalanceDlg f = new JalroNia.Accounts.GridviewReports.frmTrailBalanceDlg();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void salesEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sales estimates are opened with "SE", two empty strings, "SEST" and the
            // sales-estimate voucher type.
            JalroNia.Inventory.Transactions.frmSalesEstimates1 f = new JalroNia.Inventory.Transactions.frmSalesEstimates1("SE", "", "", "SEST", FrameworkParams.VoucherTypeSalesEstimate);
            f.MdiParent = this;
            f.Show();
        }

        private void employeeTimeManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmTimeManagement f = new JalroNia.HR.Transactions.frmTimeManagement();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }



        private void salesSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One summary dialog serves five menu items, constructed with false each time; only
            // VoucherType changes: SI, PI, SR, SO or PR.
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = "SR";
            f.MdiParent = this;
            f.Show();
        }

        private void orderSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = "SO";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = "PR";
            f.MdiParent = this;
            f.Show();
        }

        private void partyWiseSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The party-wise dialog is shared by the sales and purchase items, which differ only
            // in the voucher type code SI or PI.
            JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }

        private void partyWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog();
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmPurchaseEstimates f = new JalroNia.Inventory.Transactions.frmPurchaseEstimates("PE", "", "", "PEST", FrameworkParams.VoucherTypePurchaseEstimate);
            f.MdiParent = this;
            f.Show();
        }



        private void taxReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both tax report menu items open the same dialog, one with SI and one with PI as the
            // voucher type.
            JalroNia.Inventory.Reports.GridviewReports.frmTaxReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmTaxReportDialog();
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }

        private void taxReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmTaxReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmTaxReportDialog();
            f.VoucherType = "PI";
            f.MdiParent = this;
            f.Show();
        }

        private void salesReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // The sales receipt opens as a single-instance top-level window; the toolbar button
            // below does the same.
            JalroNia.Inventory.Transactions.frmSalesReceipt f = new JalroNia.Inventory.Transactions.frmSalesReceipt();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.Show();
            }

        }

        private void salesRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four register reports share one dialog and pass FrameworkParams voucher-type
            // constants rather than literal codes.
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = FrameworkParams.VoucherTypeSalesInvoice;
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = FrameworkParams.VoucherTypeSalesReturn;
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = FrameworkParams.VoucherTypePurchaseInvoice;
            f.MdiParent = this;
            f.Show();
        }

        private void puToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = FrameworkParams.VoucherTypePurchaseReturn;
            f.MdiParent = this;
            f.Show();
        }

        private void linkedServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmLinkedServer f = new JalroNia.General.frmLinkedServer();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void salesQuatationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesQuotation f = new JalroNia.Inventory.Transactions.frmSalesQuotation("SQ", "", "", "SQT", FrameworkParams.VoucherTypeSalesQuotation);
            f.MdiParent = this;
            f.Show();
        }

        private void btnSalesReceipt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesReceipt f = new JalroNia.Inventory.Transactions.frmSalesReceipt();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.Show();
            }
        }

        private void productListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiParent is set before the single-instance check. If ActivateIfOpened returns true,
            // the new instance is not shown.
            JalroNia.Inventory.Reports.GridviewReports.frmPriceListDialog f = new JalroNia.Inventory.Reports.GridviewReports.frmPriceListDialog();
            f.MdiParent = this;
            if (!ActivateIfOpened(f.Name, "")) f.Show();
        }

        private void accountPayableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The payable and receivable items open the same outstanding report, passing "S" for
            // payable and "P" for receivable.
            JalroNia.Accounts.GridviewReports.frmOutstandingReport f = new JalroNia.Accounts.GridviewReports.frmOutstandingReport("S");
            f.MdiParent = this;
            if (!ActivateIfOpened(f.Name, "")) f.Show();
        }

        private void accountReceivableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmOutstandingReport f = new JalroNia.Accounts.GridviewReports.frmOutstandingReport("P");
            f.MdiParent = this;
            if (!ActivateIfOpened(f.Name, "")) f.Show();
        }

        private void MnuVouchers_Click(object sender, EventArgs e)
        {
            // Vouchers are handled by the shared account-master browser with the vouchers
            // constants and zero for both numeric arguments.
            showAccountMaster(FrameworkParams.AccountMasterVouchers, FrameworkParams.AccountMasterVouchersShowCaption, 0, 0);
        }

        private void stockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar stock button, the menu opens the stock dialogue modally, and the
            // main window waits until the dialogue closes.
            JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue f = new JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue();
            f.ShowDialog();
        }
    }
}
