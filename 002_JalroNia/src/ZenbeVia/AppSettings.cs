/*
 * Caches the current branch's application settings in a static DataTable and answers lookups
 * against that cache. LoadAppStrings must run first, because it fills the cache from the
 * Fill_App_Settings stored procedure. Each GetSettingsValue overload filters the table's shared
 * DefaultView by name and by optional type, voucher, form, user and counter keys. It returns the
 * first column of the first matching row, or an empty string. GetSettingsFormControls goes to the
 * database on every call instead of using the cache. Every method swallows exceptions, so a
 * failure shows up as an empty result rather than an error.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public static partial class AppSettings
    {
        /// <summary>
        /// Starts with no columns, so any lookup before LoadAppStrings succeeds fails inside the
        /// filter and returns an empty string.
        /// </summary>
        static DataTable dtAppSettings = new DataTable();

        public static void LoadAppStrings()
        {
            try
            {
                DataSet dtAppSettingsSet = new DataSet();
                object[,] Parameter = { { "@pCompanyID", General.BRANCHID } };

                // Only the first result table is kept, and if this call or the indexing throws,
                // the catch leaves the previously loaded table in place.
                dtAppSettingsSet = DB.ExecuteQuery_SP("Fill_App_Settings", Parameter);

                dtAppSettings = dtAppSettingsSet.Tables[0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted filter literal, for example
        /// O'Brien becomes O''Brien. A null stays null and concatenates as nothing, which gives the
        /// literal ''.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static string GetSettingsValue(string SettingsName)
        {
            string SettingsValue = "";

            try
            {
                DataView Dv = new DataView();
                string filterExpression = "";

                Dv = dtAppSettings.DefaultView;
                // The filter is set on the table's shared DefaultView, so it replaces whatever
                // filter the previous lookup left and stays in place after this method returns.
                Dv.RowFilter = "SETTINGS_NAME='" + EscapeFilterValue(SettingsName) + "'";


                DataTable table = new DataTable();

                table = Dv.ToTable();

                if (table.Rows.Count > 0)
                {
                    // Reads column 0 rather than a named column, so the value must be the first
                    // column the stored procedure returns. When several rows match, the first in
                    // view order wins.
                    SettingsValue = table.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
            }
            catch (Exception ex)
            {

            }

            return SettingsValue;
        }


        /// <summary>
        /// The numeric keys go into the filter unquoted, so with UserID 5 and CounterID 0 the
        /// filter ends in "AND CounterID = 0 AND UserID = 5".
        /// </summary>
        public static string GetSettingsValue(string SettingsName, long UserID, long CounterID)
        {
            string SettingsValue = "";

            try
            {
                DataView Dv = new DataView();
                string filterExpression = "";

                Dv = dtAppSettings.DefaultView;
                Dv.RowFilter = "SETTINGS_NAME='" + EscapeFilterValue(SettingsName) + "' AND CounterID = " + CounterID + " AND UserID = " + UserID;


                DataTable table = new DataTable();

                table = Dv.ToTable();

                if (table.Rows.Count > 0)
                {
                    SettingsValue = table.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
            }
            catch (Exception ex)
            {

            }

            return SettingsValue;
        }

        /// <summary>
        /// A call with only a name and a type binds here rather than to the next overload, because
        /// C# prefers the candidate that needs no omitted optional arguments.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType)
        {
            string SettingsValue = "";

            try
            {
                DataView Dv = new DataView();
                string filterExpression = "";

                Dv = dtAppSettings.DefaultView;
                Dv.RowFilter = "SETTINGS_NAME='" + EscapeFilterValue(SettingsName) + "' AND SETTINGS_TYPE = '" + EscapeFilterValue(SettingsType) + "'";


                DataTable table = new DataTable();

                table = Dv.ToTable();

                if (table.Rows.Count > 0)
                {
                    SettingsValue = table.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
            }
            catch (Exception ex)
            {

            }

            return SettingsValue;
        }
        /// <summary>
        /// Reached only when a UserID or CounterID is passed, and any omitted ID defaults to 0, so
        /// passing one ID still pins the other to 0.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, long UserID = 0, long CounterID = 0)
        {
            string SettingsValue = "";

            try
            {
                DataView Dv = new DataView();
                string filterExpression = "";

                Dv = dtAppSettings.DefaultView;
                Dv.RowFilter = "SETTINGS_NAME='" + EscapeFilterValue(SettingsName) + "' AND SETTINGS_TYPE = '" + EscapeFilterValue(SettingsType) + "' AND CounterID = " + CounterID + " AND UserID = " + UserID;


                DataTable table = new DataTable();

                table = Dv.ToTable();

                if (table.Rows.Count > 0)
                {
                    SettingsValue = table.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
            }
            catch (Exception ex)
            {

            }

            return SettingsValue;
        }

        /// <summary>
        /// Matches on the VoucherTType column. A call with exactly four strings binds to the
        /// four-string overload below, so this one is chosen only once a user or counter ID is
        /// given.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, string VoucherTYpe, string FormType, long UserID = 0, long CounterID = 0)
        {
            string SettingsValue = "";

            try
            {
                DataView Dv = new DataView();
                string filterExpression = "";

                Dv = dtAppSettings.DefaultView;
                Dv.RowFilter = "SETTINGS_NAME='" + EscapeFilterValue(SettingsName) + "' AND SETTINGS_TYPE = '" + EscapeFilterValue(SettingsType) + "'AND VoucherTType = '" + EscapeFilterValue(VoucherTYpe) + "' AND FormType = '" + EscapeFilterValue(FormType) + "' AND CounterID = " + CounterID + " AND UserID = " + UserID;


                DataTable table = new DataTable();

                table = Dv.ToTable();

                if (table.Rows.Count > 0)
                {
                    SettingsValue = table.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
            }
            catch (Exception ex)
            {

            }

            return SettingsValue;
        }

        /// <summary>
        /// Queries the database on every call with the current branch, user and counter rather than
        /// reading the cache.
        /// </summary>
        public static DataSet GetSettingsFormControls(string SettingsType)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] Parameter = {
                    { "@pCompanyID", General.BRANCHID },
                    { "@pUserID", General.USERID } ,
                    { "@pCounterID", General.COUNTERID } ,
                    { "@pSettingsType", SettingsType }
                };

                ds = DB.ExecuteQuery_SP("Get_FormControls_DefaultValue", Parameter);

                // Whether or not a table came back, and even after an exception, the method
                // returns the same ds, which stays an empty DataSet if the call failed.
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
        /// Uses the same filter as the six-argument overload but with no user or counter condition,
        /// so rows for any user and counter can match and the first one wins.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, string VoucherTYpe, string FormType)
        {
            string SettingsValue = "";

            try
            {
                DataView Dv = new DataView();
                string filterExpression = "";

                Dv = dtAppSettings.DefaultView;
                Dv.RowFilter = "SETTINGS_NAME='" + EscapeFilterValue(SettingsName) + "' AND SETTINGS_TYPE = '" + EscapeFilterValue(SettingsType) + "'AND VoucherTType = '" + EscapeFilterValue(VoucherTYpe) + "' AND FormType = '" + EscapeFilterValue(FormType) + "'";


                DataTable table = new DataTable();

                table = Dv.ToTable();

                if (table.Rows.Count > 0)
                {
                    SettingsValue = table.Rows[0][0].ToString();
                }
                else
                {
                    SettingsValue = "";
                }
            }
            catch (Exception ex)
            {

            }

            return SettingsValue;
        }
    }
}
