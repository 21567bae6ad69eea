/*
 * Saves a country through the Currencies model, then enters four currencies against it on one
 * frmCurrencies form and collects whatever each save shows. An accepted save shows nothing, so
 * only refused entries leave text. The list read back through LoadCurrencies supplies the id for a
 * delete through the model.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Currencies through frmCurrencies, on a country added as the application settings add it: two saved, an empty name
    // and a name already taken refused, listed under the master view's names, one deleted.
    public class AccountsCurrencyTests
    {
        [Fact]
        public void CurrenciesAreSavedListedAndDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(6);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                // The country must exist before the form opens, because the loop picks it by name
                // from the form's country list.
                Assert.True(new CydaVo.Masters.Currencies { CountryName = "Acc Oman" }.Save_Country() > 0);
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmCurrencies())
                    {
                        form.Show();
                        var countries = AccountsMasterTests.Get<ComboBox>(form, "cbCountries");
                        // Four saves: Rial accepted, the empty name refused, Baisa Coin accepted,
                        // and Rial refused a second time even though its symbol differs.
                        foreach (var (name, symbol) in new[] { ("Acc Rial", "OMR"), ("", ""), ("Acc Baisa Coin", "BZ"), ("Acc Rial", "R") })
                        {
                            countries.SelectedIndex = countries.FindStringExact("Acc Oman");
                            AccountsMasterTests.Get<TextBox>(form, "txtCurrName").Text = name;
                            AccountsMasterTests.Get<TextBox>(form, "txtCurrSymbol").Text = symbol;
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                Assert.Equal(new[] { false, true, false, true }, shown.Select(s => s != ""));
                Assert.Contains("Enter Currency Name.", shown[1]);

                DataTable list = new CydaVo.Masters.Currencies().LoadCurrencies().Tables[0];
                // Rows come back in name order, Baisa Coin before Rial. The Rial row keeps OMR
                // from the first save, not the refused R.
                Assert.Equal(new[] { "Acc Baisa Coin|BZ|Acc Oman", "Acc Rial|OMR|Acc Oman" },
                    list.Rows.Cast<DataRow>().Select(r => r["CURR_NAME"] + "|" + r["CURR_SYM"] + "|" + r["CountryName"]));
                // Row 0 is Baisa Coin; deleting it removes one row and leaves only Rial.
                Assert.Equal(1, new CydaVo.Masters.Currencies { CurrecyID = Convert.ToInt32(list.Rows[0]["CURR_ID"]) }.Delete());
                Assert.Single(new CydaVo.Masters.Currencies().LoadCurrencies().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
