using System.Data;
using ZenbeVia;

namespace AltaTor.Helper.Services
{
    /// <summary>
    /// Database access of the e-invoice and e-way bill services, through ZenbeVia.DB.
    /// </summary>
    public static class DBContext
    {
        // The connection the callers point the helper at: they copy it from ZenbeVia.DB, through which the queries run.
        public static string server, database, userName, Password;

        /// <summary>
        /// Runs the query and returns its first table, or an empty table when nothing comes back.
        /// </summary>
        public static DataTable GetData(string Query)
        {
            DataSet ds = DB.ExecuteQuery(Query);
            if (ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            return new DataTable();
        }

        public static object ExecuteScalar_SP(string ProcedureName, object[,] ParamArrayName)
        {
            return DB.ExecuteScalar_SP(ProcedureName, ParamArrayName);
        }
    }
}
