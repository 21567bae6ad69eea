using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Windows of the main menus that a new company met throwing as they opened, opened as their menus open them.
    public class WalkTests
    {
        // Runs the action on a UI thread; returns the exceptions that the window's events threw (Mono hands them to
        // Application.ThreadException).
        static List<Exception> OnUiThreadKeepingErrors(Action action)
        {
            var errors = new List<Exception>();
            FormTests.OnUiThread(() =>
            {
                ThreadExceptionEventHandler keep = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += keep;
                try { action(); FormTests.Pump(); }
                finally { Application.ThreadException -= keep; }
            });
            return errors;
        }

        // Customer visits (Inventory reports): the dialog opens with the period it is handed (the report's Options
        // hands back its own), and Show opens the report for that period.
        [Fact]
        public void TheCustomerVisitsDialogShowsTheReportForItsPeriod()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(61);
                string title = null;
                var errors = OnUiThreadKeepingErrors(() =>
                {
                    var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmNoOfCustomerVisits { FromDate = new DateTime(2026, 11, 13), ToDate = new DateTime(2026, 11, 28) };
                    dialog.Show();
                    FormTests.Pump();
                    StockTests.Call(dialog, "btnShow_Click", null, EventArgs.Empty);
                    var report = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmCustomerVisitsReport>().Last();
                    title = report.Text;
                    report.Close();
                    dialog.Close();
                });
                ZenbeVia.General.BRANCHID = 1;
                Assert.Empty(errors);
                Assert.Equal("Customer Visits From 13/11/2026 To 28/11/2026", title);
            }
        }

        // frmMainGlobal's VAT Purchase Return opens a new return before any supplier is chosen.
        [Fact]
        public void TheGlobalVatPurchaseReturnOpensANewReturn()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(61);
                var errors = OnUiThreadKeepingErrors(() =>
                {
                    var main = new JalroNia.frmMainGlobal("admin", true);
                    try
                    {
                        main.Show();
                        FormTests.Pump();
                        StockTests.Call(main, "mnuPurchaseReturnVAT_Click", null, EventArgs.Empty);
                        FormTests.Pump();
                        main.MdiChildren.OfType<JalroNia.Inventory.Transactions.frmPurchaseReturn>().Single().Close();
                    }
                    finally
                    {
                        main.Hide();
                        GC.SuppressFinalize(main);
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
                Assert.Empty(errors);
            }
        }
    }
}
