/*
 * Drives FrmAccTransactionBank as a user would. Each test keeps the static settings it will
 * change, signs in, and sets the software date inside a financial period. It then creates its own
 * ledgers and, on the UI thread, picks a master account, adds lines by setting cbLedger and
 * txtAmount and clicking Add, and saves. Messages raised by the wrapped clicks are gathered in
 * shown, so each expected string lists all the messages those clicks gave. Results are read back
 * through the ledger report grid and GetLedgerBalance, where a debit balance is positive and a
 * credit negative; the kept statics are then put back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Accounts.Transactions;
using ZenbeVia;
using Xunit;

namespace JalroNia.Tests
{
    // frmMainGlobal's voucher screen (FrmAccTransactionBank) as its toolbar Payment, Cash Receipts and Journal Entry open it:
    // ledgers chosen and amounts typed line by line, saved (the journal's lines kept and saved again as a new voucher), and
    // the vouchers' lines in the ledger report.
    public class AccountsVoucherBankTests
    {
        [Fact]
        public void APaymentAReceiptAndAJournalEnteredOnTheScreenReachTheLedgerReport()
        {
            // The Gate lock stops tests that share the database and the static General and
            // Settings values from running at once, since each one changes those statics and
            // restores them.
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                // Kept so they can be restored at the end; they are static and outlive this test.
                string userType = ZenbeVia.General.USERTYPECODE; bool global = ZenbeVia.General.IS_APP_GLOBAL; DateTime from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO;
                InventoryMasterProductTests.SignIn(2201); ZenbeVia.General.objFrmMain = null;
                ZenbeVia.General.IS_APP_GLOBAL = true;
                DateTime day = new DateTime(2026, 4, 10), soft = ZenbeVia.General.SoftwareDate;
                // The period spans the whole year so the voucher day set as SoftwareDate lies
                // inside it.
                ZenbeVia.General.SoftwareDate = day; ZenbeVia.General.FINANCIALPERIODFROM = new DateTime(2026, 1, 1); ZenbeVia.General.FINANCIALPERIODTO = new DateTime(2026, 12, 31);
                long rent = AccountsReportPaymentTests.Ledger("Acc VB Rent", 8), party = AccountsReportPaymentTests.Ledger("Acc VB Party", 12),
                    bank = AccountsReportPaymentTests.Ledger("Acc VB Bank", 11);
                string shown = "", added = "";
                FormTests.OnUiThread(() =>
                {
                    // Payment and receipt use master ledger 1, Cash; the journal uses the bank as
                    // master. The payment's first line has no amount and is expected to be
                    // refused, so it never reaches the grid.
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
                            // Each Add's message, if any, is appended; only the amountless line
                            // gives one, Enter Amount.
                            shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnAdd_Click"));
                        }
                        // Checked before saving, so a disabled Save fails here rather than later
                        // as a wrong balance.
                        Assert.True(AccountsMasterTests.Get<ToolStripButton>(form, "btnSave").Enabled);
                        // Reads the grid up to the first row with an empty LedgerID, so any blank
                        // row at the end is left out, and records the ledger name and amount of
                        // each line added.
                        added += string.Join(",", AccountsMasterTests.Get<DataGridView>(form, "dgvAccounts").Rows.Cast<DataGridViewRow>()
                            .TakeWhile(r => "" + r.Cells["LedgerID"].Value != "").Select(r => r.Cells["Ledger"].Value + " " + r.Cells["Amount"].Value)) + ";";
                        bool again = type == BankTypes.JournalEntry; // its lines kept after the save and saved as a new voucher
                        // With Clear Details After Save unchecked for the journal, its lines stay
                        // on screen after the save, so Create New Voucher and Save post the same
                        // rent 50 against the bank a second time; the other two clear as usual.
                        AccountsMasterTests.Get<ToolStripMenuItem>(form, "mnuClearDetailsAfterSave").Checked = !again;
                        shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                        if (again)
                            shown += AccountsMasterTests.Answering(() => { AccountsMasterTests.Click(form, "btnCreateNewVoucher_Click"); AccountsMasterTests.Click(form, "btnSave_Click"); });
                        form.Close();
                    }
                    // The rent ledger's report for the test day alone.
                    using (var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView(false)
                    { LedgerID = rent, LedgerName = "Acc VB Rent", FromDate = day, ToDate = day, ShowOpeningBal = true, CostCentreID = -1, ProjectID = -1 })
                    {
                        view.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        // Skip(1) passes over the opening balance row. Rent gets 300 from the cash
                        // payment and 50 from each of the two journal saves, all debits.
                        Assert.Equal(new[] { "Cash|300|0", "Acc VB Bank|50|0", "Acc VB Bank|50|0" }, grid.Rows.Cast<DataGridViewRow>().Skip(1).Take(3)
                            .Select(r => r.Cells["Particulars"].Value + "|" + ZenbeVia.General.Val(r.Cells["DEBIT"].Value) + "|" + ZenbeVia.General.Val(r.Cells["CREDIT"].Value)));
                    }
                });
                var ledgers = new CydaVo.Masters.AccountLedgers();
                // Party: 200 debited by the payment, 450 credited by the receipt, 200 - 450 =
                // -250. Bank: credited 50 by each journal save, -100.
                Assert.Equal(new[] { -250.0, -100 }, new[] { ledgers.GetLedgerBalance(party), ledgers.GetLedgerBalance(bank) });
                // Put back before the last two checks, so a failing message or grid check still
                // leaves the statics as they were found.
                ZenbeVia.General.SoftwareDate = soft; ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.IS_APP_GLOBAL = global;
                ZenbeVia.General.USERTYPECODE = userType; ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to;
                // The single message comes from the amountless first payment line; any message
                // from a save would also show here.
                Assert.Equal("JalroNia|Enter Amount  ;", shown);
                Assert.Equal("Acc VB Rent 300,Acc VB Party 200;Acc VB Party 450;Acc VB Rent 50;", added); // the first line typed without its amount
            }
        }

        // The Cash Payments menu (PMT) and the contra menus (CP, CR) of frmMainGlobal, with the arguments the menus pass: a
        // cash payment, cash into the bank (its first save refused: the master account is also a line) and cash out of it.
        [Fact]
        public void ACashPaymentAndContrasFromTheirMenusReachTheLedgerReport()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                string userType = ZenbeVia.General.USERTYPECODE; bool global = ZenbeVia.General.IS_APP_GLOBAL; DateTime from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO;
                DateTime soft = ZenbeVia.General.SoftwareDate, day = new DateTime(2026, 4, 11);
                InventoryMasterProductTests.SignIn(2201); ZenbeVia.General.objFrmMain = null; ZenbeVia.General.IS_APP_GLOBAL = true;
                ZenbeVia.General.SoftwareDate = day; ZenbeVia.General.FINANCIALPERIODFROM = new DateTime(2026, 1, 1); ZenbeVia.General.FINANCIALPERIODTO = new DateTime(2026, 12, 31);
                long rent = AccountsReportPaymentTests.Ledger("Acc VB5 Rent", 8), bank = AccountsReportPaymentTests.Ledger("Acc VB5 Bank", 11);
                string shown = "";
                FormTests.OnUiThread(() =>
                {
                    // Each row holds the arguments a menu passes (voucher type first, then three
                    // values used as they stand), the line's ledger and its amount. PMT pays rent
                    // 120 from cash, CP puts 500 into the bank against cash, and CR takes 200 out
                    // of the bank to cash.
                    foreach (var (args, ledger, amount) in new[] { (new[] { "PMT", "BNK", "0212b7c6-3022-439f-ab75-df4f7f3a63ba", "AKCMPY1" }, rent, "120"),
                        (new[] { "CP", "40", "122", "109" }, bank, "500"), (new[] { "CR", "41", "125", "110" }, bank, "200") })
                    {
                        // args[0] goes in as the type and args[1] to args[3] in the last three
                        // places; the two in between are left empty.
                        var form = new FrmAccTransactionBank(args[0], "", "", args[1], args[2], args[3]);
                        form.Show();
                        var master = AccountsMasterTests.Get<ComboBox>(form, "cbMasterAccount");
                        // For CP the master starts as the bank, the same ledger as the line, so
                        // its first save is refused; the other two start on Cash.
                        master.SelectedValue = args[0] == "CP" ? bank : 1L;
                        AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = ledger;
                        AccountsMasterTests.Get<TextBox>(form, "txtAmount").Text = amount;
                        shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnAdd_Click"));
                        if (args[0] == "CP")
                            shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                        // Each voucher is finally saved against Cash; for PMT and CR this sets the
                        // value the combo already has.
                        master.SelectedValue = 1L; // Cash
                        shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                        form.Close();
                    }
                    using (var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView(false)
                    { LedgerID = bank, LedgerName = "Acc VB5 Bank", FromDate = day, ToDate = day, ShowOpeningBal = true, CostCentreID = -1, ProjectID = -1 })
                    {
                        view.Show();
                        // On the bank's report after the opening row: CP's 500 as a debit and CR's
                        // 200 as a credit, both against Cash.
                        Assert.Equal(new[] { "Cash|500|0", "Cash|0|200" }, AccountsMasterTests.Get<DataGridView>(view, "dgvReport").Rows.Cast<DataGridViewRow>().Skip(1).Take(2)
                            .Select(r => r.Cells["Particulars"].Value + "|" + ZenbeVia.General.Val(r.Cells["DEBIT"].Value) + "|" + ZenbeVia.General.Val(r.Cells["CREDIT"].Value)));
                    }
                });
                var ledgers = new CydaVo.Masters.AccountLedgers();
                // Rent 120 from PMT; bank 500 - 200 = 300.
                Assert.Equal(new[] { 120.0, 300 }, new[] { ledgers.GetLedgerBalance(rent), ledgers.GetLedgerBalance(bank) });
                ZenbeVia.General.SoftwareDate = soft; ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.IS_APP_GLOBAL = global;
                ZenbeVia.General.USERTYPECODE = userType; ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to;
                // Only the refused CP save gave a message; every Add and the three saves after it
                // were silent.
                Assert.Equal("Ledger|Sorry This 1  ;", shown);
            }
        }

        // The Bank Payments and Bank Receipts menus of frmMainGlobal (frmVoucherSelector with BankPayment, BankReceipt):
        // the screen opens as TransactionInvoker opens it (PaymentBank, ReceiptBank) against the bank chosen as master
        // account, a line first added without its amount, and the saved lines move the ledgers (the selector knew neither
        // type, so nothing opened, and the save paired neither, so nothing was saved).
        [Fact]
        public void BankPaymentsAndReceiptsFromTheirMenusMoveTheLedgers()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                string userType = ZenbeVia.General.USERTYPECODE; bool global = ZenbeVia.General.IS_APP_GLOBAL; DateTime from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO;
                DateTime soft = ZenbeVia.General.SoftwareDate, day = new DateTime(2026, 4, 12);
                InventoryMasterProductTests.SignIn(2209); ZenbeVia.General.objFrmMain = null; ZenbeVia.General.IS_APP_GLOBAL = true;
                ZenbeVia.General.SoftwareDate = day; ZenbeVia.General.FINANCIALPERIODFROM = new DateTime(2026, 1, 1); ZenbeVia.General.FINANCIALPERIODTO = new DateTime(2026, 12, 31);
                long rent = AccountsReportPaymentTests.Ledger("Acc VB9 Rent", 8), party = AccountsReportPaymentTests.Ledger("Acc VB9 Party", 12),
                    bank = AccountsReportPaymentTests.Ledger("Acc VB9 Bank", 11);
                string shown = "";
                // Kept so both the restore right after the bill-wise Add and the finally block can
                // put it back.
                bool mandatory = ZenbeVia.Settings.AccountsSettings.BillwiseMandatory;
                // The finally block restores the statics even if an assertion or the UI work
                // throws.
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        foreach (var (type, lines) in new[] { (BankTypes.BankPayment, new[] { (rent, ""), (rent, "300"), (party, "200") }), (BankTypes.BankReceipt, new[] { (party, "450") }) })
                        {
                            // The selector opens the screen itself and hands back no reference, so
                            // the screen is found among the open forms; Single needs the previous
                            // voucher's screen to be closed, which happens at the end of each
                            // pass.
                            new JalroNia.General.frmVoucherSelector(type, null, "", "");
                            var form = Application.OpenForms.OfType<FrmAccTransactionBank>().Single();
                            // The bank is the master for both types: the payment's lines are paid
                            // out of it and the receipt's line is taken into it.
                            AccountsMasterTests.Get<ComboBox>(form, "cbMasterAccount").SelectedValue = bank;
                            // With bill-wise made mandatory (that setting's own branch), Add pressed before a ledger is picked asks
                            // for the ledger (the bill-wise check read the empty ledger's value and threw).
                            if (type == BankTypes.BankPayment)
                            {
                                ZenbeVia.Settings.AccountsSettings.BillwiseMandatory = true;
                                shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnAdd_Click"));
                                // Back to the value found, so the lines below are added under the
                                // usual setting.
                                ZenbeVia.Settings.AccountsSettings.BillwiseMandatory = mandatory;
                            }
                            foreach (var (ledger, amount) in lines)
                            {
                                AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = ledger;
                                AccountsMasterTests.Get<TextBox>(form, "txtAmount").Text = amount;
                                shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnAdd_Click"));
                            }
                            shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                            form.Close();
                        }
                    });
                    var ledgers = new CydaVo.Masters.AccountLedgers();
                    // Rent is debited 300. Party is debited 200 and then credited 450, giving
                    // -250. Bank is credited 500 and then debited 450, giving -50. The amountless
                    // line adds nothing.
                    Assert.Equal(new[] { 300.0, -250, -50 }, new[] { ledgers.GetLedgerBalance(rent), ledgers.GetLedgerBalance(party), ledgers.GetLedgerBalance(bank) });
                    // Select Ledger comes from the bill-wise Add and Enter Amount from the
                    // amountless line; the saves give no message.
                    Assert.Equal("JalroNia|Select Ledger  ;JalroNia|Enter Amount  ;", shown);
                }
                finally
                {
                    ZenbeVia.Settings.AccountsSettings.BillwiseMandatory = mandatory;
                    ZenbeVia.General.SoftwareDate = soft; ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.IS_APP_GLOBAL = global;
                    ZenbeVia.General.USERTYPECODE = userType; ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to;
                }
            }
        }
    }
}
