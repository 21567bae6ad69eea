/*
 * Brings the application database up to the running program's release. It reads the database's
 * current version and project code, loads every newer upgrade statement from a Jet (.mdb) file in
 * the updater folder, and runs them in order through DB. The path-taking constructor drives one
 * pass: UpdateDB calls LoadUpdateStatement, which calls GetCurrentDBVersion and then opens the Jet
 * connection. SetDBToNewVersion closes that connection afterwards. Nothing runs unless the
 * database's project code matches General.PROJECTCODE, and any failure shows a message and leads
 * to Application.Exit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia
{
    public class VersionUpdator
    {
        /// <summary>
        /// ConnectUpdatorDB opens this connection and DisconnectUpdatedDB closes and disposes it,
        /// so one instance makes a single update pass.
        /// </summary>
        private OleDbConnection DbCon = new OleDbConnection();
        private String _ConnectionString;
        private OleDbCommand DbCommand;
        private DataSet ds = new DataSet();
        private string UpdatorPath = "";
        /// <summary>
        /// LoadUpdateStatement sets this. It stays empty only when no usable version row was found,
        /// and UpdateDB treats that as the wrong database.
        /// </summary>
        private String DBProjectCode = "";
        /// <summary>
        /// The update runs at once. A false result asks the application to exit, which UpdateDB may
        /// already have asked for on a project-code problem.
        /// </summary>
        public VersionUpdator(string UpdatorPath)
        {
            this.UpdatorPath = UpdatorPath;
            if (!SetDBToNewVersion())
            {
                System.Windows.Forms.Application.Exit();
            }
        }
        public VersionUpdator()
        {

        }
        private Boolean SetDBToNewVersion()
        {
            // The disconnect runs whatever UpdateDB returns, early returns included, so the Jet
            // file is released on failure too.
            bool ret = UpdateDB();
            DisconnectUpdatedDB();
            return ret;
        }
        private void ConnectUpdatorDB()
        {
            try
            {
                _ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + UpdatorPath + @"\ProjectUpdatorLog.mdb" + @";Jet OLEDB:Database Password=<DB_PASSWORD>";

                DbCon.ConnectionString = _ConnectionString;
                // Open errors are swallowed here, and DbCon is left closed.
                DbCon.Open();
            }
            catch (Exception ex)
            {

            }
        }
        private void DisconnectUpdatedDB()
        {
            DbCon.Close();
            DbCon.Dispose();
        }
        private Boolean UpdateDB()
        {

            // This call also sets DBProjectCode, so it must come before the two checks below.
            ds = LoadUpdateStatement();
            int j = 0;
            if (DBProjectCode == "")
            {
                General.ShowMessageBox("Incorrect database or version is not exist in database", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                System.Windows.Forms.Application.Exit();
                return false;
            }
            else if (General.PROJECTCODE!= DBProjectCode)
            {
                General.ShowMessageBox("This Database is not for this version", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                System.Windows.Forms.Application.Exit();
                return false;
            }
            try
            {
                // If the Fill failed, ds has no table, Tables[0] throws, and the catch below
                // reports failure. With zero rows the database is already current: true is
                // returned and no log is created.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    String FILENAME = UpdatorPath + @"\UpdatorLog.txt";
                    // The StreamWriter replaces any earlier UpdatorLog.txt. Only failures are
                    // written to it, so after a clean run the file is left empty.
                    TextWriter W = new StreamWriter(FILENAME);

                    // Rows come ordered by PROJECTVERSION and BUILDVERSION, so versions apply
                    // oldest first. The first error stops the run and later versions stay
                    // unapplied.
                    for (j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                       
                        // An empty SPLIT runs the statement once against the main database. Any
                        // other value runs it once for each branch.
                        if (ds.Tables[0].Rows[j]["SPLIT"].ToString().Equals(""))
                        {
                            // ExecuteNonQuery_Vers signals failure with a non-empty message rather
                            // than by throwing.
                            string error = DB.ExecuteNonQuery_Vers(ds.Tables[0].Rows[j]["UPD_STATEMENT"].ToString());
                            if (error != "")
                            {
                                W.WriteLine(ds.Tables[0].Rows[j]["EXEVERSION"].ToString() + "<<This Version Has Error On Update>>" + error);
                                W.WriteLine(ds.Tables[0].Rows[j]["UPD_STATEMENT"].ToString());
                                W.WriteLine("ERROR");
                                W.Close();
                                General.ShowMessageBox("There has a error in version " + ds.Tables[0].Rows[j]["EXEVERSION"].ToString() + " on updating database. Please contact your supplier!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                            else
                            {
                                // There is no WHERE clause, so every row of EXEVERSION gets this
                                // row's release date and build.
                                DB.ExecuteNonQuery(@"update EXEVERSION set REL_DATE='" + ds.Tables[0].Rows[j]["REL_DATE"].ToString() + "',REL_BUILD='" + ds.Tables[0].Rows[j]["REL_BUILD"].ToString() + "'");
                            }
                            // General.EXEVERSION ends up as the version of the last row that
                            // succeeded.
                            General.EXEVERSION = ds.Tables[0].Rows[j]["EXEVERSION"].ToString();
                        }
                        else
                        {
                            string updated_statement = "";
                            DataSet branch_details = new DataSet();
                            branch_details = new Branch().LoadBranch();
                            for (int i = 0; i < branch_details.Tables[0].Rows.Count; i++)
                            {
                                // Each branch starts again from the row's raw statement, so the
                                // placeholders are there to replace. Example: with DBFNAME BR01
                                // and BRANCHID 3, "@@DBNAME.dbo.T where ID=@@BRANCHID" becomes
                                // "BR01.dbo.T where ID=3".
                                updated_statement = ds.Tables[0].Rows[j]["UPD_STATEMENT"].ToString();
                                updated_statement = updated_statement.Replace("@@DBNAME",branch_details.Tables[0].Rows[i]["DBFNAME"].ToString()).Replace("@@BRANCHID",branch_details.Tables[0].Rows[i]["BRANCHID"].ToString());
                                string error = DB.ExecuteNonQuery_Vers(updated_statement);
                                if (error != "")
                                {
                                    W.WriteLine(ds.Tables[0].Rows[j]["EXEVERSION"].ToString() + "<<This Version Has Error On Update>>" + error);
                                    W.WriteLine(ds.Tables[0].Rows[j]["UPD_STATEMENT"].ToString());
                                    W.WriteLine("ERROR");
                                    W.Close();
                                    General.ShowMessageBox("There has a error on updating branch database. Please contact your supplier!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return false;
                                }
                                else
                                {
                                    DB.ExecuteNonQuery(@"update EXEVERSION set REL_DATE='" + ds.Tables[0].Rows[j]["REL_DATE"].ToString() + "',REL_BUILD='" + ds.Tables[0].Rows[j]["REL_BUILD"].ToString() + "'");
                                }
                                // With no branches, nothing runs for this row and
                                // General.EXEVERSION keeps its value.
                                General.EXEVERSION = ds.Tables[0].Rows[j]["EXEVERSION"].ToString();
                            }

                        }

                        // Lets the UI handle pending messages between statements.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    W.Close();
                    // Leaves j at the last row index instead of the row count.
                    j--;
                }
            }
            catch (Exception ex)
            {
                // Here j is the index of the row being processed when the exception was thrown,
                // not a version number.
                General.ShowMessageBox("There has a Error Found in Version " + j.ToString() + ".Please Contact Software Supplier", "Update Failed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        private DataSet LoadUpdateStatement()
        {

            double dbver;
            string projcode = "";
            dbver = GetCurrentDBVersion(ref projcode);
            DBProjectCode = projcode;
            ConnectUpdatorDB();
            DataSet DS = new DataSet();
            // Selects upgrade rows whose PROJECTVERSION and BUILDVERSION, joined with a dot,
            // compare greater than the current database version.
            string query = "select * from PROJECTVERSION where PROJECTVERSION+'.'+BUILDVERSION>" + dbver.ToString() + "order by PROJECTVERSION,BUILDVERSION";
            try
            {
                OleDbDataAdapter DA = new OleDbDataAdapter(query, DbCon);
                DA.Fill(DS);
                return DS;
            }
            catch (Exception ex)
            {
                // The DataSet returned on failure has no table in it.
                return DS;
            }

        }

        /// <summary>
        /// Returns the first column of the first version row as a double and sets ProjectCode.
        /// ProjectCode keeps its passed value when no usable row comes back. It becomes PLSNTFY
        /// when a row has no code, and PLSNT when an exception escapes.
        /// </summary>
        private double GetCurrentDBVersion(ref String ProjectCode)
        {
            double ret;
            try
            {
                DataSet Dsversion = new DataSet();
                try
                {
                    // The version store is tried first, with its columns renamed to the names read
                    // below, then dbo.Versions if no table comes back. A swallowed throw leaves no
                    // tables, which routes to the PROJECTVERSION query.
                    Dsversion = DB.ExecuteQuery("select [PROJECTVERSION] AS [EXEVERSION],[BUILDVERSION] as  [REL_BUILD],[BUILDDATE] as [REL_DATE],[PROJECTCODE] from [VERSIONSTORE_DB].[dbo].[XX_LOADEDBUILDVERSION]");
                    if (Dsversion.Tables.Count == 0)
                    {
                        Dsversion = DB.ExecuteQuery(@"select * from dbo.Versions");
                    }
                }
                catch(Exception ex)
                {

                }
                if (Dsversion.Tables.Count>0)
                {
                    if (Dsversion.Tables[0].Rows.Count > 0)
                    {
                        if (Dsversion.Tables[0].Rows[0][0].ToString() != "")
                        {
                            ProjectCode = Dsversion.Tables[0].Rows[0]["PROJECTCODE"].ToString();
                            General.EXEVERSION = Dsversion.Tables[0].Rows[0]["EXEVERSION"].ToString();
                            // DBID_VALUE and RELEASE_VERSION each get their own try, so a source
                            // without one of those columns, such as the version-store query, just
                            // skips it.
                            try
                            {
                                General.DBID_VALUE = Dsversion.Tables[0].Rows[0]["DBID_VALUE"].ToString();
                            }
                            catch (Exception ex)
                            {

                            }
                            try
                            {
                                General.RELEASE_VERSION =Convert.ToDouble( Dsversion.Tables[0].Rows[0]["RELEASE_VERSION"].ToString());
                            }
                            catch (Exception ex)
                            {

                            }
                            if(ProjectCode=="")
                            ProjectCode = "PLSNTFY";
                            // The first column is the version; for example "3.2" parses to 3.2.
                            return Double.Parse(Dsversion.Tables[0].Rows[0][0].ToString());
                        }
                    }
                }
                else
                {
                    // If this returns no table, Tables[0] throws and the catch sets PLSNT.
                    Dsversion = DB.ExecuteQuery(@"select VERSIONS as [EXEVERSION],[PROJECTID] as PROJECTCODE from PROJECTVERSION");
                    if (Dsversion.Tables[0].Rows.Count > 0)
                    {
                        if (Dsversion.Tables[0].Rows[0][0].ToString() != "")
                        {
                            ProjectCode = Dsversion.Tables[0].Rows[0]["PROJECTCODE"].ToString();
                            return Double.Parse(Dsversion.Tables[0].Rows[0][0].ToString());
                        }
                    }
                }
                return 0.0;
            }
            catch (Exception ex)
            {
                ProjectCode = "PLSNT";
                return 0.0;
            }
        }
    }


}
