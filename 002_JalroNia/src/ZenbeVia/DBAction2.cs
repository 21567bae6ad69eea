/*
 * Wraps one SqlConnection and an optional SqlTransaction so callers can run stored procedures and
 * text commands against SQL Server. OPenDBConnection builds the connection string from settings
 * files and keeps it on SQLCON. Every execute method opens the connection on demand and attaches
 * sqltrans. A caller who wants several commands to succeed or fail together calls BeginTrans
 * first, then CommitTrans or RollbackTrans. Most methods swallow errors and return a default
 * instead: false, an empty string, or a DataSet that may be empty. Three methods let exceptions
 * reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ZenbeVia
{
    public class DBAction2
    {
        /// <summary>
        /// The single connection reused by every call. Its ConnectionString is set the first time
        /// it is empty and is not replaced afterward.
        /// </summary>
        SqlConnection SQLCON;
        /// <summary>
        /// Set by BeginTrans and null before that; a command given a null Transaction runs on its
        /// own. CommitTrans and RollbackTrans do not clear it.
        /// </summary>
        SqlTransaction sqltrans;

        /// <summary>
        /// The connection starts with no connection string. Nothing is opened until
        /// OPenDBConnection runs, either directly or through an execute method.
        /// </summary>
        public DBAction2()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            SQLCON = new SqlConnection();
        }

        /// <summary>
        /// Builds the connection string from local settings files and opens the connection; it
        /// returns false when reading the settings or opening the connection fails.
        /// </summary>
        public bool OPenDBConnection()
        {
            try
            {
                string cstring;
                // All four values start empty, so if neither settings source below supplies them,
                // the connection string is built from empty values.
                string svname = "";
                string dpass = "";
                string dname = "";
                string duid = "";

                // The plain-text files are read only when this file is absent. When it exists,
                // this block is skipped and the values stay empty unless the later file supplies
                // them.
                if (!new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28265684)).Exists)
                {
                    StreamReader SRdr;

                    // Server and database names come from the first file when it exists, otherwise
                    // from the fallback path. Line one is read as the server name, line two as the
                    // database name.
                    if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840867008)).Exists)
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 100057089));
                    }
                    else
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840867036));
                    }

                    // ReadLine returns null past the end of a file. A file with fewer than two
                    // lines therefore makes ToString throw a NullReferenceException, which the
                    // outer catch turns into false.
                    svname = SRdr.ReadLine().ToString();
                    dname  = SRdr.ReadLine().ToString();

                    SRdr.Close();

                    // Password and user id come from a second pair of files, in the same
                    // primary-then-fallback order. Line one is the password, line two the user id.
                    if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227310788)).Exists)
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166592850));
                    }
                    else
                    {
                        SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193855537));
                    }

                    dpass = SRdr.ReadLine().ToString();

                    duid = SRdr.ReadLine().ToString();

                    // Two fixed substrings are stripped from each value, one after the other.
                    // Replace removes every occurrence anywhere in the line, not only at the ends.
                    dpass = dpass.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393992048), "");
                    duid = duid.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378819181), "");

                    dpass = dpass.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783223820), "");
                    duid = duid.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603716750), "");

                    SRdr.Close();
                }

                // When this file exists, its four lines override whatever the plain-text block
                // produced. Each line is passed through General.DecryptNew, in the order server,
                // database, password, user id.
                if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358064308)).Exists)
                {
                    // Errors here are swallowed, so a failure part way keeps the values already
                    // decrypted. For example, if the third line is missing, server and database
                    // hold decrypted values while password and user id keep their earlier
                    // contents.
                    try
                    {
                        StreamReader SRdr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780861591));

                        svname = General.DecryptNew(SRdr.ReadLine().ToString());
                        dname  = General.DecryptNew(SRdr.ReadLine().ToString());
                        dpass  = General.DecryptNew(SRdr.ReadLine().ToString());
                        duid   = General.DecryptNew(SRdr.ReadLine().ToString());

                        SRdr.Close();
                    }
                    catch (Exception ex) { }
                }

                // Five fixed fragments are interleaved with the four values in the order server,
                // database, password, user id.
                cstring = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442819458) + svname + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116240862) + dname + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111533876) + dpass + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261700244) + duid + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58252746);

                // Only the first string is kept. Later calls still reread the files, but the
                // rebuilt cstring goes unused once ConnectionString is set, so changed settings
                // reach only a new instance.
                if (SQLCON.ConnectionString == "")
                    SQLCON.ConnectionString = cstring;

                // Close moves a Broken connection back to Closed, because Open throws unless the
                // connection is closed. Close on a connection that is already closed does nothing.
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
        /// Closing keeps ConnectionString, so a later execute method reopens with the same string
        /// without applying new settings. The result is true in every case.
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
        /// Returns the first column of the first row, or null when the procedure yields no rows.
        /// ReturnValue starts as an empty string and is what the caller gets if anything throws, so
        /// a failure looks the same as a procedure returning an empty string.
        /// </summary>
        public object ExecuteScalar_SP(String ProcedureName)
        {
            object ReturnValue = "";

            try
            {
                SqlCommand cmsql = new SqlCommand();

                // The result of OPenDBConnection is not checked. If opening fails, ExecuteScalar
                // throws on the unopened connection and the catch returns the empty string.
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = ProcedureName;
                cmsql.CommandType = CommandType.StoredProcedure;
                // A timeout of 0 lets the command run with no time limit.
                cmsql.CommandTimeout = 0;
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command carries that transaction. Attaching sqltrans here keeps the
                // call inside the caller's transaction.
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


                // Length counts every cell, so n rows of two give 2n and i runs from 0 to n-1. For
                // {{"@Id", 5}, {"@Name", "A"}}, Length is 4 and i takes 0 and 1. The count assumes
                // exactly two columns.
                for (int i = 0; i <= ParamArrayName.Length / 2 - 1; i++)
                {
                    ParamName = ParamArrayName[i, 0].ToString();
                    ParamValue = ParamArrayName[i, 1];
                    // AddWithValue infers the SQL type from the value's runtime type. A C# null
                    // value leaves the parameter unsent, so passing SQL NULL needs DBNull.Value.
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
        /// Returns true once ExecuteNonQuery completes and false on any exception. That includes a
        /// null ParamArrayName, or a null name cell whose ToString throws.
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
        /// OPenDBConnection catches its own errors, so calling it before the try lets nothing
        /// escape. Fill opens a closed connection itself and closes it again, so a query can still
        /// succeed after OPenDBConnection returned false on a connection whose string was already
        /// set.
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
                // Fill adds one DataTable per result set. On an error, the returned DataSet may
                // already hold tables loaded before the failure.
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
        /// Runs QueryString as SQL text with no parameters, so any values must already be written
        /// into the text.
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
        /// Errors are rethrown, so the caller learns that the statement failed.
        /// </summary>
        public void ExecuteNonQuery(String QueryString)
        {
            try
            {
                // The affected-row count returned by ExecuteNonQuery is discarded; only an
                // exception tells the caller something went wrong.
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();

                SqlCommand cmsql = new SqlCommand();

                cmsql.Connection = SQLCON;
                cmsql.CommandText = QueryString;
                cmsql.CommandType = CommandType.Text;
                cmsql.Transaction = sqltrans;
                cmsql.CommandTimeout = 0;
                cmsql.ExecuteNonQuery();
                cmsql.CommandText = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Any error is swallowed. That includes the NullReferenceException when BeginTrans never
        /// ran, and the error from rolling back a transaction already committed or rolled back.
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
        /// Opens the connection if needed; a failure to start the transaction is rethrown to the
        /// caller.
        /// </summary>
        public void BeginTrans()
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open) OPenDBConnection();
                // Calling BeginTrans again while a transaction is pending throws, because
                // SqlConnection does not allow parallel transactions. sqltrans is replaced only
                // when BeginTransaction succeeds.
                sqltrans = SQLCON.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Afterward sqltrans still refers to the committed transaction, so a second CommitTrans or
        /// a later RollbackTrans meets a completed transaction. Without a BeginTrans, the null
        /// field throws, and the rethrow passes that on.
        /// </summary>
        public void CommitTrans()
        {
            try
            {
                sqltrans.Commit();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
