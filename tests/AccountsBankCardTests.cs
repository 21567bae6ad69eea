using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Bank cards through frmBankCards, each with the bank ledger its payments post to: two saved, an empty name and a
    // name already taken refused, listed as the master view and the sale screens read them.
    public class AccountsBankCardTests
    {
        [Fact]
        public void BankCardsAreSavedWithTheirLedgersAndListed()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 7;
                long bank = new CydaVo.Masters.AccountLedgers { LedgerName = "Acc Card Bank", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmBankCards())
                    {
                        form.Show();
                        foreach (var name in new[] { "Acc Visa", "", "Acc Master", "Acc Visa" })
                        {
                            AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = bank;
                            AccountsMasterTests.Get<TextBox>(form, "txtCards").Text = name;
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                Assert.Equal(new[] { "Added", "check", "Added", "Error" }, shown.Select(s => new[] { "Added", "check", "Error" }.FirstOrDefault(s.Contains) ?? s));

                DataTable cards = new CydaVo.Masters.BankCards().LoadBankCards().Tables[0];
                Assert.Equal(new[] { "Acc Master|Acc Card Bank", "Acc Visa|Acc Card Bank" }, cards.Rows.Cast<DataRow>().Select(r => r["CardName"] + "|" + r["LedgerName"]));
                DataRow visa = cards.Rows[1];
                Assert.Equal(bank, Convert.ToInt64(new CydaVo.Masters.BankCards().LoadCardLedgerID(visa["PaymentTypeID"].ToString(), "Acc Visa").Tables[0].Rows[0]["LEDGER_ID"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
