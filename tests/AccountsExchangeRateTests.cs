using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // Exchange rates of a base currency as frmCurrencyExchange saves them row by row (CydaVo.Masters.ExchangeRates): two
    // rates saved, one changed under its id, listed for the base currency, and the rate in force looked up.
    public class AccountsExchangeRateTests
    {
        [Fact]
        public void RatesAreSavedChangedListedAndLookedUp()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(8);
                int baseID = new CydaVo.Masters.Currencies { CurrecyName = "Acc Dirham", CurrencyCode = "AED", CountryID = 0 }.Save();
                var usd = new CydaVo.Masters.ExchangeRates { BaseCurrencyID = baseID, ToCurrency = "Acc Dollar[USD", Rate = 3.6, RateDate = DateTime.Today, CStatus = true };
                usd.ExchRateID = usd.Save();
                Assert.True(usd.ExchRateID > 0);
                Assert.True(new CydaVo.Masters.ExchangeRates { BaseCurrencyID = baseID, ToCurrency = "Acc Euro[EUR", Rate = 4.0, RateDate = DateTime.Today, CStatus = true }.Save() > usd.ExchRateID);
                usd.Rate = 3.67;
                Assert.Equal(usd.ExchRateID, usd.Save());

                DataTable rates = new CydaVo.Masters.ExchangeRates().LoadCurrecyExchangeRates(baseID).Tables[0];
                Assert.Equal(new[] { "Acc Dollar[USD|3.67|True", "Acc Euro[EUR|4|True" },
                    rates.Rows.Cast<DataRow>().Select(r => r["ToCurrency"] + "|" + Convert.ToDouble(r["Rate"]) + "|" + Convert.ToBoolean(r["Status"])).OrderBy(s => s));
                ZenbeVia.Settings.MainSettings.currency = baseID;   // the base currency a user chooses in the settings window
                Assert.Equal(3.67, new CydaVo.Masters.ExchangeRates { ToCurrency = "Acc Dollar[USD" }.GetCurrencyExchangeRate());
                Assert.Equal(0, new CydaVo.Masters.ExchangeRates { ToCurrency = "Acc Yen[JPY" }.GetCurrencyExchangeRate());
                ZenbeVia.Settings.MainSettings.currency = 0;
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
