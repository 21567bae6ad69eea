/*
 * Maps the caller-set public fields to named stored-procedure parameters run through DB, adding
 * the shared General.BRANCHID and, for Save, General.USERID. Save, Save_Country and Delete turn
 * the scalar result into an int and report any exception as 0. The loaders run the currency select
 * procedure and bind or return the first result table. Countries are read by a separate procedure
 * with no parameters. The caller must set the fields before calling Save, Save_Country or Delete,
 * because no method reads them from the database.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;

namespace CydaVo.Masters
{
  public   class Currencies
    {
        public int CurrecyID;
        public int CountryID;
        public string CurrecyName;
        public string CurrencyCode;
        public string CurrencySymbol;
        public string SubUnit;
        public string SubUnitSymbol;
        public string CountryName;
        /// <summary>
        /// Only CountryID is set here. The other ints stay 0 and the strings stay null until the
        /// caller sets them.
        /// </summary>
        public Currencies()
        {
            CountryID = 0;
        }
        /// <summary>
        /// This function saves/edits the Currency.
        /// </summary>
        /// <returns>
        /// 0 - Failure
        /// new/existing CurrencyID - Success
        /// </returns>
        public int Save()
        {
            try
            {
                // Each row is a name/value pair. The names must match the procedure's parameter
                // names, because DB receives them as they are written here.
                object[,] values = new object[,] { {"@currencyID", CurrecyID},
                                                  {"@branchID", General.BRANCHID},
                                                  {"@currencyName", CurrecyName}, 
                                                  { "@countryID", CountryID},
                                                  { "@symbol", CurrencySymbol},
                                                  { "@subUnit", SubUnit},
                                                  { "@subUnitSymbol", SubUnitSymbol},
                                                  { "@userID", General.USERID},
                                                  { "@currencyCode", CurrencyCode}  };

                // Convert.ToInt32 returns 0 for a null result and throws on a value it cannot
                // convert. The catch below turns that throw into 0, so a null or failed result
                // looks the same as the Failure code.
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.SP_PS_Masters_InsertUpdateCurrencies, values));

            }
            catch (Exception ex)
            {
                // Any exception, whether from the database call or the conversion, is reported
                // only as 0, so the caller cannot tell which one happened.
                return 0;
            }
        }
        public int Save_Country()
        {
            try
            {
                // Unlike Save, this sends no branch or user ID, only the country's ID and name.
                object[,] values = new object[,] { {"@CountryID", CountryID},
                                                  { "@CountryName", CountryName}};

                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.SP_PS_Masters_InsertCountry, values));
            }
            catch (Exception) 
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes a currency record identifed by Currency ID and Branch ID
        /// </summary>
        /// <returns>
        /// 0 - Failure
        /// 1 - Success
        /// -1 - Used in somewhere else
        /// </returns>
        public int Delete()
        {
            try
            {
                object[,] values = new object[,] { {"@currencyID", CurrecyID}, 
                                                   {"@branchID", General.BRANCHID}};

                // The procedure's scalar is passed through, so the 0, 1 and -1 codes come from
                // there. Only exceptions and a null result are turned into 0 here.
                return Convert.ToInt32(DB.ExecuteScalar_SP(CommandText.SP_PS_Masters_DeleteCurrencies, values));
            }
            catch (Exception) 
            {
                return 0;
            }
        }
        /// <summary>
        /// Loads the existing currency records to a given datagridview
        /// </summary>
        /// <param name="dgv">Name of the ZenbeVia.Windows.Forms.DataGridView</param>
        public void LoadCurrencies(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            // The same select procedure serves listing and single lookup. Here @currencyID is 0,
            // while LoadCurrenciesByID passes a real ID.
            object[,] values = new object[,] { {"@branchID", General.BRANCHID}, 
                                               {"@currencyID",0}};
            ds = DB.ExecuteQuery_SP(CommandText.SP_PS_Masters_SelectCurrency, values);
            // If no table comes back, the grid keeps whatever it showed before.
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                // There is no try block here, so a failed query, or a result without a CountryID
                // or BranchID column, raises to the caller.
                dgv.Columns["CountryID"].Visible = false;
                dgv.Columns["BranchID"].Visible = false;
            }
        }
        /// <summary>
        /// Loads a datset of existing currency records
        /// </summary>
        /// <returns>Dataset with records</returns>
        public DataSet LoadCurrencies()
        {
            DataSet ds = new DataSet();
            object[,] values = new object[,] { {"@branchID", General.BRANCHID}, 
                                               {"@currencyID",0}};
            // The result is returned without checking its table count, and exceptions reach the
            // caller.
            ds = DB.ExecuteQuery_SP(CommandText.SP_PS_Masters_SelectCurrency, values);

            return ds;
        }
        /// <summary>
        /// Retrieve a specific currency based on its ID
        /// </summary>
        /// <param name="CurrencyID">Int64 type currency ID</param>
        /// <returns>
        /// empty dataset - Failure/currency does not exist
        /// dataset -Success
        /// </returns>
        public DataSet LoadCurrenciesByID(Int64 CurrencyID)
        {
            // Starting with an empty DataSet means an exception hands back an empty set instead of
            // null.
            DataSet ds = new DataSet();
            try
            {
                object[,] values = new object[,] { {"@branchID", General.BRANCHID},
                                                   {"@currencyID",CurrencyID}};
                ds = DB.ExecuteQuery_SP(CommandText.SP_PS_Masters_SelectCurrency, values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex) 
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Loads existing currencies to a dropdown excluding the passed currencyID
        /// </summary>
        /// <param name="cbCurrency">ZenbeVia.windows.Forms.ComboBox</param>
        /// <param name="localCurrencyID">Currency ID to be excluded while populating</param>
        public void LoadCurrenciesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbCurrency, Int64 localCurrencyID)
        {
            DataSet ds = new DataSet("Temp");
            object[,] values = new object[,] { {"@branchID", General.BRANCHID}, 
                                               {"@currencyID",0}};
            try
            {
                ds = DB.ExecuteQuery_SP(CommandText.SP_PS_Masters_SelectCurrency, values);
                if (ds.Tables.Count > 0)
                {
                    // The filter is put on the table's DefaultView before binding. For example,
                    // localCurrencyID 3 gives "CurrencyID <> 3", which hides that one row. The
                    // invariant culture keeps the number's text independent of the UI culture, so
                    // the filter expression parses the same way everywhere.
                    ds.Tables[0].DefaultView.RowFilter = "CurrencyID <> " + localCurrencyID.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    cbCurrency.DataSource = ds.Tables[0];
                    cbCurrency.DisplayMember = "CurrencyName";
                    cbCurrency.ValueMember = "CurrencyID";
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads existing currencies to a dropdown
        /// </summary>
        /// <param name="cbCurrency">ZenbeVia.windows.Forms.ComboBox</param>
        public void LoadCurrenciesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbCurrency)
        {
            DataSet ds = new DataSet("Temp");
            object[,] values = new object[,] { {"@branchID", General.BRANCHID}, 
                                               {"@currencyID",0}};
            try
            {
                // Unlike the overload above, this binds every currency. Errors are swallowed and
                // leave the combo box unchanged.
                ds = DB.ExecuteQuery_SP(CommandText.SP_PS_Masters_SelectCurrency, values);
                if (ds.Tables.Count > 0)
                {
                    cbCurrency.DataSource = ds.Tables[0];
                    cbCurrency.DisplayMember = "CurrencyName";
                    cbCurrency.ValueMember = "CurrencyID";
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the countries to a dropdown
        /// </summary>
        /// <param name="cbCountry"></param>
        public void LoadCountriesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbCountry)
        {
            DataSet ds = new DataSet("Temp");          
            try
            {
                // No branch parameter is sent, so the country list is not narrowed by
                // General.BRANCHID.
                ds = DB.ExecuteQuery_SP(CommandText.SP_PS_Masters_SelectCountry);
                if (ds.Tables.Count > 0)
                {
                    cbCountry.DataSource = ds.Tables[0];
                    cbCountry.DisplayMember = "CountryName";
                    cbCountry.ValueMember = "CountryID";
                }
            }
            catch (Exception) { }
        }
    }
}
