/*
 * Caches one branch's application settings in a static table and answers setting lookups from it.
 * LoadAppStrings fills the cache from CS_AppSettings_ByBranch using the session's branch ID, and
 * must run before the GetSettingsValue overloads. Each overload narrows the cache's default view
 * with a RowFilter built from its arguments and returns the first column of the first matching row
 * as a string, or an empty string when nothing matches or anything throws. GetSettingsFormControls
 * instead queries the database directly for the current user and counter.
 */
using System;
using System.Data;

namespace JalroNia.General
{
    public static class AppSettings
    {

        /// <summary>
        /// Starts as an empty table with no columns, so until LoadAppStrings succeeds every
        /// lookup's filter names columns that do not exist, throws, and returns an empty string.
        /// </summary>
        static DataTable dtAppSettings = new DataTable();
        /// <summary>
        /// Replaces the whole cache on each call; if the query or the Tables[0] access throws, the
        /// exception is discarded and the previously cached table stays in place.
        /// </summary>
        public static void LoadAppStrings()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] param = new object[,]{
                 {"@BRANCH_ID", ZenbeVia.General.BRANCHID } };

                ds = ZenbeVia.DB.ExecuteQuery_SP("CS_AppSettings_ByBranch", param);
                dtAppSettings = ds.Tables[0];
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Matches on setting name only, across all users, counters, types and forms; when several
        /// rows share the name, the one first in table order wins.
        /// </summary>
        public static string GetSettingsValue(string SettingsName)
        {
            string ret = "";

            try
            {
                DataView dv = new DataView();
                string strName = "";
                // DefaultView is shared by every overload, so each call overwrites the previous
                // RowFilter before ToTable copies the matching rows out.
                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "[Settings_Name]='" + SettingsName + "'";

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    // Column 0 of the procedure's result is taken as the value, so the result set
                    // must keep the setting value as its first column.
                    ret = dt.Rows[0][0].ToString();
                }
                else
                {
                    ret = "";
                }
            }
            catch (Exception ex)
            {

            }
            
            return ret;
        }

        /// <summary>
        /// Adds exact user and counter matches; for example, UserID 5 and CounterID 2 append
        /// "Counter_ID = 2 and User_ID=5", so rows stored for other users or counters are not
        /// found.
        /// </summary>
        public static string GetSettingsValue(string SettingsName,long UserID, long CounterID)
        {
            string ret = "";

            try
            {
                DataView dv = new DataView();
                string strName = "";
                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "[Settings_Name]='" + SettingsName + "' and Counter_ID = " + CounterID.ToString() + " and User_ID=" + UserID.ToString();

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    ret = dt.Rows[0][0].ToString();
                }
                else
                {
                    ret = "";
                }
            }
            catch (Exception ex)
            {

            }
            
            return ret;
        }


        /// <summary>
        /// A call with exactly two strings binds here rather than to the next overload, because C#
        /// prefers the candidate that needs no omitted optional arguments; user and counter are
        /// ignored.
        /// </summary>
        public static string GetSettingsValue(string SettingsName,string SettingsType)
        {
            string ret = "";

            try
            {
                DataView dv = new DataView();
                string strName = "";
                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "[Settings_Name]='" + SettingsName + "' and [Settings_Type]='" + SettingsType + "'";

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    ret = dt.Rows[0][0].ToString();
                }
                else
                {
                    ret = "";
                }
            }
            catch (Exception ex)
            {

            }
            return ret;
        }
        /// <summary>
        /// Unlike the two-string overload, this one always filters on Counter_ID and User_ID, so
        /// leaving both at their defaults finds only rows stored with 0 in both columns.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType,long UserID=0,long CounterID=0)
        {
            string ret = "";

            try
            {
                DataView dv = new DataView();
                string strName = "";
                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "[Settings_Name]='" + SettingsName + "' and [Settings_Type]='" + SettingsType + "' and Counter_ID = " + CounterID.ToString() + " and User_ID=" + UserID.ToString();

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    ret = dt.Rows[0][0].ToString();
                }
                else
                {
                    ret = "";
                }
            }
            catch (Exception ex)
            {

            }
            return ret;
        }



        /// <summary>
        /// Matches name, type, VoucherType and FormType, plus user and counter, which default to 0
        /// as above.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, string VoucherTYpe,string FormType,long UserID=0, long CounterID=0)
        {
            string ret = "";

            try
            {
                DataView dv = new DataView();
                string strName = "";
                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "[Settings_Name]='" + SettingsName + "' and [Settings_Type]='" + SettingsType + "' and [VoucherType]='" + VoucherTYpe +
                    "' and [FormType]='" + FormType + "' and Counter_ID = " + CounterID.ToString() + " and User_ID=" + UserID.ToString();

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    ret = dt.Rows[0][0].ToString();
                }
                else
                {
                    ret = "";
                }
            }
            catch (Exception ex)
            {

            }
            return ret;
        }


        /// <summary>
        /// Bypasses the cache and queries CS_AppSettings_ByUser with the session's branch, user and
        /// counter IDs; every path returns ds, which stays the empty DataSet created here if the
        /// call throws before assigning it.
        /// </summary>
        public static DataSet GetSettingsFormControls(string SettingsType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,]{
                 {"@BRANCH_ID", ZenbeVia.General.BRANCHID },
            {"@USER_ID", ZenbeVia.General.USERID },
            {"@COUNTER_ID", ZenbeVia.General.COUNTERID },
            {"@SETTINGS_TYPE", SettingsType } };

                ds = ZenbeVia.DB.ExecuteQuery_SP("CS_AppSettings_ByUser", param);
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
        /// A four-string call binds here instead of to the six-parameter overload, so matching
        /// ignores user and counter.
        /// </summary>
        public static string GetSettingsValue(string SettingsName, string SettingsType, string VoucherTYpe, string FormType)
        {
            string ret = "";

            try
            {
                DataView dv = new DataView();
                string strName = "";
                dv = dtAppSettings.DefaultView;
                dv.RowFilter = "[Settings_Name]='" + SettingsName + "' and [Settings_Type]='" + SettingsType + "' and [VoucherType]='" + VoucherTYpe +
                    "' and [FormType]='" + FormType + "' ";

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    ret = dt.Rows[0][0].ToString();
                }
                else
                {
                    ret = "";
                }
            }
            catch (Exception ex)
            {

            }
            return ret;
        }



    }

}
