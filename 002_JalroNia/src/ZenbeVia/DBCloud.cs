/*
 * Offers the same connection-and-command wrapper as DBAction2, with its own SqlConnection and
 * transaction field, so the two classes can point at different databases. Execute methods open
 * SQLCON on demand and join sqltrans when BeginTrans has set it. Commit and rollback go through
 * the same field. The only difference is in OPenDBConnection: when the later file check passes,
 * only server and database are decrypted from the file. Password and user id then come from fixed
 * strings returned by VSb8aYHvXo rather than from file lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ZenbeVia
{
    public class DBCloud
    {
        /// <summary>
        /// Shared by every method. Its ConnectionString is assigned once, on the first call that
        /// finds it empty.
        /// </summary>
        SqlConnection SQLCON;
        /// <summary>
        /// Null until BeginTrans runs; commands given a null Transaction execute on their own.
        /// Nothing here clears it after a commit or rollback.
        /// </summary>
        SqlTransaction sqltrans;

        /// <summary>
        /// No connection string is set yet; OPenDBConnection supplies it on first use.
        /// </summary>
        public DBCloud()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            SQLCON = new SqlConnection();
        }

        /// <summary>
        /// Returns false when a missing file, a short file or a failed open is swallowed.
        /// </summary>
        public bool OPenDBConnection()
        {
            try
            {
                string cstring;
                string svname = "";
                string dpass = "";
                string dname = "";
                string duid = "";


                // The plain-text settings are read only when this file is missing. Otherwise the
                // four values stay empty unless the later block fills them.
                if (!new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202617857)).Exists)
                {
                    StreamReader SRdr;

                    // Line one is read as server and line two as database name, from the primary
                    // file if it exists, else the fallback.
                    if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552501013)).Exists)
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91316230));
                    }
                    else
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007615123));
                    }

                    svname = SRdr.ReadLine().ToString();
                    dname = SRdr.ReadLine().ToString();

                    SRdr.Close();

                    // The second pair of files gives the password on line one and the user id on
                    // line two, again preferring the first path.
                    if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387427588)).Exists)
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63837951));
                    }
                    else
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563256449));
                    }

                    dpass = SRdr.ReadLine().ToString();
                    duid = SRdr.ReadLine().ToString();

                    // Each value has two fixed substrings removed in turn, wherever they occur in
                    // the line.
                    dpass = dpass.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2004925327), "");
                    duid = duid.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735372078), "");

                    dpass = dpass.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442696594), "");
                    duid = duid.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102854399), "");

                    SRdr.Close();
                }

                // When this check passes, its values override the plain-text ones.
                if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911675335)).Exists)
                {
                    try
                    {
                        StreamReader SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378695999));

                        // Only two lines are read and decrypted here. A failure inside this try is
                        // swallowed: for example, a missing second line leaves server decrypted
                        // and database with its earlier value.
                        svname = General.DecryptNew(SRdr.ReadLine().ToString());
                        dname = General.DecryptNew(SRdr.ReadLine().ToString());
                        // Password and user id are not read from the file in this class; both are
                        // fixed strings from VSb8aYHvXo.
                        dpass = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832935097);
                        duid = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103161099);

                        SRdr.Close();
                    }
                    catch (Exception ex) { }
                }

                // Five fixed fragments surround the values in the order server, database,
                // password, user id.
                cstring = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761148960) + svname + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371889265) + dname + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28249074) + dpass + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59821928) + duid + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832935017);

                // Once set, the string is kept, so settings reread on later calls have no effect
                // on this instance.
                if (SQLCON.ConnectionString == "")
                    SQLCON.ConnectionString = cstring;

                // Open throws unless the state is Closed, so Close first resets a Broken
                // connection; on an already closed one, Close does nothing.
                if (SQLCON.State != ConnectionState.Open)
                {
                    SQLCON.Close();
                    SQLCON.Open();
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ConnectionString survives the close, so the next execute method reopens with the stored
        /// string. Always returns true.
        /// </summary>
        public bool CloseDBConection()
        {
            if (SQLCON.State == ConnectionState.Open)
            {
                SQLCON.Close();
            }
            return true;
        }

        /// <summary>
        /// The first column of the first row is returned as object. The result is DBNull when that
        /// cell is SQL NULL, null when there are no rows, and an empty string when anything throws.
        /// </summary>
        public object ExecuteScalar_SP(String ProcedureName)
        {
            object ReturnValue = "";

            try
            {
                SqlCommand cmsql = new SqlCommand();

                // A false result from OPenDBConnection is ignored; ExecuteScalar then fails on the
                // unopened connection and the empty string is returned.
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcedureName;
                cmsql.CommandType = CommandType.StoredProcedure;
                // Zero disables the command timeout, so a slow procedure blocks the caller until
                // it ends.
                cmsql.CommandTimeout = 0;
                // A command on a connection with a pending transaction must carry that
                // transaction, or SqlClient refuses to run it.
                cmsql.Transaction = sqltrans;
                ReturnValue = cmsql.ExecuteScalar();
                cmsql.CommandText = "";
                return ReturnValue;
            }
            catch (Exception ex)
            {
                return ReturnValue;
            }
        }

        public object ExecuteScalar_SP(String ProcedureName, Object[,] ParamArrayName)
        {
            object ReturnValue = "";

            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcedureName;
                cmsql.CommandType = CommandType.StoredProcedure;
                cmsql.CommandTimeout = 0;
                String ParamName;
                Object ParamValue;


                // ParamArrayName is read as n rows of name and value. Its Length is 2n, so i
                // covers 0 through n-1; for a 3-by-2 array, Length 6 gives i = 0, 1, 2.
                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    ParamName = ParamArrayName[i, 0].ToString();
                    ParamValue = ParamArrayName[i, 1];
                    // The parameter type comes from the value's runtime type. A null value is not
                    // sent at all, so SQL NULL has to be passed as DBNull.Value.
                    cmsql.Parameters.AddWithValue(ParamName, ParamValue);
                }
                cmsql.Transaction = sqltrans;
                ReturnValue = cmsql.ExecuteScalar();
                cmsql.CommandText = "";
                return ReturnValue;
            }
            catch (Exception ex)
            {

                return ReturnValue;
            }
        }

        /// <summary>
        /// true means the procedure ran without an exception; false covers every failure, including
        /// a null array or a null name cell.
        /// </summary>
        public bool ExecuteNonQuery_SP(String ProcName, Object[,] ParamArrayName)
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcName;
                cmsql.CommandTimeout = 0;
                cmsql.CommandType = CommandType.StoredProcedure;
                String ParamName;
                Object ParamValue;

                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    ParamName = ParamArrayName[i, 0].ToString();
                    ParamValue = ParamArrayName[i, 1];
                    cmsql.Parameters.AddWithValue(ParamName, ParamValue);
                }
                cmsql.Transaction = sqltrans;
                cmsql.ExecuteNonQuery();
                cmsql.CommandText = "";

                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, without parameters.
        /// </summary>
        public bool ExecuteNonQuery_SP(String ProcName)
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();



                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcName;
                cmsql.CommandTimeout = 0;
                cmsql.CommandType = CommandType.StoredProcedure;
                cmsql.Transaction = sqltrans;
                cmsql.ExecuteNonQuery();
                cmsql.CommandText = "";
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// The open call sits outside the try, but OPenDBConnection never throws. Fill also opens a
        /// closed connection for itself and closes it afterward.
        /// </summary>
        public DataSet ExecuteQuery_SP(String ProcName, Object[,] ParamArrayName)
        {
            SqlDataAdapter dadp = new SqlDataAdapter();
            DataSet ds = new DataSet();

            if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

            try
            {
                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcName;
                cmsql.CommandTimeout = 0;
                cmsql.CommandType = CommandType.StoredProcedure;
                cmsql.Transaction = sqltrans;
                String ParamName;
                Object ParamValue;

                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    ParamName = ParamArrayName[i, 0].ToString();
                    ParamValue = ParamArrayName[i, 1];
                    cmsql.Parameters.AddWithValue(ParamName, ParamValue);
                }
                dadp = new SqlDataAdapter(cmsql);
                // One DataTable is added per result set. A failure part way can leave earlier
                // tables in the DataSet that is returned.
                dadp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {

                return ds;
            }
        }

        public DataSet ExecuteQuery_SP(String ProcName)
        {
            SqlDataAdapter dadp = new SqlDataAdapter();
            DataSet ds = new DataSet();

            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcName;
                cmsql.CommandTimeout = 0;
                cmsql.CommandType = CommandType.StoredProcedure;
                cmsql.Transaction = sqltrans;
                dadp = new SqlDataAdapter(cmsql);
                dadp.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }

        /// <summary>
        /// QueryString is executed as given, with no parameters; any values must already be part of
        /// the text.
        /// </summary>
        public DataSet ExecuteQuery(String QueryString)
        {
            DataSet ds = new DataSet();

            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = QueryString;
                cmsql.CommandType = CommandType.Text;
                cmsql.CommandTimeout = 0;
                cmsql.Transaction = sqltrans;
                SqlDataAdapter sqlda = new SqlDataAdapter(cmsql);
                sqlda.Fill(ds);
                cmsql.CommandText = "";
                return ds;
            }
            catch (Exception ex)
            {

                return ds;
            }
        }

        /// <summary>
        /// Exceptions reach the caller through the rethrow, unlike most other methods here.
        /// </summary>
        public void ExecuteNonQuery(String QueryString)
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = QueryString;
                cmsql.CommandType = CommandType.Text;
                cmsql.Transaction = sqltrans;
                cmsql.CommandTimeout = 0;
                // The count of affected rows is not returned.
                cmsql.ExecuteNonQuery();
                cmsql.CommandText = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Every exception is discarded: a null sqltrans when BeginTrans never ran, or a
        /// transaction that has already completed.
        /// </summary>
        public void RollbackTrans()
        {
            try
            {
                sqltrans.Rollback();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the connection if needed; a failure to start the transaction is passed on to the
        /// caller.
        /// </summary>
        public void BeginTrans()
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();
                // A second BeginTrans while one is pending throws, since a SqlConnection allows
                // only one local transaction at a time.
                sqltrans = SQLCON.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// A failed commit is passed on to the caller, so it can tell whether the changes were saved.
        /// </summary>
        public void CommitTrans()
        {
            try
            {
                // If BeginTrans never ran, the null field raises a NullReferenceException here.
                // After a commit, sqltrans still holds the completed transaction.
                sqltrans.Commit();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
