using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Accounts.Transactions;
using ZenbeVia;
using Xunit;

namespace JalroNia.Tests
{
    // frmMainGlobal's voucher screen (FrmAccTransactionBank) as its toolbar Payment, Cash Receipts and Journal Entry open it:
    // ledgers chosen and amounts typed line by line, saved, and the vouchers' lines in the ledger report.
    public class AccountsVoucherBankTests
    {
        [Fact]
        public void APaymentAReceiptAndAJournalEnteredOnTheScreenReachTheLedgerReport()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 2201; ZenbeVia.General.USERID = 1; ZenbeVia.General.USERTYPECODE = "001"; ZenbeVia.General.objFrmMain = null;
                ZenbeVia.General.IS_APP_GLOBAL = true;
                DateTime day = new DateTime(2026, 4, 10), soft = ZenbeVia.General.SoftwareDate;
                ZenbeVia.General.SoftwareDate = day; ZenbeVia.General.FINANCIALPERIODFROM = new DateTime(2026, 1, 1); ZenbeVia.General.FINANCIALPERIODTO = new DateTime(2026, 12, 31);
                long rent = AccountsReportPaymentTests.Ledger("Acc VB Rent", 8), party = AccountsReportPaymentTests.Ledger("Acc VB Party", 12),
                    bank = AccountsReportPaymentTests.Ledger("Acc VB Bank", 11);
                string shown = "";
                FormTests.OnUiThread(() =>
                {
                    foreach (var (type, master, lines) in new[] { (BankTypes.BankPayment, 1L, new[] { (rent, ""), (rent, "300"), (party, "200") }),
                        (BankTypes.BankReceipt, 1L, new[] { (party, "450") }), (BankTypes.JournalEntry, bank, new[] { (rent, "50") }) })
                    {
                        var form = new FrmAccTransactionBank(type, "", "", "", "", "");
                        form.Show();
                        AccountsMasterTests.Get<ComboBox>(form, "cbMasterAccount").SelectedValue = master;
                        foreach (var (ledger, amount) in lines)
                        {
                            AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = ledger;
                            AccountsMasterTests.Get<TextBox>(form, "txtAmount").Text = amount;
                            shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnAdd_Click"));
                        }
                        Assert.True(AccountsMasterTests.Get<ToolStripButton>(form, "btnSave").Enabled);
                        shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                        form.Close();
                    }
                    using (var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView(false)
                    { LedgerID = rent, LedgerName = "Acc VB Rent", FromDate = day, ToDate = day, ShowOpeningBal = true, CostCentreID = -1, ProjectID = -1 })
                    {
                        view.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        Assert.Equal(new[] { "Cash|300|0", "Acc VB Bank|50|0" }, grid.Rows.Cast<DataGridViewRow>().Skip(1).Take(2)
                            .Select(r => r.Cells["Particulars"].Value + "|" + ZenbeVia.General.Val(r.Cells["DEBIT"].Value) + "|" + ZenbeVia.General.Val(r.Cells["CREDIT"].Value)));
                    }
                });
                var ledgers = new CydaVo.Masters.AccountLedgers();
                Assert.Equal(new[] { -250.0, -50 }, new[] { ledgers.GetLedgerBalance(party), ledgers.GetLedgerBalance(bank) });
                ZenbeVia.General.SoftwareDate = soft; ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.IS_APP_GLOBAL = false; ZenbeVia.General.USERTYPECODE = "";
                Assert.Equal("JalroNia|Enter Amount  ;", shown); // the first line typed without its amount
            }
        }
    }
}
