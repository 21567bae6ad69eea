/*
 * Keeps one process-wide SqlConnection, its credentials and an optional shared SqlTransaction, and
 * runs text queries and stored procedures on that connection. Most execute methods first call
 * OPenDBConnection when the connection is not open. That method builds a connection string from
 * app settings or local files plus the switch overrides, then opens the connection. Commands are
 * given sqltrans, so work done between BeginTrans and CommitTrans or RollbackTrans shares one
 * transaction. OPenDBConnection counts reopenings after the first in DBConnectionCloseCount, and
 * CommitTrans rolls back instead of committing when that count is nonzero. Most methods catch
 * every exception and hand back a default ("", false, null or an empty DataSet) instead of
 * throwing.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Dapper;
using System.Dynamic;
using System.Threading;

namespace ZenbeVia
{
    public static partial class DB
    {
        /// <summary>
        /// Only stores the values and opens nothing. OPenDBConnection can still overwrite Server,
        /// Dbname, uname and pwd from app settings, files or the switch fields before it builds the
        /// connection string.
        /// </summary>
        public static void SetConnectionParameter(string ServerName, string DatabaseName, string Username, string Password, string DBTypeName = "S")
        {
            try
            {
                Server = ServerName;
                Dbname = DatabaseName;
                uname = Username;
                pwd = Password;
                DbType = DBTypeName;
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// The single connection that every method here uses, except ExecuteProcedure_DataTable,
        /// which works on a clone of it.
        /// </summary>
        private static SqlConnection SQLCON = default;
        public static string Dbname;
        /// <summary>
        /// Null until BeginTrans first runs. Each command built here is assigned this transaction,
        /// so statements issued during a batch join it.
        /// </summary>
        static SqlTransaction sqltrans;
        /// <summary>
        /// True between a successful BeginTrans and the next CommitTrans or RollbackTrans.
        /// BeginTrans reads it to decide whether an existing transaction must be rolled back before
        /// a new one is started.
        /// </summary>
        public static bool BatchOperationGroingOn;
        public static string Server;
        public static string uname;
        public static string pwd;
        private static string DbType = "S";
        /// <summary>
        /// Makes OPenDBConnection take its four connection values from app settings instead of the
        /// local files.
        /// </summary>
        public static bool IsWebapplication = false;
        /// <summary>
        /// When non-empty, these replace Server and Dbname in desktop mode, after all files have
        /// been read.
        /// </summary>
        public static string SWITCHSERVER = "";
        public static string SWITCHDB = "";
        /// <summary>
        /// Raised by OPenDBConnection on every reopen after the first and reset to 0 by BeginTrans,
        /// CommitTrans and RollbackTrans. A nonzero value makes CommitTrans roll back.
        /// </summary>
        public static int DBConnectionCloseCount = 0;

        // Stored-procedure parameter names start with this ("@BranchID").
        public const string Prefix = "@";

        /// <summary>
        /// Stored-procedure parameter names: Prefix and the name of the constant.
        /// </summary>
        public static class SPArr
        {
            public const string BranchID = Prefix + "BranchID";
            public const string AccTransactionDetailID = Prefix + "AccTransactionDetailID";
        }

        /// <summary>
        /// Stored-procedure names, each named as its constant.
        /// </summary>
        public static class SP
        {
            public const string usp_acc_Transactions_LoadBillwise = "usp_acc_Transactions_LoadBillwise";
        }


        /// <summary>
        /// Runs once before first use and after the field initializers, so DbType ends up "" here
        /// rather than "S" until SetConnectionParameter is called. SQLCON starts with an empty
        /// connection string, which OPenDBConnection fills on its first call.
        /// </summary>
        static DB()
        {
            SQLCON = new SqlConnection();
            BatchOperationGroingOn = false;
            DbType = "";
            IsWebapplication = false;
            SWITCHSERVER = "";
            SWITCHDB = "";
            DBConnectionCloseCount = 0;
            IsFirstConnection = true;
            DB_Connectionstring = "";
            CommitRollBackFailedStatus = "";
        }


        public static bool IsDBConnected()
        {
            // Only Open counts as connected. Closed, Connecting or Broken all return false.
            if (SQLCON.State == ConnectionState.Open) return true;
            else return false;
        }


        public static string GetDBName()
        {
            return Dbname;
        }

        public static string GetServerName()
        {
            return Server;
        }

        /// <summary>
        /// Changing Dbname or Server does not affect SQLCON once its connection string is set.
        /// OPenDBConnection assigns a new string only after SetConnectionStringBlank has cleared
        /// it.
        /// </summary>
        public static void SetDBName(string DBNAME)
        {
            Dbname = DBNAME;
        }

        public static void SetServerName(string ServerName)
        {
            Server = ServerName;
        }

        public static object ExecuteScalar(string Query)
        {
            // Starts as "" so a caught failure returns "". A query that yields no rows returns
            // null from ExecuteScalar, which lets callers tell the two apart.
            object Result = "";
            try
            {
                SqlCommand sqlcmd = new SqlCommand();

                // Opens lazily. If OPenDBConnection fails, the execute below throws and the catch
                // returns "".
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = Query;
                sqlcmd.CommandType = System.Data.CommandType.Text;
                sqlcmd.Transaction = sqltrans;
                Result = sqlcmd.ExecuteScalar();
                sqlcmd.CommandText = "";
                return Result;
            }
            catch (Exception ex)
            {
            }
            return Result;
        }

        /// <summary>
        /// ExecuteScalar with name/value parameters (as ExecuteScalar_SP takes them) for a text
        /// query. Returns "" when the query fails and null when it returns no rows.
        /// </summary>
        public static object ExecuteScalar(string Query, object[,] ParamArrayName)
        {
            object Result = "";
            try
            {
                SqlCommand sqlcmd = new SqlCommand();

                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = Query;
                sqlcmd.CommandType = System.Data.CommandType.Text;
                // Length of a rectangular array counts every cell. For n rows of name/value pairs
                // it is 2n, so i runs from 0 to n-1. For example, {{"@A",1},{"@B",2}} has Length
                // 4, and i takes 0 and 1. Each row's first cell must be non-null, because ToString
                // is called on it.
                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    string ParaName = ParamArrayName[i, 0].ToString();
                    object ParaValue = ParamArrayName[i, 1];
                    sqlcmd.Parameters.AddWithValue(ParaName, ParaValue);
                }
                sqlcmd.Transaction = sqltrans;
                Result = sqlcmd.ExecuteScalar();
                sqlcmd.CommandText = "";
                return Result;
            }
            catch (Exception ex)
            {
            }
            return Result;
        }

        /// <summary>
        /// Tells OPenDBConnection whether an open is the first one or a reconnect, which matters
        /// for DBConnectionCloseCount.
        /// </summary>
        private static bool IsFirstConnection = true;
        /// <summary>
        /// Holds the string built on the latest OPenDBConnection call. This can differ from
        /// SQLCON.ConnectionString, which is set only while that is empty.
        /// </summary>
        public static string DB_Connectionstring = "";
        public static bool OPenDBConnection()
        {
            try
            {
                string strconnectionstring = "";



                if (IsWebapplication)
                {
                    // A missing key yields null, and ToString then throws. The outer catch
                    // swallows that, no connection is opened, and the method still returns true.
                    Server = System.Configuration.ConfigurationSettings.AppSettings["server"].ToString();
                    Dbname = System.Configuration.ConfigurationSettings.AppSettings["service_name"].ToString();
                    uname = System.Configuration.ConfigurationSettings.AppSettings["user_id"].ToString();
                    pwd = System.Configuration.ConfigurationSettings.AppSettings["password"].ToString();

                }
                else
                {


                    // The plain text files are read only when Password.BT is absent and both plain
                    // files exist; otherwise the values already held are kept.
                    if (!File.Exists("C:/Temp/Password.BT") && File.Exists("C:/Temp/DB1.BT") && File.Exists("C:/Temp/DB.BT"))
                    {
                        StreamReader DBSRE;
                        if (File.Exists("C:/Temp/DB1.BT"))
                        {
                            DBSRE = File.OpenText("C:/Temp/DB1.BT");
                        }
                        else
                        {
                            DBSRE = File.OpenText("C:/Temp/Password.BT");
                        }
                        // Line one of DB1.BT is the server and line two is the database. A missing
                        // line makes ReadLine return null and throws into the outer catch, which
                        // leaves the reader open.
                        Server = DBSRE.ReadLine().ToString();
                        Dbname = DBSRE.ReadLine().ToString();
                        DBSRE.Close();


                        StreamReader rse;
                        if (File.Exists("C:/Temp/DB.BT"))
                        {
                            rse = File.OpenText("C:/Temp/DB.BT");
                        }
                        else
                        {
                            rse = File.OpenText("C:/Temp/Password.BT");
                        }
                        // DB.BT holds the user on line one and the password on line two. The
                        // labels are stripped only in all-upper or all-lower case, so
                        // "USERNAME:abc" becomes "abc" while "Username:abc" stays as written.
                        uname = rse.ReadLine().ToString();
                        pwd = rse.ReadLine().ToString();
                        uname = uname.Replace("USERNAME:", "");
                        pwd = pwd.Replace("PASSWORD:", "");

                        uname = uname.Replace("username:", "");
                        pwd = pwd.Replace("password:", "");

                        rse.Close();
                    }



                    // The path is relative to the current directory. Because it is read after the
                    // plain files, its values win over them. Each of the four lines goes through
                    // General.DecryptNew in the order server, database, user, password.
                    if (File.Exists("conninfo.BT"))
                    {
                        try
                        {
                            StreamReader SQLF = File.OpenText("conninfo.BT");
                            Server = General.DecryptNew(SQLF.ReadLine().ToString());
                            Dbname = General.DecryptNew(SQLF.ReadLine().ToString());
                            uname = General.DecryptNew(SQLF.ReadLine().ToString());
                            pwd = General.DecryptNew(SQLF.ReadLine().ToString());
                            SQLF.Close();
                        }
                        catch (Exception ex)
                        {
                        }

                    }


                    // Applied last in desktop mode, so the switches override both the plain files
                    // and conninfo.BT. Web mode never applies them.
                    if (SWITCHSERVER != "") Server = SWITCHSERVER;
                    if (SWITCHDB != "") Dbname = SWITCHDB;
                }


                // Built on every call. With Server "S1" and Dbname "D1" it starts "Data
                // Source=S1;Initial Catalog=D1;". MultipleActiveResultSets=true allows several
                // readers to be open on the one shared connection at once.
                strconnectionstring = "Data Source=" + Server + ";Initial Catalog=" + Dbname + ";User ID=" + uname + ";password=" + pwd + ";MultipleActiveResultSets=true";
                DB_Connectionstring = strconnectionstring;


                // Set only while empty, because the connection string can be changed only while
                // the connection is closed. Later credential or switch changes reach SQLCON only
                // after SetConnectionStringBlank.
                if (SQLCON.ConnectionString == "") SQLCON.ConnectionString = strconnectionstring;



                if (!(SQLCON.State == System.Data.ConnectionState.Open))
                {
                    // A Broken connection has to be closed before Open will succeed, so Close is
                    // called first whatever the state.
                    SQLCON.Close();
                    SQLCON.Open();

                    // A reopen after the first means any transaction begun on the earlier session
                    // is gone. The count is raised so that CommitTrans later refuses to commit,
                    // and a rollback of the stale sqltrans is tried, with any failure ignored.
                    if (!IsFirstConnection)
                    {
                        DBConnectionCloseCount++;
                        try
                        {
                            RollbackTrans();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    IsFirstConnection = false;
                }
            }
            catch (Exception ex)

            {
            }
            // Returns true even when building or opening failed. IsDBConnected tells whether the
            // connection is actually open.
            return true;
        }

        public static string GetConnectionString()
        {
            return SQLCON.ConnectionString;
        }

        /// <summary>
        /// Must be called while SQLCON is closed, since setting ConnectionString on an open
        /// connection throws. The next OPenDBConnection then assigns a freshly built string.
        /// </summary>
        public static void SetConnectionStringBlank()
        {
            SQLCON.ConnectionString = "";
            DB_Connectionstring = "";
        }

        public static bool CloseDBConection()
        {
            try
            {

                if (SQLCON.State == System.Data.ConnectionState.Open)
                {
                    SQLCON.Close();
                }

            }
            catch (Exception ex)
            {
            }
            // Returns true whether or not the close succeeded.
            return true;
        }

        public static object ExecuteScalar_SP(string ProcedureName)
        {
            object Result = "";
            try
            {
                SqlCommand sqlcmd = new SqlCommand();

                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = ProcedureName;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                // A CommandTimeout of 0 means the command waits without limit. The
                // stored-procedure methods and the text-query methods that set it behave the same
                // way.
                sqlcmd.CommandTimeout = 0;
                sqlcmd.Transaction = sqltrans;
                Result = sqlcmd.ExecuteScalar();
                sqlcmd.CommandText = "";
                return Result;
            }
            catch (Exception ex)
            {
            }
            return Result;
        }

        public static SqlMapper.GridReader QueryMultipleSp(Dapper.DynamicParameters parameters, string ProcName)
        {
            // Unlike the other execute methods, this one does not call OPenDBConnection and does
            // not catch exceptions. The returned GridReader is read one result set at a time, in
            // order.
            return SQLCON.QueryMultiple(ProcName, parameters, commandType: CommandType.StoredProcedure, transaction: sqltrans);
        }

        public static object ExecuteScalar_SP(string ProcedureName, object[,] ParamArrayName)
        {
            // Returns "" on failure and null when the procedure returns no rows, as the text-query
            // overload does.
            object Result = "";
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = ProcedureName;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcmd.CommandTimeout = 0;

                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    string ParaName = ParamArrayName[i, 0].ToString();
                    object ParaValue = ParamArrayName[i, 1];
                    sqlcmd.Parameters.AddWithValue(ParaName, ParaValue);
                }

                sqlcmd.Transaction = sqltrans;
                Result = sqlcmd.ExecuteScalar();
                sqlcmd.CommandText = "";
                return Result;
            }
            catch (Exception ex)
            {
            }
            return Result;
        }

        /// <summary>
        /// Returns true when the procedure ran and false on any exception. No row count is
        /// reported.
        /// </summary>
        public static bool ExecuteNonQuery_SP(string ProcName, object[,] ParamArrayName)
        {
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = ProcName;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcmd.CommandTimeout = 0;
                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    string ParaName = ParamArrayName[i, 0].ToString();
                    object ParaValue = ParamArrayName[i, 1];
                    sqlcmd.Parameters.AddWithValue(ParaName, ParaValue);
                }
                sqlcmd.Transaction = sqltrans;
                sqlcmd.ExecuteNonQuery();
                sqlcmd.CommandText = "";
                return true;
            }
            catch (Exception E)
            {
                return false;
            }
        }

        public static bool ExecuteNonQuery_SP(string ProcName)
        {
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = ProcName;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcmd.CommandTimeout = 0;

                sqlcmd.Transaction = sqltrans;
                sqlcmd.ExecuteNonQuery();
                sqlcmd.CommandText = "";
                return true;
            }
            catch (Exception E)
            {
                return false;
            }
        }


        public static System.Data.DataSet ExecuteQuery_SP(string ProcName, object[,] ParamArrayName)
        {
            SqlDataAdapter sqldataadp = new SqlDataAdapter();
            DataSet STLDATASET = new DataSet();

            // Sits outside the try, but OPenDBConnection catches its own errors. A failed Fill
            // returns the DataSet as it stands, which is empty if nothing was filled.
            if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = ProcName;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcmd.CommandTimeout = 0;
                sqlcmd.Transaction = sqltrans;

                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    string ParaName = ParamArrayName[i, 0].ToString();
                    object ParaValue = ParamArrayName[i, 1];
                    sqlcmd.Parameters.AddWithValue(ParaName, ParaValue);
                }

                sqldataadp = new SqlDataAdapter(sqlcmd);
                sqldataadp.Fill(STLDATASET);


                return STLDATASET;
            }
            catch (Exception E)
            {
            }
            return STLDATASET;
        }

        public static System.Data.DataSet ExecuteProcedure_DataTable(string ProcName, object[,] ParamArrayName)
        {
            // Clones SQLCON into a separate connection that is disposed on exit. Fill opens and
            // closes it itself. This work runs outside sqltrans, uses the default command timeout
            // rather than 0, and lets exceptions reach the caller.
            using (SqlConnection DBCon = (SqlConnection)((ICloneable)SQLCON).Clone())
            {
                using (SqlDataAdapter SQLCommand = new SqlDataAdapter())
                {
                    SQLCommand.SelectCommand = new SqlCommand(ProcName, DBCon);
                    SQLCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                    for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                    {
                        // A null value is sent as DBNull.Value, so the procedure receives SQL
                        // NULL. The other methods pass null as it is, which leaves the parameter
                        // without a value.
                        SQLCommand.SelectCommand.Parameters.AddWithValue(ParamArrayName[i, 0].ToString(), ParamArrayName[i, 1] ?? DBNull.Value);
                    }
                    DataSet DT = new DataSet();
                    // The first result table is named "DBResult". Any further tables follow the
                    // adapter's numbering, as "DBResult1", "DBResult2" and so on.
                    SQLCommand.Fill(DT, "DBResult");
                    return DT;
                }
            }

        }

        public static System.Data.DataSet ExecuteQuery_SP(string ProcName)
        {
            if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();
            SqlDataAdapter sqldataadp = new SqlDataAdapter();
            DataSet STLDATASET = new DataSet();
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = ProcName;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcmd.CommandTimeout = 0;
                sqlcmd.Transaction = sqltrans;
                sqldataadp = new SqlDataAdapter(sqlcmd);
                sqldataadp.Fill(STLDATASET);
                return STLDATASET;
            }
            catch (Exception E)
            {
            }
            return STLDATASET;
        }

        public static void RefreshConnection()
        {
            try
            {
                // The result is thrown away. Its purpose is that ExecuteQuery reopens the
                // connection when it is not open. ExecuteQuery also catches its own errors.
                ExecuteQuery("select * from  Col where col=1");
            }
            catch (Exception ex)
            {

            }
        }

        public static System.Data.DataSet ExecuteQuery(string QueryString)
        {
            // Returned empty when the query fails. GetDataTable then turns that into null.
            DataSet STLDATASET = new DataSet();

            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = QueryString;
                sqlcmd.CommandType = System.Data.CommandType.Text;
                sqlcmd.CommandTimeout = 0;
                sqlcmd.Transaction = sqltrans;

                SqlDataAdapter sqldataadp = new SqlDataAdapter(sqlcmd);
                sqldataadp.Fill(STLDATASET);
                sqlcmd.CommandText = "";
                return STLDATASET;
            }
            catch (Exception ex)
            {
            }
            return STLDATASET;
        }

        /// <summary>
        /// The first table of ExecuteQuery's result, or null when the query gave none.
        /// </summary>
        public static DataTable GetDataTable(string QueryString)
        {
            DataSet ds = ExecuteQuery(QueryString);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// Returns "" on success, otherwise the whole exception text, including type, message and
        /// stack trace.
        /// </summary>
        public static string ExecuteNonQuery_Vers(string QueryString)
        {
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = QueryString;
                sqlcmd.CommandTimeout = 0;
                sqlcmd.CommandType = System.Data.CommandType.Text;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.ExecuteNonQuery();
                sqlcmd.CommandText = "";
                return "";
            }
            catch (Exception E)
            {
                return E.ToString();
            }
        }

        /// <summary>
        /// Any error is discarded, and the caller has no way to tell whether the statement ran.
        /// </summary>
        public static void ExecuteNonQuery(string QueryString)
        {
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = SQLCON;
                sqlcmd.CommandText = QueryString;
                sqlcmd.CommandType = System.Data.CommandType.Text;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.CommandTimeout = 0;
                sqlcmd.ExecuteNonQuery();
                sqlcmd.CommandText = "";
            }
            catch (Exception E)
            {
            }
        }

        /// <summary>
        /// Set to "" after a successful commit or rollback, to "RB_Failed" when RollbackTrans
        /// throws, and to "RB_REQUIRED" when CommitTrans had to roll back. BeginTrans branches on
        /// "RB_Failed" and "".
        /// </summary>
        private static string CommitRollBackFailedStatus = "";
        /// <summary>
        /// When sqltrans is null or already completed, Rollback throws. The method then records
        /// "RB_Failed", clears the batch flag and returns false.
        /// </summary>
        public static bool RollbackTrans()
        {
            try
            {
                sqltrans.Rollback();
                DBConnectionCloseCount = 0;
                CommitRollBackFailedStatus = "";
                BatchOperationGroingOn = false;
                if (General.LAST_TRANSACTION_ERR_CODE == 300) //No Balance to Perform Round Off
                {
                    // This follow-up runs only after the rollback has succeeded. The error code is
                    // reset to 0 before the two statements, so it stays cleared even if they fail.
                    object[,] P = {{ "PROC_NAME", General.BRANCHID }};
                    string v = DB.ExecuteNonQuery_SP("PROC_GETNONROUNDOFFVOUCHERS", P).ToString();
                    General.LAST_TRANSACTION_ERR_CODE = 0;
                    DB.ExecuteNonQuery("TRUNCATE TABLE ALBLIAB");
                    DB.ExecuteNonQuery("UPDATE VINV SET ROUNDOFF_AMOUNT=0 WHERE ROUNDOFF_AMOUNT<>0");
                }
                return true;
            }
            catch (Exception ex)
            {
                DBConnectionCloseCount = 0;
                CommitRollBackFailedStatus = "RB_Failed";
                BatchOperationGroingOn = false;
            }
            return false;
        }

        /// <summary>
        /// SqlConnection supports one transaction at a time. If a batch is already flagged, it is
        /// rolled back first, then after a one-second pause a new one is begun. If that rollback
        /// fails, a second rollback is tried, the flags are cleared and false is returned.
        /// </summary>
        public static bool BeginTrans(string TType = "")
        {
            try
            {

                if (BatchOperationGroingOn == false)
                {
                    // BeginTransaction needs an open connection, and BeginTrans does not open one.
                    // If the connection is closed, this throws and control moves to the outer
                    // catch.
                    sqltrans = SQLCON.BeginTransaction();
                    DBConnectionCloseCount = 0;
                    BatchOperationGroingOn = true;
                    CommitRollBackFailedStatus = "";
                    return true;
                }
                else
                {
                    try
                    {
                        if (RollbackTrans())
                        {
                            System.Threading.Thread.Sleep(1000);
                            sqltrans = SQLCON.BeginTransaction();
                            DBConnectionCloseCount = 0;
                            BatchOperationGroingOn = true;
                            CommitRollBackFailedStatus = "";
                            return true;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(1000);
                            RollbackTrans();
                            DBConnectionCloseCount = 0;
                            BatchOperationGroingOn = false;
                            CommitRollBackFailedStatus = "";
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        General.KillSleepingConnections(false);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LastErrorDescription = ex.Message;
                try
                {
                    // Reached when beginning a transaction threw. If a rollback had failed or a
                    // batch is still flagged, the existing sqltrans is committed and false is
                    // returned, so no new batch starts. Otherwise a rollback is tried, and a new
                    // transaction is begun only if that rollback cleared the status.
                    if (CommitRollBackFailedStatus == "RB_Failed" || BatchOperationGroingOn)
                    {
                        try
                        {

                            sqltrans.Commit();
                            DBConnectionCloseCount = 0;
                            BatchOperationGroingOn = false;
                            CommitRollBackFailedStatus = "";
                            return false;
                        }
                        catch (Exception EX)
                        {
                            General.KillSleepingConnections(false);
                        }
                    }
                    else
                    {
                        try
                        {
                            RollbackTrans();
                            if (CommitRollBackFailedStatus == "")
                            {
                                sqltrans = SQLCON.BeginTransaction();
                                DBConnectionCloseCount = 0;
                                BatchOperationGroingOn = true;
                                return true;
                            }
                            else
                            {
                                General.KillSleepingConnections(false);
                                return false;
                            }
                        }
                        catch (Exception EX)
                        {
                            General.KillSleepingConnections(false);
                        }
                    }
                }
                catch (Exception EX)
                {
                    General.KillSleepingConnections(false);
                }
            }
            // Reached only when a recovery step above threw, after the catches at the Commit, the
            // rollback retry or the outer recovery.
            General.KillSleepingConnections(false);
            return false;
        }

        /// <summary>
        /// For example, BeginTrans resets the count to 0. If the connection then drops, the next
        /// execute reopens it and raises the count to 1, and CommitTrans then rolls back, sets
        /// "RB_REQUIRED" and returns false.
        /// </summary>
        public static bool CommitTrans()
        {
            try
            {
                if (DBConnectionCloseCount == 0)
                {
                    sqltrans.Commit();
                    DBConnectionCloseCount = 0;
                    BatchOperationGroingOn = false;
                    CommitRollBackFailedStatus = "";
                    return true;
                }
                else
                {
                    sqltrans.Rollback();
                    DBConnectionCloseCount = 0;
                    BatchOperationGroingOn = false;
                    CommitRollBackFailedStatus = "RB_REQUIRED";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception, such as sqltrans being null, returns false without clearing
                // BatchOperationGroingOn. The next BeginTrans then takes its rollback-first path.
                return false;
            }
        }
    }
}
