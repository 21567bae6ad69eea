/*
 * Holds one exchange-rate record in public fields and sends them, with General.BRANCHID and
 * General.USERID, to DB.ExecuteScalar_SP to save or delete, returning 0 on any exception.
 * LoadCurrecyExchangeRates returns the DataSet fetched for a CurrencyID in the current branch.
 * GetCurrencyExchangeRate reads one Rate value for Settings.MainSettings.currency and ToCurrency.
 */
using System;
using ZenbeVia;
using System.Data;
namespace CydaVo.Masters
{
   public class ExchangeRates
    {
       public int ExchRateID;
       public int BaseCurrencyID;
       public string ToCurrency;
       public double Rate;
       public DateTime RateDate;
       public bool CStatus;
       public int CreatedUserID;
       public DateTime CreatedDate;




       public int Save()
       {
           try
           {
               // ExchRateID goes with the other fields. CreatedUserID and CreatedDate are not
               // sent; the user comes from General.USERID.
               object[,] paramArray = { { "ExchangeRateID", ExchRateID },{ "BaseCurrencyID", BaseCurrencyID },{ "BRANCHID", General.BRANCHID}
                               ,{ "ToCurrency", ToCurrency}, { "Rate", Rate }, { "RateDate", RateDate }, { "CStatus", CStatus }, { "UserID", General.USERID } };

               return Convert.ToInt32(DB.ExecuteScalar_SP("sp_SaveExchangeRates", paramArray));
           }
           catch (Exception) { return 0; }
       }



       public int Delete()
       {
           try
           {
               object[,] paramArray = { { "ExchangeRateID", ExchRateID }, { "BRANCHID", General.BRANCHID } };
               return Convert.ToInt32(DB.ExecuteScalar_SP("sp_DeleteExchangeRates", paramArray));
           }
           catch (Exception) { return 0; }
       }
       public DataSet LoadCurrecyExchangeRates(int CurrencyID)
       {
           DataSet dss = new DataSet();
           try
           {
               object[,] paramArray = { { "BRANCHID", General.BRANCHID }, { "CurrencyID", CurrencyID } };
               dss = DB.ExecuteQuery_SP("sp_LoadExchangeRates", paramArray);

               return dss;

           }
           catch (Exception) { return dss; }
       }
       public double GetCurrencyExchangeRate()
       {
           double Rate = 0;
           // ToCurrency must be set before calling. The other currency comes from
           // Settings.MainSettings.currency, not from BaseCurrencyID.
           object[,] paramArray = { { "Currency", Settings.MainSettings.currency }, { "BRANCHID", General.BRANCHID }, { "ToCurrency", ToCurrency } };
           DataSet dss = new DataSet();
           dss = DB.ExecuteQuery_SP("sp_LoadForexRate", paramArray);
           // There is no try here, so a result with no tables throws at Tables[0]. Only the first
           // row's Rate is used, and with no rows the method returns 0.
           if (dss.Tables[0].Rows.Count > 0)
           {
               Rate = Convert.ToDouble(dss.Tables[0].Rows[0]["Rate"].ToString());
           }
           return Rate;
       }

    }
}
