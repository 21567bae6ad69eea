/*
 * Windows Forms dialog that administers SQL Server databases on the server named in txtServerName,
 * always connecting to the master catalog. It creates a company database from a template backup,
 * opens a database for the application, and runs backup, restore, attach, take-offline, integrity
 * check and repair, and a restart of the SQL Server service. Handlers build T-SQL text, escaping
 * identifiers with QuoteName and literals with QuoteText. They send it through ExecuteNonQuery,
 * which returns true or false, or ExecuteQuery, which returns an empty DataSet on error. Database
 * lists come from the DBList table and file paths from DBFileStatus. Settings reach the rest of
 * the program through files beside the executable: DBName holds the server on its first line and
 * the opened database on its second, and LoggedInDB.xml holds the recent list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Data.SqlClient;
using ZenbeVia;

namespace SylaTia
{
    /// <summary>
    /// Form whose handlers share the four path fields for relocating restores and two click
    /// counters that reveal hidden controls; everything else lives in the designer controls.
    /// </summary>
    public class frmSqlConfig : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Physical path of the target database's data file, read by getDbFilePath with file type
        /// 1. It is the MOVE destination for the data file in a relocating restore, and logFile
        /// plays the same role for type 2.
        /// </summary>
        string dataFile;
        string logFile;
        /// <summary>
        /// Logical names of the first and second files listed in a backup, filled by
        /// getBackupDbFilePath. They are the MOVE sources in a relocating restore and are blanked
        /// when reading the backup's file list fails.
        /// </summary>
        string backupDataFile;
        string backupLogfile;
        /// <summary>
        /// Set once in the constructor when a file named BriterelDc sits in the application base
        /// directory.
        /// </summary>
        bool IsRemoteDbFileExists = false;
        /// <summary>
        /// Clicks on lblDB; from the sixteenth click on, the two restore buttons are enabled.
        /// </summary>
        int ClickCount = 0;
        /// <summary>
        /// Clicks on the form surface; from the sixth click on, the Remote DB link is shown.
        /// </summary>
        int FormClickCount = 0;

        /// <summary>
        /// Builds the designer controls first, then checks for BriterelDc beside the executable;
        /// the same file also switches ExecuteQuery to a SQL login.
        /// </summary>
        public frmSqlConfig()
        {

            InitializeComponent();
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "BriterelDc");
            if (fileInfo.Exists)
            {
                IsRemoteDbFileExists = true;
            }
        }
        /// <summary>
        /// Has no statements, so the call from the Load handler changes nothing.
        /// </summary>
        private void InitializeForm()
        {

        }
       
        /// <summary>
        /// Asks for a .bak path, prepares the file, puts the selected database back into multi-user
        /// mode, then backs it up. Cancelling the dialog returns before any SQL is sent, and a
        /// failed backup shows an error box rather than throwing.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.Filter = "Backup files(*.bak)|*.bak";

                if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                {
                    // OverwritePrompt is the dialog's setting, which is true by default, not the
                    // user's answer. When it is true, any existing file is deleted so the backup
                    // writes a fresh file; when it is false, the method returns without backing
                    // up.
                    if (dlgSaveFile.OverwritePrompt)
                        System.IO.File.Delete(dlgSaveFile.FileName);
                    else
                        return;

                }
                else
                    return;
                //To avoid single user bug
                try
                {
                    // ExecuteNonQuery reports failure as false instead of throwing, and the result
                    // here is ignored, so the backup runs whether or not this step succeeded.
                    ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDbList.Text) + "  set multi_user");
                }
                catch (System.Exception Ex)
                {

                }
                // WITH FORMAT starts a new media set in the chosen file. The database name is
                // bracket-quoted and the path's quotes are doubled, so a path such as
                // C:\Bob's\a.bak becomes 'C:\Bob''s\a.bak'.
                if (ExecuteNonQuery("BACKUP DATABASE " + QuoteName(cbDbList.Text) + " TO DISK = '" + QuoteText(dlgSaveFile.FileName) + "' WITH FORMAT, MEDIADESCRIPTION = '" + QuoteText(dlgSaveFile.FileName) + "'"))
                {
                    MessageBox.Show("DB Back up completed.", "BriterelSoft",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Failed DB back up.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Full restore that keeps the selected database's current file locations. The database's
        /// own data and log paths come from DBFileStatus, and the backup's logical file names come
        /// from the .bak file. Each backup file is then MOVEd onto the existing path with REPLACE,
        /// so the restore overwrites the database in place instead of recreating files at the paths
        /// stored in the backup.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = "Backup files(*.bak)|*.bak";
            //Open file box
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // The button text shows progress while the statement runs and is set back
                // afterwards, whether or not the user confirmed.
                btnRestore.Text = "Processing...";
 
                //Are you sure?
                if (ZenbeVia.General.ShowMessageBox("Are you sure to restore the selected'"
                    + cbDbList.Text + "' database and Drop it?", "BriterelSoft", MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) 
                    == DialogResult.Yes)
                {
                    //Get Data and Log file path
                    dataFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()),1);
                    // SelectedValue holds the Id column bound by loadCombo, and file types 1 and 2
                    // give the data and log paths. Both must be read, and the backup's logical
                    // names fetched, before the RESTORE text below is built from these fields.
                    logFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()),2);
                    //Get Backup file data and log file path
                    getBackupDbFilePath(dlgOpenFile.FileName);
                    //Query
                    if (ExecuteNonQuery("RESTORE DATABASE " + QuoteName(cbDbList.Text.Trim()) + " FROM Disk = '" + QuoteText(dlgOpenFile.FileName) + "'" +
                        " WITH MOVE '" + QuoteText(backupDataFile) + "' TO '" + QuoteText(dataFile) + "'" +
                        ",MOVE '" + QuoteText(backupLogfile) + "' TO '" + QuoteText(logFile) + "'" +
                        ", REPLACE"))
                        MessageBox.Show("Restore completed.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Restore failed.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                btnRestore.Text = "Restore";
            }

        }
        /// <summary>
        /// Fills cbDbList with DBList rows whose DelFlag is 'false', showing Dbname and keeping Id
        /// as the value. The backup buttons are enabled only when at least one row arrives.
        /// </summary>
        private void loadCombo()
        { 
            try
            {
                // Clearing the data source first drops the old binding, so the list is rebuilt
                // rather than merged.
                cbDbList.DataSource = null;
                DataSet dsDBs = new DataSet();
                // On any query error ExecuteQuery returns a DataSet with no tables, so Tables[0]
                // below throws and the catch disables the buttons.
                dsDBs = ExecuteQuery("SELECT  Id,Dbname FROM DBList where DelFlag='false'");

                cbDbList.DataSource = dsDBs.Tables[0];
                cbDbList.DisplayMember = "Dbname";
                cbDbList.ValueMember = "Id";


                // An empty DBList leaves the panel disabled, so backup, restore, attach and detach
                // cannot run on a blank selection.
                if (cbDbList.Items.Count > 0)
                    pnlButtons.Enabled = true;
                else
                    pnlButtons.Enabled = false;
            }
            catch (System.Exception iDB2Exception)
            {
                pnlButtons.Enabled = false;
            }
          
        }
        /// <summary>
        /// Same query as loadCombo, bound to cbDBOpen for the Open group. It also sets pnlButtons
        /// in the backup group from cbDBOpen's count.
        /// </summary>
        private void loadDBLoginCombo()
        {
            try
            {
                cbDBOpen.DataSource = null;
                DataSet dsDBs = new DataSet();
                dsDBs = ExecuteQuery("SELECT  Id,Dbname FROM DBList where DelFlag='false'");

                cbDBOpen.DataSource = dsDBs.Tables[0];
                cbDBOpen.DisplayMember = "Dbname";
                cbDBOpen.ValueMember = "Id";


                if (cbDBOpen.Items.Count > 0)
                    pnlButtons.Enabled = true;
                else
                    pnlButtons.Enabled = false;
            }
            catch (System.Exception iDB2Exception)
            {
                pnlButtons.Enabled = false;
            }
        }
        /// <summary>
        /// Returns the first FilePath recorded for the database and file type, or an empty string
        /// when no row matches or the query fails. For example, DBId 7 and fileId 1 send "SELECT
        /// FilePath FROM DBFileStatus Where DBId=7 and FileTypeId=1".
        /// </summary>
        private string getDbFilePath(long DBId,int fileId)
        {
            try
            {
                DataSet dsDBSts = new DataSet();
                dsDBSts = ExecuteQuery("SELECT FilePath FROM DBFileStatus Where DBId=" + DBId + " and FileTypeId=" + fileId);

                if (dsDBSts.Tables[0].Rows.Count > 0)
                {
                    return dsDBSts.Tables[0].Rows[0]["FilePath"].ToString();
                }
                else
                return "";
            }
            catch (System.Exception iDB2Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// RESTORE FILELISTONLY returns one row per file in the backup. Row 0 is taken as the data
        /// file and row 1 as the log file, and their LogicalName values are stored for the MOVE
        /// clauses.
        /// </summary>
        private void getBackupDbFilePath(string backupFilepath)
        {
            try
            {
                DataSet dsDBSts = new DataSet();
                dsDBSts = ExecuteQuery("RESTORE FILELISTONLY FROM DISK = '" + QuoteText(backupFilepath) + "'");

                if (dsDBSts.Tables[0].Rows.Count > 0)
                {
                    backupDataFile = dsDBSts.Tables[0].Rows[0]["LogicalName"].ToString();
                    // Rows[1] needs at least two rows; a one-row result throws here and the catch
                    // blanks both names. A zero-row result leaves both fields with whatever values
                    // they held before.
                    backupLogfile = dsDBSts.Tables[0].Rows[1]["LogicalName"].ToString();
                }
            }
            catch (System.Exception iDB2Exception)
            {            
                backupDataFile = "";
                backupLogfile = "";
            }
        }

        /// <summary>
        /// Bracket-quotes a T-SQL identifier by doubling any closing bracket, so a]b becomes
        /// [a]]b]. Null becomes [].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' T-SQL or DataView literal, so
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string QuoteText(string text)
        {
            return (text ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Runs a query against master and returns its result sets. By default it connects with
        /// integrated security; when BriterelDc exists, the login built by
        /// GetCustomeConnectionString is used instead. Any failure, from connecting to filling, is
        /// swallowed and yields a DataSet with no tables, so callers index Tables[0] inside their
        /// own try blocks.
        /// </summary>
        private DataSet ExecuteQuery(string QueryString)
        {
            DataSet RsData = new DataSet();
            try
            {
                string StrQuery = "";
                StrQuery = "Data Source=" + txtServerName.Text.Trim() + ";Integrated Security=SSPI;Initial Catalog=master";
                // When the BriterelDc file sits next to the executable, a SQL login replaces
                // integrated security for queries. ExecuteNonQuery below always uses integrated
                // security.
                if (new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "BriterelDc").Exists)
                {
                    StrQuery = GetCustomeConnectionString();
                }
                SqlConnection iDB2Connection = new SqlConnection();
                iDB2Connection.ConnectionString = StrQuery;
                iDB2Connection.Open();
                SqlCommand iDB2Command = new SqlCommand();
                iDB2Command.Connection = iDB2Connection;
                iDB2Command.CommandText = QueryString;
                iDB2Command.CommandType = CommandType.Text;
                SqlDataAdapter Da = new SqlDataAdapter(iDB2Command);
                // Fill adds one table per result set, so a single SELECT lands in Tables[0].
                Da.Fill(RsData);
               
            }
            catch (System.Exception iDB2Exception)
            {
            }
            return RsData;
        }
        /// <summary>
        /// Builds a SQL-login connection string from the first two lines of BriterelDc, stripping
        /// the surrounding tag text from each line. Returns "" if the file cannot be read.
        /// </summary>
        private string GetCustomeConnectionString()
        {
            System.IO.TextReader rsStrPass;
            string StrConnectionString = "";
            string struserName = "";
            string strPass = "";
            try
            {
                rsStrPass = new System.IO.StreamReader(AppDomain.CurrentDomain.BaseDirectory + "BriterelDc");
                // ReadLine returns null at end of file, so a file with fewer than two lines throws
                // here and the method returns an empty string.
                struserName = rsStrPass.ReadLine().ToString();
                strPass = rsStrPass.ReadLine().ToString();
                struserName = struserName.Replace("<UN1>", "");
                strPass = strPass.Replace("<UN2>", "");
                struserName = struserName.Replace("</UN1>", "");
                strPass = strPass.Replace("</UN2>", "");
                rsStrPass.Close();
                // The user name and password go into the string verbatim after the tags are
                // removed. The server name is the same trimmed txtServerName text that the
                // integrated-security strings use.
                StrConnectionString = "Data Source=" + txtServerName.Text.Trim() + ";Persist Security Info=True;Initial Catalog=master;USER ID=" +
                   struserName + ";PASSWORD=" + strPass;
            }
            catch (System.Exception ex)
            {

            }
            return StrConnectionString;
        }
        /// <summary>
        /// Runs one statement against master with integrated security and no command timeout. It
        /// returns true whenever the statement executes without an exception, including a SELECT
        /// whose rows are discarded, and false on any exception. It is the only path used for DDL,
        /// BACKUP, RESTORE and DBCC here.
        /// </summary>
        public bool ExecuteNonQuery(string StrSQLQuery)
        {
            try
            {
                string strConString = "Data Source=" + txtServerName.Text.Trim() + ";Integrated Security=SSPI;Initial Catalog=master";
                SqlConnection objConnection = new SqlConnection();
                objConnection.ConnectionString = strConString;
                objConnection.Open();
                SqlCommand iDB2Command = new SqlCommand();
                iDB2Command.Connection = objConnection;
                iDB2Command.CommandText = StrSQLQuery;
                // A timeout of 0 lets long backups, restores and CHECKDB runs wait indefinitely
                // instead of failing after the default 30 seconds.
                iDB2Command.CommandTimeout = 0;
                iDB2Command.CommandType = CommandType.Text;
                iDB2Command.ExecuteNonQuery();

                return true;
            }
            catch (System.Exception SqlExecutionException)
            {
                return false;
            }
        }
        /// <summary>
        /// Attaches a single .mdf file under a database named after the file, so C:\Data\Shop.mdf
        /// becomes database Shop. On success the database list is reloaded.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.Filter = "Mdf files(*.mdf)|*.mdf";
                //Open file box
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    //Query
                    if (ExecuteNonQuery("EXEC sp_attach_single_file_db @dbname= '" +
                        QuoteText(System.IO.Path.GetFileNameWithoutExtension(dlgOpenFile.FileName))
                        + "',@physname='" + QuoteText(dlgOpenFile.FileName) + "'"))
                    {
                        MessageBox.Show("Attach Database completed.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        loadCombo();
                    }
                    else
                        MessageBox.Show("Attach Database failed...", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception iDB2Exception)
            {
                MessageBox.Show(iDB2Exception.Message, "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After confirmation, takes the selected database offline with ROLLBACK IMMEDIATE, which
        /// ends open transactions instead of waiting for them, then reloads the list.
        /// </summary>
        private void btnDettach_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure to Detach?'" + cbDbList.Text + "'", "BriterelSoft",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Query
                    if (ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDbList.Text) + " SET OFFLINE WITH ROLLBACK IMMEDIATE"))
                    {
                        MessageBox.Show("Detach Database completed.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        loadCombo();
                    }
                    else
                        MessageBox.Show("Detach Database failed...", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception iDB2Exception)
            {
                MessageBox.Show(iDB2Exception.Message, "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enumerates SQL Server instances visible on the network through SMO and lists column 1 of
        /// each row. Returns false after showing the error when enumeration throws.
        /// </summary>
        private bool loadServers()
        {
            try
            {
                string preservername = "";
                cbServers.Items.Clear();
                DataTable dt = Microsoft.SqlServer.Management.Smo.SmoApplication.EnumAvailableSqlServers();
                foreach (DataRow row in dt.Rows)
                {
                    // Only a value equal to the previous row's is skipped, so consecutive
                    // duplicates collapse. Rows A, A, B, A give A, B, A.
                    if (preservername != row[1].ToString())
                    {
                        cbServers.Items.Add(row[1]);
                        preservername = row[1].ToString();
                    }
                }
                if (cbServers.Items.Count > 0)
                    cbServers.SelectedIndex = 0;
                return true;
            }
            catch (System.Exception iDB2Exception)
            {
                MessageBox.Show(iDB2Exception.Message, "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Runs two SELECT probes through ExecuteNonQuery, which succeed whenever the server
        /// answers, even with no matching row. It then turns on advanced options and xp_cmdshell
        /// and writes the AutoBackup file. Errors in that part are swallowed.
        /// </summary>
        private void configureDB()
        {
            try
            {
                string StrQuery = "select [value] from sys.configurations where name='reconfigure with override'";

                if (ExecuteNonQuery(StrQuery))
                {
                    StrQuery = "SP_CONFIGURE 'show advanced option', '1'  RECONFIGURE WITH OVERRIDE";
                    ExecuteNonQuery(StrQuery);

                    StrQuery = "select [value] from sys.configurations where name='cmdshell'";
                    if (ExecuteNonQuery(StrQuery))
                    {
                        StrQuery = "SP_CONFIGURE 'xp_cmdshell', '1' RECONFIGURE WITH OVERRIDE ";
                        ExecuteNonQuery(StrQuery);
                        // AutoBackup is written without an extension in the executable's folder
                        // and is overwritten on each run.
                        String FileDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\AutoBackup";
                        System.IO.TextWriter writer = new System.IO.StreamWriter(FileDir);
                        writer.WriteLine("call \"AutoBackupScript.bat\"");
                        writer.WriteLine("%date:~0,3%");
                        writer.Close();
                    }
                }
            }
            catch (System.Exception)
            {
            }
            // This part sits outside the try, so the batch file is rewritten even when the server
            // probes fail. An I/O error here propagates to btnLoadOpenDB_Click and skips its list
            // reload.
            String Dir = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\AutoBackupScript.bat";
            System.IO.TextWriter writer2 = new System.IO.StreamWriter(Dir);
            // $(dbName), $(loc) and $(today) are sqlcmd scripting variables, which sqlcmd fills
            // from values passed to it at run time.
            writer2.WriteLine("sqlcmd -S localhost -E  -Q \"BACKUP DATABASE $(dbName) TO DISK = $(loc)$(today).BAK\"");
            writer2.WriteLine("echooff");
            writer2.Close();
        }


        /// <summary>
        /// Pressing Enter in the server list reloads the database list from the server in
        /// txtServerName; the combo itself is not read.
        /// </summary>
        private void cbServers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                loadCombo();
            }
        }

        /// <summary>
        /// Create and Configure are offered only when server enumeration succeeded.
        /// </summary>
        private void btnServers_Click(object sender, EventArgs e)
        {
            if (loadServers())
            {
                btnCreateDb.Enabled = true;
                btnConfig.Visible = true;
            }
            else
            {
                btnCreateDb.Enabled = false;
                btnConfig.Visible = false;
            }

        }

        private void btnLoadDB_Click(object sender, EventArgs e)
        {
            
            loadCombo();
        }

        /// <summary>
        /// The server name is read from the DBName file before the form is shown, so every later
        /// connection uses the saved server unless the user edits it.
        /// </summary>
        private void frmSqlConfig_Load(object sender, EventArgs e)
        {
            getServerName();
            InitializeForm();
        }
        /// <summary>
        /// Takes only the first line of DBName. If the file is missing or empty, the exception is
        /// swallowed and the text box keeps its designer value.
        /// </summary>
        private void getServerName()
        {
            try
            {
                string strFileName = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DBName";
                System.IO.TextReader ReadConfig = new System.IO.StreamReader(strFileName);
                txtServerName.Text = ReadConfig.ReadLine().Trim();
                ReadConfig.Close();
            }
            catch (System.Exception e)
            {
            }
        }
       
        /// <summary>
        /// Creates a company database. An empty database is made at the chosen path, both lists are
        /// reloaded and the new one is selected, its recorded file paths and the template's logical
        /// names are read, and the template is restored over it with MOVE and REPLACE. On success
        /// it is selected in the Open list and opened, which writes DBName and closes the form.
        /// </summary>
        private void btnCreateDb_Click(object sender, EventArgs e)
        {
            //To Create DB    

            string strPath = "";
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            try
            {

                dlgSaveFile.Filter = "Mdf files(*.mdf)|*.mdf";
                if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                {
                    strPath = dlgSaveFile.FileName;
                    // Contains is case-sensitive and matches anywhere in the name, so "mymaster"
                    // is refused while "Master" passes.
                    if (System.IO.Path.GetFileNameWithoutExtension(dlgSaveFile.FileName).Trim().Contains("master"))
                    {
                        MessageBox.Show("Invalid database name.", "Briterel Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    //Check & Delete file
                    if (dlgSaveFile.OverwritePrompt)
                    {
                        // As in the backup handler, OverwritePrompt is the dialog's setting, not
                        // the user's answer; an existing file must go before CREATE DATABASE can
                        // place a new file there.
                        if (System.IO.File.Exists(strPath))
                            System.IO.File.Delete(strPath);
                    }

                    //Create DB in this path  

                    string DbCreated = "";
                    lblProgressMessage.Visible = true;
                    // The empty database only reserves the name and file path. It is then
                    // overwritten from briterel.bak, the template backup beside the executable.
                    if (CreateDb(System.IO.Path.GetFileNameWithoutExtension(dlgSaveFile.FileName), strPath))
                    {
                        // The progress label is cleared only when creation succeeds; after a
                        // failed CREATE it stays visible showing its designer text.
                        lblProgressMessage.Text = "";

                        loadCombo();
                        loadDBLoginCombo();
                        DbCreated = "True";
                        // FindStringExact matches the whole name, so only the new database is
                        // selected.
                        cbDbList.SelectedIndex = cbDbList.FindStringExact(System.IO.Path.GetFileNameWithoutExtension(dlgSaveFile.FileName));
                        // The template backup must sit in the executable's folder under this name.
                        string RstrPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\briterel.bak";
                        //Get Data and Log file path
                        dataFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()), 1);
                        // The selected Id comes from cbDbList after the reload, so these lookups
                        // only find paths if DBFileStatus already has rows for the new database.
                        logFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()), 2);
                        //Get Backup file data and log file path
                        getBackupDbFilePath(RstrPath);
                        //Query
                        if (ExecuteNonQuery("RESTORE DATABASE " + QuoteName(cbDbList.Text.Trim()) + " FROM Disk = '" + QuoteText(RstrPath) + "'" +
                        " WITH MOVE '" + QuoteText(backupDataFile) + "' TO '" + QuoteText(dataFile) + "'" +
                        ",MOVE '" + QuoteText(backupLogfile) + "' TO '" + QuoteText(logFile) + "'" +
                        ", REPLACE"))
                        {
                            lblProgressMessage.Text = "";
                            DbCreated = "False";
                            // FindString picks the first item whose text starts with the name, so
                            // with Shop2 listed before Shop, searching for Shop selects Shop2.
                            cbDBOpen.SelectedIndex = cbDBOpen.FindString(System.IO.Path.GetFileNameWithoutExtension(dlgSaveFile.FileName));
                            // Called directly with null arguments; the Open handler does not read
                            // them. It writes DBName, switches the shared connection and closes
                            // this form.
                            btnOpen_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("Failed DB restore.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
            }
        }
        /// <summary>
        /// Creates a database whose primary file has a logical name equal to the database name, at
        /// the given path. Returns the ExecuteNonQuery result, so a failed statement gives false
        /// rather than an exception.
        /// </summary>
        private bool CreateDb(string DBName, string DBPath)
        {
            try
            {
                if (ExecuteNonQuery("CREATE DATABASE " + QuoteName(DBName) + " ON PRIMARY (NAME = " + QuoteName(DBName) + ",FILENAME = '" + DBPath.Replace("'", "''") + "')"))
                    return true;
                else
                    return false;
            }
            catch (System.Exception Ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Same single-file attach statement as the Attach button, with the database name passed in
        /// instead of taken from the file name.
        /// </summary>
        private bool attachDb(string DBName, string DBPath)
        {
            try
            {
                if (ExecuteNonQuery("EXEC sp_attach_single_file_db @dbname= '" +
                         QuoteText(DBName) + "',@physname='" + QuoteText(DBPath) + "'"))
                    return true;
                else
                    return false;
            }
            catch (System.Exception Ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Overwrites DBName with the server name as its only line, which drops any database line
        /// written by the Open handler, then starts BriterelPostCommand.exe. If the writer could
        /// not be created, it is still null, so the Close in the catch throws and the inner catch
        /// absorbs it.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter writter = null;

            try
            {
                string strFileName = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\DBName";
                writter = new System.IO.StreamWriter(strFileName);
                writter.WriteLine(txtServerName.Text);
                writter.Close();
                General.ShowMessageBox("Configuration completed. Please restart the application.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                RefreshSock();

            }
            catch (System.Exception Ex)
            {
                try
                {
                    writter.Close();
                }
                catch (System.Exception wx)
                {
                }
            }

        }
        /// <summary>
        /// Launches the helper executable from the base directory; a missing file or a start
        /// failure is swallowed.
        /// </summary>
        private void RefreshSock()
        {
            try
            {
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "BriterelPostCommand.exe");
            }
            catch (System.Exception SockEx)
            {
            }
        }
        /// <summary>
        /// The three radio buttons share the form as their container, so only one is checked and
        /// only its group box is enabled. Create is checked by the designer.
        /// </summary>
        private void rbCreatDB_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCreatDB.Checked)
                gpCreatCmp.Enabled = true;
            else
                gpCreatCmp.Enabled = false;
        }

        private void rbSetLoginDB_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSetLoginDB.Checked)
                gpSetLogin.Enabled = true;
            else
                gpSetLogin.Enabled = false;
        }

        private void rbBackUp_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBackUp.Checked)
                gpBackUp.Enabled = true;
            else
                gpBackUp.Enabled = false;
        }

        /// <summary>
        /// The server configuration runs before the list loads; if writing the batch file throws,
        /// the list is not reloaded.
        /// </summary>
        private void btnLoadOpenDB_Click(object sender, EventArgs e)
        {
            configureDB();
            loadDBLoginCombo();
        }

        /// <summary>
        /// Runs only when both a database and a server are given. It saves server and database as
        /// the two lines of DBName, which getServerName and WriteLoggedDBInfo read back, then
        /// reconnects the shared DB connection to the chosen database. The recent-list entry is
        /// written after the form is closed, and only when the box is checked.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter writter = null;

            try
            {
                if (cbDBOpen.Text.Trim() != "" && txtServerName.Text.Trim() != "")
                {
                    string strFileName = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DBName";
                    writter = new System.IO.StreamWriter(strFileName);
                    writter.WriteLine(txtServerName.Text);
                    writter.WriteLine(cbDBOpen.Text);
                    writter.Close();
                    // The old connection is closed and the cached string cleared before Dbname
                    // changes, so that OPenDBConnection builds a new string. OPenDBConnection reads the
                    // catalog from its files again and lets only SWITCHDB override it.
                    DB.CloseDBConection();
                    DB.SetConnectionStringBlank();
                    DB.Dbname = DB.SWITCHDB = cbDBOpen.Text;
                    DB.OPenDBConnection();

                    ZenbeVia.General.ShowMessageBox("Database opened successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    Close();
                    if (chkAddtoRecentList.Checked) WriteLoggedDBInfo();
                }
            }
            catch (System.Exception iDB2Exception)
            {
                try
                {
                    writter.Close();
                }
                catch (System.Exception colseEx)
                {
                }
                // Any failure, including one from reconnecting, is shown as a message box and
                // leaves the form open.
                ZenbeVia.General.ShowMessageBox(iDB2Exception.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Appends the current server and database to the recent list unless that database is
        /// already listed. It reads both lines of DBName and loads LoggedInDB.xml from the base
        /// directory, or the template under XmlSchema when that file does not exist yet. When the
        /// loaded table has no rows, nothing is added or written. All errors are swallowed.
        /// </summary>
        private void WriteLoggedDBInfo()
        {
            try
            {
                string strMachine = "";
                string strDBName = "";
                //Read user information;
                string strFileName = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DBName";
                System.IO.TextReader ReadConfig = new System.IO.StreamReader(strFileName);
                strMachine = ReadConfig.ReadLine().Trim();
                // A DBName file with only one line yields null here; QuoteText turns it into an
                // empty string for the filter.
                strDBName = ReadConfig.ReadLine();

                ReadConfig.Close();


                //write additional file which is processed by local handler 
                DataSet DsLoggedInfo = new DataSet();
                System.IO.FileInfo DataPath = new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "LoggedInDB.xml");

                if (DataPath.Exists)
                {
                    using (System.Xml.XmlReader DataReader = System.Xml.XmlReader.Create(AppDomain.CurrentDomain.BaseDirectory + "LoggedInDB.xml", new System.Xml.XmlReaderSettings()))
                    {
                        DsLoggedInfo.ReadXml(DataReader);
                        DataReader.Close();
                    }
                }
                else
                {
                    using (System.Xml.XmlReader DataReader = System.Xml.XmlReader.Create(Application.StartupPath + "\\XmlSchema\\LoggedInDB.xml", new System.Xml.XmlReaderSettings()))
                    {
                        DsLoggedInfo.ReadXml(DataReader);
                        DataReader.Close();
                    }
                }
                if (DsLoggedInfo.Tables[0].Rows.Count > 0)
                {
                    DataView DvLogged = new DataView();
                    DvLogged = DsLoggedInfo.Tables[0].DefaultView;
                    // The name sits inside a quoted filter literal, so Bob's becomes
                    // DBName='Bob''s'.
                    DvLogged.RowFilter = "DBName='" + QuoteText(strDBName) + "'";
                    if (DvLogged.Count == 0)
                    {
                        DataTable dtlogged = DsLoggedInfo.Tables[0];
                        DataRow drLogged = dtlogged.NewRow();
                        drLogged["IP"] = strMachine;
                        drLogged["DBName"] = strDBName;
                        dtlogged.Rows.Add(drLogged);
                        // The file is written to BaseDirectory, the same folder it is read from.
                        DsLoggedInfo.WriteXml(AppDomain.CurrentDomain.BaseDirectory + "LoggedInDB.xml");
                    }
                }
            }
            catch (System.Exception exUP)
            {
            }
        }
        /// <summary>
        /// Checks the database chosen in the Open list. Each stage sets EMERGENCY and SINGLE_USER,
        /// runs DBCC CHECKDB, then sets the database ONLINE and MULTI_USER again. Stage 2 adds
        /// REPAIR_ALLOW_DATA_LOSS; stages 1 and 3 run the same plain check, and any value other
        /// than 1 or 2 takes the stage-3 branch.
        /// </summary>
        private void RepairDB(int stage)
        {
            bool isvalid = false;
            bool isvalid2 = false;
            try
            {
                if (stage == 1)
                {
                    // EMERGENCY lets members of sysadmin reach a database that cannot come online
                    // normally, so the check can read it.
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET EMERGENCY");
                    // ROLLBACK IMMEDIATE ends other sessions at once; single-user mode is required
                    // by the repair option of DBCC CHECKDB.
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                    // Only this result picks the message; true means the DBCC statement completed
                    // without raising an exception in SqlClient.
                    isvalid2 = ExecuteNonQuery("DBCC CHECKDB ('" + QuoteText(cbDBOpen.Text) + "')");
                    // The database is returned to ONLINE and MULTI_USER regardless of the check's
                    // outcome, and those results are not reported.
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET ONLINE");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET MULTI_USER");
                    if (isvalid2)
                    {
                        General.ShowMessageBox("Successfully Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        General.ShowMessageBox("Error ! Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else if (stage == 2)
                {
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET EMERGENCY");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE");

                    // REPAIR_ALLOW_DATA_LOSS may discard damaged pages or rows to make the
                    // database consistent, and it only runs in single-user mode.
                    isvalid2 = ExecuteNonQuery("DBCC CHECKDB ('" + QuoteText(cbDBOpen.Text) + "', REPAIR_ALLOW_DATA_LOSS)");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET ONLINE");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET MULTI_USER");

                    if (isvalid2)
                    {
                        General.ShowMessageBox("Successfully Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        General.ShowMessageBox("Error ! Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                //stage=3
                {
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET EMERGENCY");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                    isvalid2 = ExecuteNonQuery("DBCC CHECKDB ('" + QuoteText(cbDBOpen.Text) + "')");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET ONLINE");
                    isvalid = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET MULTI_USER");
                    if (isvalid2)
                    {
                        General.ShowMessageBox("Successfully Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        General.ShowMessageBox("Error ! Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (System.Exception ex)
            {
                General.ShowMessageBox("Error ! Compelted...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Passes the chosen path to CompressDecompress.DecompressFile, whose boolean result picks
        /// the message. DefaultExt only completes names typed without an extension, and any
        /// exception is swallowed.
        /// </summary>
        private void btnDecompress_Click(object sender, EventArgs e)
        {
            string outStrClientFile = "";
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.DefaultExt = "7z";
            dlgOpenFile.ShowDialog();
            try
            {
                bool isValid = CompressDecompress.DecompressFile(dlgOpenFile.FileName);
                if (isValid)
                {
                    General.ShowMessageBox("Successfully completed...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    General.ShowMessageBox("Failed ! Somting wrong...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (System.Exception Ex)
            {

            }
        }

        /// <summary>
        /// Same flow as Decompress, using CompressFile.
        /// </summary>
        private void btnCompress_Click(object sender, EventArgs e)
        {
            string outStrClientFile = "";
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.DefaultExt = "zip";
            dlgOpenFile.ShowDialog();
            try
            {
                bool isValid = CompressDecompress.CompressFile(dlgOpenFile.FileName);
                if (isValid)
                {
                    General.ShowMessageBox("Successfully completed...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    General.ShowMessageBox("Failed ! Somting Wrong...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (System.Exception Ex)
            {

            }
        }

        /// <summary>
        /// The three repair buttons only pass the stage number to RepairDB, which reads the
        /// database from the Open list.
        /// </summary>
        private void btnRepair3_Click(object sender, EventArgs e)
        {
            RepairDB(3);
        }

        /// <summary>
        /// The counter never resets, so the sixteenth click enables both Restore and Restore Diff,
        /// and every later click sets them enabled again.
        /// </summary>
        private void lblDB_Click(object sender, EventArgs e)
        {
            ClickCount++;
            if (ClickCount > 15)
            {
                btnRestoreDiff.Enabled=btnRestore.Enabled = true;
            }
        }

        /// <summary>
        /// Only clicks on bare form area raise this event, not clicks on child controls; the sixth
        /// one reveals the Remote DB link.
        /// </summary>
        private void frmSqlConfig_Click(object sender, EventArgs e)
        {
            FormClickCount++;
            if (FormClickCount > 5)
                lnkRemoteDb.Visible = true;
        }

        /// <summary>
        /// Opens the remote database form modally, blocking this form until it closes.
        /// </summary>
        private void lnkRemoteDb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new JalroNia.frmRemoteDb().ShowDialog();
        }

        /// <summary>
        /// Restores the chosen backup over the selected database WITH REPLACE but without MOVE
        /// clauses. Its files are therefore written to the paths recorded inside the backup, not to
        /// the paths in DBFileStatus.
        /// </summary>
        private void btnRestoreDiff_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = "Backup files(*.bak)|*.bak";
            //Open file box
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                btnRestore.Text = "Processing...";

                //Are you sure?
                if (ZenbeVia.General.ShowMessageBox("Are you sure to overwrite the selected'"
                    + cbDbList.Text + "' database with this file?", "BriterelSoft", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false)
                    == DialogResult.Yes)
                {
                    
                    //Query
                    if (ExecuteNonQuery("Restore Database " + QuoteName(cbDbList.Text.Trim()) + " From Disk = '" + QuoteText(dlgOpenFile.FileName) +
                        "' with REPLACE"))
                        MessageBox.Show("Restore completed.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Restore failed.", "BriterelSoft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                btnRestore.Text = "Restore";
            }
        }

        private void btnRepair2_Click(object sender, EventArgs e)
        {
            RepairDB(2);
        }
        private void btnRepair1_Click(object sender, EventArgs e)
        {
            RepairDB(1);
        }

        /// <summary>
        /// Derives the Windows service name from the server text. "HOST\INST" gives the text after
        /// the backslash, cut at the first dot and prefixed with MSSQL$. A name without a backslash
        /// maps to the default MSSQLSERVER service. For example, PC\SQLEXPRESS gives
        /// MSSQL$SQLEXPRESS.
        /// </summary>
        private void btnRestartSQL_Click(object sender, EventArgs e)
        {
            string tmpText = txtServerName.Text;
            int i = 0;
            i = txtServerName.Text.IndexOf("\\");
            if(i>-1)
            {
                tmpText = tmpText.Substring(i);
                tmpText = tmpText.Replace("\\", "");
                int j = 0;
                j = tmpText.IndexOf(".");
                // Requiring j > 0 leaves a leading dot in place, so "PC\.x" maps to MSSQL$.x,
                // while "PC\SQL.1" is cut to MSSQL$SQL.
                if(j>0)
                    tmpText = tmpText.Substring(0, j);
                tmpText = "MSSQL$" + tmpText;
            }
            else
            {
                tmpText="MSSQLSERVER";
            }
            // Stop and start are in separate try blocks, so a failed stop, for example on a
            // service that is already stopped, still lets the start be attempted.
            ServiceController service = new ServiceController(tmpText);
            try
            {
                btnRestartSQL.Enabled = false;
                service.Stop();
                // Each wait allows two minutes; a timeout throws and is swallowed by the
                // surrounding catch.
                service.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0,2,0));
            }
            catch (System.Exception ex)
            {

            }

            try
            {
                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 2, 0));
                // The button is enabled again only when the service reports Running within the
                // wait. Otherwise it stays disabled until the form is reopened.
                btnRestartSQL.Enabled = true;
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Designer container for components; it is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gpBackUp;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.ComboBox cbDbList;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnDettach;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnLoadDB;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.GroupBox gpCreatCmp;
        private ZenbeVia.Windows.Forms.Button btnCreateDb;
        public System.Windows.Forms.Button btnServers;
        private System.Windows.Forms.ComboBox cbServers;
        private System.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnConfig;
        private ZenbeVia.Windows.Forms.RadioButton rbCreatDB;
        private ZenbeVia.Windows.Forms.GroupBox gpSetLogin;
        private System.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.RadioButton rbSetLoginDB;
        private System.Windows.Forms.Button btnLoadOpenDB;
        private System.Windows.Forms.ComboBox cbDBOpen;
        private ZenbeVia.Windows.Forms.Button btnOpen;
        private ZenbeVia.Windows.Forms.RadioButton rbBackUp;
        private ZenbeVia.Windows.Forms.TextBox txtServerName;
        private ZenbeVia.Windows.Forms.Label lblProgressMessage;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkAddtoRecentList;
        private ZenbeVia.Windows.Forms.Button btnDecompress;
        private ZenbeVia.Windows.Forms.Button btnCompress;
        private ZenbeVia.Windows.Forms.Button btnRepair1;
        private ZenbeVia.Windows.Forms.Button btnRepair3;
        private ZenbeVia.Windows.Forms.Button btnRepair2;
        private ZenbeVia.Windows.Forms.Button btnRestartSQL;
        private ZenbeVia.Windows.Forms.LinkLabel lnkRemoteDb;
        private System.Windows.Forms.Button btnRestoreDiff;

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Server enumeration, the server combo and the Remote DB link start
        /// hidden. The Backup and Open groups and the button panel start disabled, and Restore and
        /// Restore Diff stay disabled until the label-click counter passes its limit.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnServers = new System.Windows.Forms.Button();
            this.cbServers = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpBackUp = new System.Windows.Forms.GroupBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnDettach = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnRestoreDiff = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.lblDB = new System.Windows.Forms.Label();
            this.btnLoadDB = new System.Windows.Forms.Button();
            this.cbDbList = new System.Windows.Forms.ComboBox();
            this.txtServerName = new ZenbeVia.Windows.Forms.TextBox();
            this.rbBackUp = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCreatDB = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSetLoginDB = new ZenbeVia.Windows.Forms.RadioButton();
            this.gpSetLogin = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkAddtoRecentList = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoadOpenDB = new System.Windows.Forms.Button();
            this.cbDBOpen = new System.Windows.Forms.ComboBox();
            this.btnOpen = new ZenbeVia.Windows.Forms.Button();
            this.btnConfig = new ZenbeVia.Windows.Forms.Button();
            this.gpCreatCmp = new ZenbeVia.Windows.Forms.GroupBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblProgressMessage = new ZenbeVia.Windows.Forms.Label();
            this.btnCreateDb = new ZenbeVia.Windows.Forms.Button();
            this.btnDecompress = new ZenbeVia.Windows.Forms.Button();
            this.btnCompress = new ZenbeVia.Windows.Forms.Button();
            this.btnRepair1 = new ZenbeVia.Windows.Forms.Button();
            this.btnRepair3 = new ZenbeVia.Windows.Forms.Button();
            this.btnRepair2 = new ZenbeVia.Windows.Forms.Button();
            this.btnRestartSQL = new ZenbeVia.Windows.Forms.Button();
            this.lnkRemoteDb = new ZenbeVia.Windows.Forms.LinkLabel();
            this.gpBackUp.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.gpSetLogin.SuspendLayout();
            this.gpCreatCmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnServers
            // 
            this.btnServers.Location = new System.Drawing.Point(271, 31);
            this.btnServers.Name = "btnServers";
            this.btnServers.Size = new System.Drawing.Size(74, 23);
            this.btnServers.TabIndex = 15;
            this.btnServers.Text = "Servers";
            this.btnServers.UseVisualStyleBackColor = true;
            this.btnServers.Visible = false;
            this.btnServers.Click += new System.EventHandler(this.btnServers_Click);
            // 
            // cbServers
            // 
            this.cbServers.FormattingEnabled = true;
            this.cbServers.Location = new System.Drawing.Point(293, 60);
            this.cbServers.Name = "cbServers";
            this.cbServers.Size = new System.Drawing.Size(50, 21);
            this.cbServers.TabIndex = 14;
            this.cbServers.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Server Name";
            // 
            // gpBackUp
            // 
            this.gpBackUp.Controls.Add(this.pnlButtons);
            this.gpBackUp.Controls.Add(this.lblDB);
            this.gpBackUp.Controls.Add(this.btnLoadDB);
            this.gpBackUp.Controls.Add(this.cbDbList);
            this.gpBackUp.Enabled = false;
            this.gpBackUp.Location = new System.Drawing.Point(9, 262);
            this.gpBackUp.Name = "gpBackUp";
            this.gpBackUp.Size = new System.Drawing.Size(434, 106);
            this.gpBackUp.TabIndex = 2;
            this.gpBackUp.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnDettach);
            this.pnlButtons.Controls.Add(this.btnAttach);
            this.pnlButtons.Controls.Add(this.btnRestoreDiff);
            this.pnlButtons.Controls.Add(this.btnRestore);
            this.pnlButtons.Controls.Add(this.btnBackup);
            this.pnlButtons.Enabled = false;
            this.pnlButtons.Location = new System.Drawing.Point(9, 54);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(425, 42);
            this.pnlButtons.TabIndex = 10;
            // 
            // btnDettach
            // 
            this.btnDettach.Location = new System.Drawing.Point(343, 7);
            this.btnDettach.Name = "btnDettach";
            this.btnDettach.Size = new System.Drawing.Size(74, 26);
            this.btnDettach.TabIndex = 3;
            this.btnDettach.Text = "Detach";
            this.btnDettach.UseVisualStyleBackColor = true;
            this.btnDettach.Click += new System.EventHandler(this.btnDettach_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(263, 7);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(74, 26);
            this.btnAttach.TabIndex = 1;
            this.btnAttach.Text = "Attach";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnRestoreDiff
            // 
            this.btnRestoreDiff.Enabled = false;
            this.btnRestoreDiff.Location = new System.Drawing.Point(161, 7);
            this.btnRestoreDiff.Name = "btnRestoreDiff";
            this.btnRestoreDiff.Size = new System.Drawing.Size(96, 26);
            this.btnRestoreDiff.TabIndex = 3;
            this.btnRestoreDiff.Text = "Restore Diff";
            this.btnRestoreDiff.UseVisualStyleBackColor = true;
            this.btnRestoreDiff.Click += new System.EventHandler(this.btnRestoreDiff_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Enabled = false;
            this.btnRestore.Location = new System.Drawing.Point(80, 7);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(74, 26);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(6, 7);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(74, 26);
            this.btnBackup.TabIndex = 1;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.Location = new System.Drawing.Point(6, 30);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(22, 13);
            this.lblDB.TabIndex = 9;
            this.lblDB.Text = "DB";
            this.lblDB.Click += new System.EventHandler(this.lblDB_Click);
            // 
            // btnLoadDB
            // 
            this.btnLoadDB.Location = new System.Drawing.Point(354, 24);
            this.btnLoadDB.Name = "btnLoadDB";
            this.btnLoadDB.Size = new System.Drawing.Size(74, 23);
            this.btnLoadDB.TabIndex = 8;
            this.btnLoadDB.Text = "Load";
            this.btnLoadDB.UseVisualStyleBackColor = true;
            this.btnLoadDB.Click += new System.EventHandler(this.btnLoadDB_Click);
            // 
            // cbDbList
            // 
            this.cbDbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbList.FormattingEnabled = true;
            this.cbDbList.Location = new System.Drawing.Point(33, 26);
            this.cbDbList.Name = "cbDbList";
            this.cbDbList.Size = new System.Drawing.Size(315, 21);
            this.cbDbList.TabIndex = 0;
            // 
            // txtServerName
            // 
            this.txtServerName.AllowEmptyString = true;
            this.txtServerName.AutoFocusToPreviousControl = true;
            this.txtServerName.AutoFoucsToNextControl = true;
            this.txtServerName.ControlCode = null;
            this.txtServerName.ControlValue = null;
            this.txtServerName.EnableSpecialChar = true;
            this.txtServerName.HideSelection = false;
            this.txtServerName.IsValueChanged = false;
            this.txtServerName.Location = new System.Drawing.Point(92, 29);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(170, 20);
            this.txtServerName.TabIndex = 21;
            // 
            // rbBackUp
            // 
            this.rbBackUp.AutoFoucsToNextControl = true;
            this.rbBackUp.AutoSize = true;
            this.rbBackUp.ControlCode = null;
            this.rbBackUp.ControlValue = null;
            this.rbBackUp.Location = new System.Drawing.Point(9, 248);
            this.rbBackUp.Name = "rbBackUp";
            this.rbBackUp.Size = new System.Drawing.Size(232, 17);
            this.rbBackUp.TabIndex = 20;
            this.rbBackUp.Text = "Backup / Restore / Attach / Detach";
            this.rbBackUp.UseVisualStyleBackColor = true;
            this.rbBackUp.CheckedChanged += new System.EventHandler(this.rbBackUp_CheckedChanged);
            // 
            // rbCreatDB
            // 
            this.rbCreatDB.AutoFoucsToNextControl = true;
            this.rbCreatDB.AutoSize = true;
            this.rbCreatDB.Checked = true;
            this.rbCreatDB.ControlCode = null;
            this.rbCreatDB.ControlValue = null;
            this.rbCreatDB.Location = new System.Drawing.Point(9, 63);
            this.rbCreatDB.Name = "rbCreatDB";
            this.rbCreatDB.Size = new System.Drawing.Size(77, 17);
            this.rbCreatDB.TabIndex = 18;
            this.rbCreatDB.TabStop = true;
            this.rbCreatDB.Text = "Create DB";
            this.rbCreatDB.UseVisualStyleBackColor = true;
            this.rbCreatDB.CheckedChanged += new System.EventHandler(this.rbCreatDB_CheckedChanged);
            // 
            // rbSetLoginDB
            // 
            this.rbSetLoginDB.AutoFoucsToNextControl = true;
            this.rbSetLoginDB.AutoSize = true;
            this.rbSetLoginDB.ControlCode = null;
            this.rbSetLoginDB.ControlValue = null;
            this.rbSetLoginDB.Location = new System.Drawing.Point(9, 159);
            this.rbSetLoginDB.Name = "rbSetLoginDB";
            this.rbSetLoginDB.Size = new System.Drawing.Size(88, 17);
            this.rbSetLoginDB.TabIndex = 19;
            this.rbSetLoginDB.Text = "Open DB";
            this.rbSetLoginDB.UseVisualStyleBackColor = true;
            this.rbSetLoginDB.CheckedChanged += new System.EventHandler(this.rbSetLoginDB_CheckedChanged);
            // 
            // gpSetLogin
            // 
            this.gpSetLogin.ControlCode = null;
            this.gpSetLogin.Controls.Add(this.chkAddtoRecentList);
            this.gpSetLogin.Controls.Add(this.label2);
            this.gpSetLogin.Controls.Add(this.btnLoadOpenDB);
            this.gpSetLogin.Controls.Add(this.cbDBOpen);
            this.gpSetLogin.Controls.Add(this.btnOpen);
            this.gpSetLogin.Enabled = false;
            this.gpSetLogin.Location = new System.Drawing.Point(9, 173);
            this.gpSetLogin.Name = "gpSetLogin";
            this.gpSetLogin.Size = new System.Drawing.Size(434, 69);
            this.gpSetLogin.TabIndex = 17;
            this.gpSetLogin.TabStop = false;
            // 
            // chkAddtoRecentList
            // 
            this.chkAddtoRecentList.AutoFoucsToNextControl = true;
            this.chkAddtoRecentList.AutoSize = true;
            this.chkAddtoRecentList.Checked = true;
            this.chkAddtoRecentList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddtoRecentList.ControlCode = null;
            this.chkAddtoRecentList.ControlValue = null;
            this.chkAddtoRecentList.IsValueChanged = false;
            this.chkAddtoRecentList.Location = new System.Drawing.Point(30, 47);
            this.chkAddtoRecentList.Name = "chkAddtoRecentList";
            this.chkAddtoRecentList.Size = new System.Drawing.Size(105, 17);
            this.chkAddtoRecentList.TabIndex = 13;
            this.chkAddtoRecentList.Text = "Add to recent list";
            this.chkAddtoRecentList.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "DB";
            // 
            // btnLoadOpenDB
            // 
            this.btnLoadOpenDB.Location = new System.Drawing.Point(354, 39);
            this.btnLoadOpenDB.Name = "btnLoadOpenDB";
            this.btnLoadOpenDB.Size = new System.Drawing.Size(74, 24);
            this.btnLoadOpenDB.TabIndex = 11;
            this.btnLoadOpenDB.Text = "Load";
            this.btnLoadOpenDB.UseVisualStyleBackColor = true;
            this.btnLoadOpenDB.Click += new System.EventHandler(this.btnLoadOpenDB_Click);
            // 
            // cbDBOpen
            // 
            this.cbDBOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDBOpen.FormattingEnabled = true;
            this.cbDBOpen.Location = new System.Drawing.Point(71, 12);
            this.cbDBOpen.Name = "cbDBOpen";
            this.cbDBOpen.Size = new System.Drawing.Size(357, 21);
            this.cbDBOpen.TabIndex = 10;
            // 
            // btnOpen
            // 
            this.btnOpen.ButtonValue = null;
            this.btnOpen.ControlCode = null;
            this.btnOpen.Location = new System.Drawing.Point(159, 39);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(94, 24);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.ButtonValue = null;
            this.btnConfig.ControlCode = null;
            this.btnConfig.Location = new System.Drawing.Point(179, 60);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(85, 22);
            this.btnConfig.TabIndex = 16;
            this.btnConfig.Text = "Configure";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // gpCreatCmp
            // 
            this.gpCreatCmp.ControlCode = null;
            this.gpCreatCmp.Controls.Add(this.label3);
            this.gpCreatCmp.Controls.Add(this.lblProgressMessage);
            this.gpCreatCmp.Controls.Add(this.btnCreateDb);
            this.gpCreatCmp.Location = new System.Drawing.Point(9, 81);
            this.gpCreatCmp.Name = "gpCreatCmp";
            this.gpCreatCmp.Size = new System.Drawing.Size(434, 57);
            this.gpCreatCmp.TabIndex = 3;
            this.gpCreatCmp.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(3, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Select a location to create the DB";
            // 
            // lblProgressMessage
            // 
            this.lblProgressMessage.AutoSize = true;
            this.lblProgressMessage.ControlCode = null;
            this.lblProgressMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressMessage.ForeColor = System.Drawing.Color.Red;
            this.lblProgressMessage.Location = new System.Drawing.Point(202, 13);
            this.lblProgressMessage.Name = "lblProgressMessage";
            this.lblProgressMessage.Size = new System.Drawing.Size(73, 15);
            this.lblProgressMessage.TabIndex = 4;
            this.lblProgressMessage.Text = "Processing...";
            this.lblProgressMessage.Visible = false;
            // 
            // btnCreateDb
            // 
            this.btnCreateDb.ButtonValue = null;
            this.btnCreateDb.ControlCode = null;
            this.btnCreateDb.Location = new System.Drawing.Point(3, 9);
            this.btnCreateDb.Name = "btnCreateDb";
            this.btnCreateDb.Size = new System.Drawing.Size(174, 24);
            this.btnCreateDb.TabIndex = 3;
            this.btnCreateDb.Text = "Create New Company";
            this.btnCreateDb.UseVisualStyleBackColor = true;
            this.btnCreateDb.Click += new System.EventHandler(this.btnCreateDb_Click);
            // 
            // btnDecompress
            // 
            this.btnDecompress.ButtonValue = null;
            this.btnDecompress.ControlCode = null;
            this.btnDecompress.Location = new System.Drawing.Point(20, 374);
            this.btnDecompress.Name = "btnDecompress";
            this.btnDecompress.Size = new System.Drawing.Size(108, 25);
            this.btnDecompress.TabIndex = 22;
            this.btnDecompress.Text = "Decompress";
            this.btnDecompress.UseVisualStyleBackColor = true;
            this.btnDecompress.Click += new System.EventHandler(this.btnDecompress_Click);
            // 
            // btnCompress
            // 
            this.btnCompress.ButtonValue = null;
            this.btnCompress.ControlCode = null;
            this.btnCompress.Location = new System.Drawing.Point(138, 374);
            this.btnCompress.Name = "btnCompress";
            this.btnCompress.Size = new System.Drawing.Size(108, 25);
            this.btnCompress.TabIndex = 23;
            this.btnCompress.Text = "Compress";
            this.btnCompress.UseVisualStyleBackColor = true;
            this.btnCompress.Click += new System.EventHandler(this.btnCompress_Click);
            // 
            // btnRepair1
            // 
            this.btnRepair1.ButtonValue = null;
            this.btnRepair1.ControlCode = null;
            this.btnRepair1.Location = new System.Drawing.Point(94, 143);
            this.btnRepair1.Name = "btnRepair1";
            this.btnRepair1.Size = new System.Drawing.Size(72, 24);
            this.btnRepair1.TabIndex = 26;
            this.btnRepair1.Text = "Repair 1";
            this.btnRepair1.UseVisualStyleBackColor = true;
            this.btnRepair1.Click += new System.EventHandler(this.btnRepair1_Click);
            // 
            // btnRepair3
            // 
            this.btnRepair3.ButtonValue = null;
            this.btnRepair3.ControlCode = null;
            this.btnRepair3.Location = new System.Drawing.Point(363, 144);
            this.btnRepair3.Name = "btnRepair3";
            this.btnRepair3.Size = new System.Drawing.Size(72, 24);
            this.btnRepair3.TabIndex = 28;
            this.btnRepair3.Text = "Repair 3";
            this.btnRepair3.UseVisualStyleBackColor = true;
            this.btnRepair3.Click += new System.EventHandler(this.btnRepair3_Click);
            // 
            // btnRepair2
            // 
            this.btnRepair2.ButtonValue = null;
            this.btnRepair2.ControlCode = null;
            this.btnRepair2.Location = new System.Drawing.Point(236, 143);
            this.btnRepair2.Name = "btnRepair2";
            this.btnRepair2.Size = new System.Drawing.Size(72, 24);
            this.btnRepair2.TabIndex = 27;
            this.btnRepair2.Text = "Repair 2";
            this.btnRepair2.UseVisualStyleBackColor = true;
            this.btnRepair2.Click += new System.EventHandler(this.btnRepair2_Click);
            // 
            // btnRestartSQL
            // 
            this.btnRestartSQL.ButtonValue = null;
            this.btnRestartSQL.ControlCode = null;
            this.btnRestartSQL.Location = new System.Drawing.Point(246, 374);
            this.btnRestartSQL.Name = "btnRestartSQL";
            this.btnRestartSQL.Size = new System.Drawing.Size(120, 25);
            this.btnRestartSQL.TabIndex = 29;
            this.btnRestartSQL.Text = "Restart SQL";
            this.btnRestartSQL.UseVisualStyleBackColor = true;
            this.btnRestartSQL.Click += new System.EventHandler(this.btnRestartSQL_Click);
            // 
            // lnkRemoteDb
            // 
            this.lnkRemoteDb.AutoSize = true;
            this.lnkRemoteDb.ControlCode = null;
            this.lnkRemoteDb.Location = new System.Drawing.Point(6, 9);
            this.lnkRemoteDb.Name = "lnkRemoteDb";
            this.lnkRemoteDb.Size = new System.Drawing.Size(61, 13);
            this.lnkRemoteDb.TabIndex = 30;
            this.lnkRemoteDb.TabStop = true;
            this.lnkRemoteDb.Text = "Remote DB";
            this.lnkRemoteDb.Visible = false;
            this.lnkRemoteDb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemoteDb_LinkClicked);
            // 
            // frmSqlConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(454, 405);
            this.Controls.Add(this.lnkRemoteDb);
            this.Controls.Add(this.btnRestartSQL);
            this.Controls.Add(this.btnRepair1);
            this.Controls.Add(this.btnRepair3);
            this.Controls.Add(this.btnRepair2);
            this.Controls.Add(this.btnCompress);
            this.Controls.Add(this.btnDecompress);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.rbBackUp);
            this.Controls.Add(this.rbCreatDB);
            this.Controls.Add(this.rbSetLoginDB);
            this.Controls.Add(this.gpSetLogin);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnServers);
            this.Controls.Add(this.cbServers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gpCreatCmp);
            this.Controls.Add(this.gpBackUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSqlConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQL Configuration";
            this.UseCustomeFormDesign = false;
            this.Load += new System.EventHandler(this.frmSqlConfig_Load);
            this.Click += new System.EventHandler(this.frmSqlConfig_Click);
            this.gpBackUp.ResumeLayout(false);
            this.gpBackUp.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.gpSetLogin.ResumeLayout(false);
            this.gpSetLogin.PerformLayout();
            this.gpCreatCmp.ResumeLayout(false);
            this.gpCreatCmp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }


}
