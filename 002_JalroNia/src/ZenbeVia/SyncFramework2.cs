/*
 * Keeps a branch's local database and a remote sync web service in step by comparing per-table
 * cursor IDs held on each side. The constructors point the service proxy at a URL, ask the service
 * which system code it serves, and only on an exact match load two ID snapshots: one from the
 * service and one from a local stored procedure. Download runs a fixed sequence of steps that
 * fetch rows above the local cursor from the service and write them through local stored
 * procedures. Upload does the reverse for transaction tables, reading local rows above the server
 * cursor and posting them to the service. Both entry points share a lazily built progress form,
 * the two ID snapshots, which nothing refreshes after construction, and a stock flag that detail
 * and serial steps clear to trigger a final stock refresh.
 */
namespace ZenbeVia
{
    using System;
    using System.Data;
    using System.Configuration;
    using System.IO;

    /// <summary>
    /// Each instance works from one snapshot of server and local cursors taken in its constructor.
    /// Upload and Download never reload those snapshots, so a second run on the same instance
    /// compares against the counters as they were at construction, and a new instance is needed to
    /// see counters moved by an earlier run.
    /// </summary>
    public class SyncFramework2
    {
        /// <summary>
        /// Built by Upload or Download only when ShowProgressWindow is true. SetProgressMessage
        /// uses it whenever ShowProgressWindow is true, so progress calls must come after one of
        /// those two entry points has created it.
        /// </summary>
        private frmSyncProgress frmSyncPrgrss;
        /// <summary>
        /// Proxy for the remote sync service. Each constructor sets its Url once from GetSyncUrl,
        /// and every server-side read, insert, voucher update and stock refresh in this class goes
        /// through it.
        /// </summary>
        private JalroNia.SYNCSERVICE.SyncService objSync;
        /// <summary>
        /// Cache for GetServiceUrl. The empty string marks it as not yet loaded.
        /// </summary>
        private string ServiceUrl;
        /// <summary>
        /// Local per-table cursors returned by Get_MaxIDs. Readers filter Tables[0] by an encoded
        /// table-ID expression and read an encoded cursor column from the first matching row. When
        /// the server check fails this stays an empty DataSet, and any Tables[0] access would
        /// throw; Upload and Download return early in that case.
        /// </summary>
        private System.Data.DataSet dsMaxIDs;
        /// <summary>
        /// Last-modified timestamps filled by LoadLastProductModifiedDates.
        /// DownloadModifiedProducts reads Tables[0] and DownloadModifiedProductBatches reads
        /// Tables[1], so the stored procedure must return at least two tables.
        /// </summary>
        private System.Data.DataSet dsModifiedDate;
        /// <summary>
        /// Server-side per-table cursors with the same layout as dsMaxIDs. Download loops run while
        /// the local cursor is below this value, and upload loops run while the local cursor is
        /// above it, advancing a copy of this value as batches are accepted.
        /// </summary>
        private System.Data.DataSet dsServerMaxIDs;
        /// <summary>
        /// Assigned only in the constructors. Upload and Download return false at once when it is
        /// false, which also keeps them away from the empty ID snapshots.
        /// </summary>
        private bool IsServerConnected;
        /// <summary>
        /// When true, DownloadProducts, UploadProducts and DownloadProductBatches start their local
        /// cursor at 0 instead of the stored maximum.
        /// </summary>
        private bool ReloadProducts;
        /// <summary>
        /// Controls whether a progress form is shown and retitled. General.ProgressMessages is
        /// updated whether or not this is set.
        /// </summary>
        private bool ShowProgressWindow;
        /// <summary>
        /// Starts true. Inventory detail and serial loops, for both download and upload, set it
        /// false at the start of each batch. Updatestock and UpdateServerstock refresh stock only
        /// while it is false and then set it back to true.
        /// </summary>
        private bool stockUpdated;
        /// <summary>
        /// Becomes true the first time Upload or Download builds the progress form. Nothing in this
        /// class resets it, so the form is constructed at most once per instance.
        /// </summary>
        private bool SyncProgresswindowLoaded;

        /// <summary>
        /// Builds a session with no progress window and ReloadProducts off. The order matters: the
        /// proxy URL must be set before GetConnectedDBName calls the service, and the ID snapshots
        /// are fetched only after the service confirms the system code. The two Get_MaxIDs calls
        /// have no try around them, so a failure in either reaches the code that constructs this
        /// object.
        /// </summary>
        public SyncFramework2()
        {
            this.ServiceUrl = "";
            this.dsServerMaxIDs = new System.Data.DataSet();
            this.dsMaxIDs = new System.Data.DataSet();
            this.SyncProgresswindowLoaded = false;
            this.objSync = new JalroNia.SYNCSERVICE.SyncService();
            this.IsServerConnected = false;
            this.ShowProgressWindow = false;
            this.ReloadProducts = false;
            this.dsModifiedDate = new System.Data.DataSet();
            // Starting true means a run that processes no inventory detail or serial batch skips
            // the stock refresh entirely.
            this.stockUpdated = true;
            this.objSync.Url = this.GetSyncUrl();
            // The service is asked which system code it serves for this branch. Only an exact
            // string match with the local General.SYSTEMCODE enables syncing for this instance.
            if (this.GetConnectedDBName() == General.SYSTEMCODE)
            {
                this.IsServerConnected = true;
            }
            else
            {
                this.IsServerConnected = false;
            }
            if (this.IsServerConnected)
            {
                // Server cursors are loaded before local ones. Both are stored as snapshots and
                // nothing later in the class reloads them.
                this.dsServerMaxIDs = this.objSync.Get_MaxIDs(General.BRANCHID);
                this.dsMaxIDs = this.Get_MaxIDs();
            }
        }

        /// <summary>
        /// Same sequence as the parameterless constructor. The caller chooses whether a progress
        /// form is shown and whether product and product-batch cursors restart at 0.
        /// </summary>
        public SyncFramework2(bool ShowProgressWindows, bool ReloadProducts = false)
        {
            this.ServiceUrl = "";
            this.dsServerMaxIDs = new System.Data.DataSet();
            this.dsMaxIDs = new System.Data.DataSet();
            this.SyncProgresswindowLoaded = false;
            this.objSync = new JalroNia.SYNCSERVICE.SyncService();
            this.IsServerConnected = false;
            this.ShowProgressWindow = false;
            this.ReloadProducts = false;
            this.dsModifiedDate = new System.Data.DataSet();
            this.stockUpdated = true;
            // The parameter has the same name as the field, so the this. prefix is needed to store
            // it. This overwrites the false assigned a few lines earlier.
            this.ReloadProducts = ReloadProducts;
            this.ShowProgressWindow = ShowProgressWindows;
            this.objSync.Url = this.GetSyncUrl();
            if (this.GetConnectedDBName() == General.SYSTEMCODE)
            {
                this.IsServerConnected = true;
            }
            else
            {
                this.IsServerConnected = false;
            }
            if (this.IsServerConnected)
            {
                this.dsServerMaxIDs = this.objSync.Get_MaxIDs(General.BRANCHID);
                this.dsMaxIDs = this.Get_MaxIDs();
            }
        }

        /// <summary>
        /// Asks the service directly each time and maps any exception, such as a failed connection,
        /// to false. It does not change IsServerConnected, which stays as the constructor set it.
        /// </summary>
        public bool CheckServerConnected()
        {
            bool flag;
            try
            {
                flag = this.objSync.IsServerConnected();
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Passes the description straight to the service. A failed call returns null rather than
        /// an empty DataSet, so callers must test for null before reading tables.
        /// </summary>
        public System.Data.DataSet SelectProductByProductDescription(string description)
        {
            System.Data.DataSet set;
            try
            {
                set = this.objSync.SelectProductByProductDescription(description);
            }
            catch (Exception)
            {
                set = null;
            }
            return set;
        }

        /// <summary>
        /// Sends the branch ID, converted with Convert.ToInt32, and the local system code to the
        /// service and returns its answer. A conversion error or a service failure is caught, and
        /// the method then returns the initial empty string.
        /// </summary>
        public string GetConnectedDBName()
        {
            string str = "";
            try
            {
                str = this.objSync.GetSyncSystemCode(Convert.ToInt32(General.BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception)
            {
            }
            return str;
        }

        /// <summary>
        /// Returns the service's connected-database string. Any exception is caught, and the empty
        /// string is returned instead, so nothing escapes to the caller.
        /// </summary>
        public string Get_ConnectedDB()
        {
            string str = "";
            try
            {
                str = this.objSync.Get_ConnectedDB();
            }
            catch (Exception)
            {
            }
            return str;
        }

        /// <summary>
        /// Starts from a built-in encoded URL. If a file with an encoded name exists relative to
        /// the current working directory, the URL is replaced by that file's first line. Any
        /// further lines in the file are ignored.
        /// </summary>
        private string GetSyncUrl()
        {
            string str = General.Base64Decode("aHR0cDovbG9jYWxob3N0OjU1MjIvc3luY3NlcnZpY2Uuc3ZjL0Jhc2ljSHR0cEJpbmRpbmdfU3luY1NlcnZpY2U=");
            if (File.Exists(General.Base64Decode("c3luY3NlcnZlcnVybC50eHQ=")))
            {
                StreamReader reader = new StreamReader(General.Base64Decode("c3luY3NlcnZlcnVybC50eHQ="));
                str = reader.ReadLine();
                reader.Close();
            }
            return str;
        }

        /// <summary>
        /// Runs a local stored procedure with the branch ID and a boolean parameter set to false.
        /// The result becomes the local cursor snapshot in dsMaxIDs.
        /// </summary>
        public System.Data.DataSet Get_MaxIDs()
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID }, { General.Base64Decode("QGxvY2Fs"), false } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfR2V0U3luY01heE1hc3RlcklE"), objArray);
            return set;
        }

        /// <summary>
        /// Pushes local transaction rows to the server in a fixed order. Inventory masters go
        /// before their details and serials, and accounts follow. Voucher numbers, local cursors
        /// and the upload time come next, and the server stock refresh runs last. Any exception
        /// silently ends the remaining steps, yet the method still returns true, so true only means
        /// the constructor's server check passed.
        /// </summary>
        public bool Upload()
        {
            bool result;
            if (!this.IsServerConnected)
            {
                result = false;
            }
            else
            {
                try
                {
                    // The form is built only on the first call that wants one. Later calls on the
                    // same instance reuse frmSyncPrgrss as it is.
                    if (!this.SyncProgresswindowLoaded && this.ShowProgressWindow)
                    {
                        General.ProgressMessages = General.Base64Decode("VXBsb2FkaW5nIERhdGEuLi4g");
                        this.frmSyncPrgrss = new frmSyncProgress();
                        this.frmSyncPrgrss.Show();
                        this.frmSyncPrgrss.Text = General.Base64Decode("VXBsb2FkaW5nIERhdGEuLi4gDQ==");
                        this.SyncProgresswindowLoaded = true;
                    }
                    // Non-active invoice updates are sent before new invoice masters. The masters
                    // go before their details and serials, which go before the accounting rows.
                    this.UploadNonActiveInvTransactionMaster();
                    this.UploadInvTransactionMaster();
                    this.UploadInvTransactionDetails();
                    this.UploadInvTransactionSerial();
                    this.UploadAccTransactionMaster();
                    this.UploadAccTransactionDetails();
                    // Server voucher numbers are updated after all rows are posted, and the local
                    // cursors and voucher number afterwards, so both steps see the rows just
                    // uploaded.
                    this.UpdateLastVoucherNumberInServer();
                    this.UpdateMaxIDsAndVoucherNumber();
                    this.SetUploadedTime();
                    this.FinishProgresswindow();
                    // The form is closed before the stock refresh, so the refresh runs without a
                    // visible progress window. If an earlier step throws, this close and the
                    // refresh are both skipped.
                    if (this.SyncProgresswindowLoaded && this.ShowProgressWindow)
                    {
                        this.frmSyncPrgrss.Close();
                    }
                    // Runs a server refresh only if UploadInvTransactionDetails or
                    // UploadInvTransactionSerial cleared stockUpdated by attempting at least one
                    // batch.
                    this.UpdateServerstock();
                }
                catch (Exception)
                {
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Publishes the text through the shared General.ProgressMessages. When a window is
        /// requested, it also sets the form's title and calls Refresh, which repaints the title
        /// immediately while the synchronous steps keep running on the same call.
        /// </summary>
        private void SetProgressMessage(string Message)
        {
            General.ProgressMessages = Message;
            if (this.ShowProgressWindow)
            {
                this.frmSyncPrgrss.Text = Message;
                this.frmSyncPrgrss.Refresh();
            }
        }

        /// <summary>
        /// Clears the shared message, so any reader of General.ProgressMessages sees that no step
        /// is in progress.
        /// </summary>
        private void FinishProgresswindow()
        {
            General.ProgressMessages = "";
        }

        /// <summary>
        /// Pulls server data in a dependency order. It starts with non-active invoice updates and
        /// modified products and batches. New master data follows, then user rights and grid design
        /// once per process, then accounts, parties, routes and staff. Transaction masters,
        /// details, serials and service masters come next, and the local stock refresh runs last.
        /// As in Upload, an exception silently ends the remaining steps, and the result is still
        /// true.
        /// </summary>
        public bool Download()
        {
            bool result;
            if (!this.IsServerConnected)
            {
                result = false;
            }
            else
            {
                try
                {
                    if (!this.SyncProgresswindowLoaded && this.ShowProgressWindow)
                    {
                        General.ProgressMessages = General.Base64Decode("RG93bmxvYWRpbmcgRGF0YS4uLiAgIA==");
                        this.frmSyncPrgrss = new frmSyncProgress();
                        this.frmSyncPrgrss.Show();
                        this.frmSyncPrgrss.BringToFront();
                        this.frmSyncPrgrss.Text = General.Base64Decode("RG93bmxvYWRpbmcgRGF0YS4uLiANCg==");
                        this.SyncProgresswindowLoaded = true;
                    }
                    // Modified dates are loaded before and again after the non-active invoice
                    // step. The modified-product steps therefore use dates read after that step's
                    // stored procedure has run.
                    this.LoadLastProductModifiedDates();
                    this.DownloadNonActiveInvTransactions();
                    this.LoadLastProductModifiedDates();
                    // Existing products and batches are refreshed before new ones are appended.
                    // DownloadProducts and DownloadProductBatches then add rows above the local
                    // cursor.
                    this.DownloadModifiedProducts();
                    this.DownloadModifiedProductBatches();
                    this.DownloadProducts();
                    this.DownloadProductGroups();
                    this.DownloadProductBatches();
                    this.DownloadProductCategory();
                    this.DownloadTaxCategory();
                    this.DownloadUnitOfMeasures();
                    this.DownloadProductUnits();
                    this.DownloadPriceCategory();
                    this.DownloadWarehouses();
                    this.DownloadFinancialYears();
                    this.DownloadUsers();
                    // This has its own try block, so a failure in user rights or grid design does
                    // not stop the download. GridDesignSynched is set only after all three calls
                    // succeed, so a failure means all three are attempted again on the next
                    // Download.
                    try
                    {
                        if (!General.GridDesignSynched)
                        {
                            this.DownloadUserRights();
                            this.DownloadGridDesignDetails();
                            this.DownloadGridDesignMaster();
                            General.GridDesignSynched = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    this.DownloadCounter();
                    this.DownloadAccGroups();
                    this.DownloadAccLedgers();
                    this.DownloadParties();
                    this.DownloadSalesRoutes();
                    this.DownloadSalesManRoute();
                    this.DownloadVehicles();
                    this.DownloadEmpDesignations();
                    this.DownloadEmployees();
                    this.DownloadBrands();
                    // Inventory masters are stored before their details and serials, in the same
                    // order used for upload.
                    this.DownloadInvTransactionMaster();
                    this.DownloadInvTransactionDetails();
                    this.DownloadInvTransactionSerial();
                    this.DownloadServiceTransactionMaster();
                    // The download time is written only after every step above has returned. A
                    // failure that reaches the outer catch leaves the previously stored time in
                    // place.
                    this.SetDownloadedTime();
                    this.FinishProgresswindow();
                    if (this.SyncProgresswindowLoaded && this.ShowProgressWindow)
                    {
                        this.frmSyncPrgrss.Close();
                    }
                    // The local refresh runs only when an inventory detail or serial batch was
                    // downloaded. An earlier exception skips it.
                    this.Updatestock();
                }
                catch (Exception)
                {
                }
                // This close after the try covers the path where an exception skipped the close
                // inside it. On the normal path the form receives Close twice.
                if (this.SyncProgresswindowLoaded && this.ShowProgressWindow)
                {
                    this.frmSyncPrgrss.Close();
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Reads the branch's last sync time from a local stored procedure and subtracts ten
        /// minutes, so records changed just before the previous run are asked for again. For
        /// example, a stored 10:30 becomes a request from 10:20. Every failure, including an empty
        /// result where Rows[0] throws or an unparseable date, is swallowed, so Download continues
        /// with the next step.
        /// </summary>
        private void DownloadNonActiveInvTransactions()
        {
            this.SetProgressMessage(General.Base64Decode("Q2hlY2tpbmcgZm9yIGludm9pY2UgdXBkYXRlcy4uLiAgICAgICAgICA="));
            System.Data.DataSet dsAccTransactionMasterType = new System.Data.DataSet();
            try
            {
                object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID } };
                DateTime time = Convert.ToDateTime(DB.ExecuteQuery_SP(General.Base64Decode("U3BfR2V0TGFzdFN5bmNUaW1l"), objArray).Tables[0].Rows[0][0].ToString()).AddMinutes(-10.0);
                dsAccTransactionMasterType = this.objSync.Get_NonActiveInvTransactionMaster(General.BRANCHID, time);
                this.Update_NonActiveInvTransactionMaster(dsAccTransactionMasterType);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hands Tables[0] to a local stored procedure as its only parameter and discards the
        /// returned text. Any exception, including a missing table, is swallowed, so the method
        /// returns true in every case.
        /// </summary>
        private bool Update_NonActiveInvTransactionMaster(System.Data.DataSet dsAccTransactionMasterType)
        {
            try
            {
                object[,] objArray = new object[,] { { General.Base64Decode("QG5BY2NUcmFuTWFzdGVyVHlwZQ=="), dsAccTransactionMasterType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQWNjVHJhbnNhY3Rpb25NYXN0ZXJfRG93bmxvYWQ="), objArray).ToString();
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Runs a local stored procedure keyed by branch and financial year after an upload. The
        /// first parameter array is replaced before use, so only the two-entry array reaches the
        /// procedure. Errors are swallowed, so Upload always goes on to SetUploadedTime.
        /// </summary>
        private void UpdateMaxIDsAndVoucherNumber()
        {
            try
            {
                this.SetProgressMessage(General.Base64Decode("VXBkYXRpbmcgTGFzdCBWb3VjaGVyIE51bWJlciBpbmZvcm1hdGlvbiBpbiBTZXJ2ZXIuLi4="));
                object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID } };
                objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID }, { General.Base64Decode("QGZpbmFuY2lhbFllYXJJZA=="), General.FINANCIALYEARID } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfVXBkYXRlTWF4SURzQW5kVm91Y2hlck51bWJlcg=="), objArray).ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has no try, so a service failure here propagates to Upload's catch. That skips the local
        /// cursor update, the upload time, and the server stock refresh.
        /// </summary>
        private void UpdateLastVoucherNumberInServer()
        {
            this.SetProgressMessage(General.Base64Decode("VXBkYXRpbmcgTGFzdCBWb3VjaGVyIE51bWJlciBpbmZvcm1hdGlvbiBpbiBTZXJ2ZXIuLi4g"));
            this.objSync.UpdateLastVoucherNumbers(General.BRANCHID, General.FINANCIALYEARID);
        }

        /// <summary>
        /// Writes the time of this download for the branch. The service's clock is used when
        /// available; if Get_ServerTime throws, the local DateTime.Now captured beforehand is
        /// written instead. A failure of the stored procedure itself is swallowed.
        /// </summary>
        private void SetDownloadedTime()
        {
            try
            {
                this.SetProgressMessage(General.Base64Decode("VXBkYXRpbmcgZG93bmxvYWRlZCB0aW1lLi4uDQ=="));
                object[,] objArray;
                DateTime now = DateTime.Now;
                try
                {
                    now = this.objSync.Get_ServerTime();
                }
                catch (Exception)
                {
                }
                objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID }, { General.Base64Decode("QGxhc3RfZG93bmxvYWRlZA=="), now } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfU2V0TGFzdERvd25sb2FkZWRUaW1l"), objArray).ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends only the branch ID; unlike SetDownloadedTime, no time value is passed from here.
        /// It also sets no progress message, and errors are swallowed.
        /// </summary>
        private void SetUploadedTime()
        {
            try
            {
                object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfU2V0TGFzdFVwbG9hZGVkVGltZQ=="), objArray).ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does no work and returns true.
        /// </summary>
        private bool DownloadProductGroups1()
        {
            return true;
        }

        /// <summary>
        /// Reads the app setting on the first call and caches it in ServiceUrl, so later calls
        /// return the cached value without touching configuration. The setting key is the same
        /// encoded string that GetSyncUrl uses as its default URL.
        /// </summary>
        private string GetServiceUrl()
        {
            if (this.ServiceUrl == "")
            {
                this.ServiceUrl = ConfigurationSettings.AppSettings[General.Base64Decode("aHR0cDovbG9jYWxob3N0OjU1MjIvc3luY3NlcnZpY2Uuc3ZjL0Jhc2ljSHR0cEJpbmRpbmdfU3luY1NlcnZpY2U=")].ToString();
            }
            return this.ServiceUrl;
        }

        /// <summary>
        /// Pages new products from the service, starting above the local cursor or at 0 when
        /// ReloadProducts is set, and writes each page through a local stored procedure. The last
        /// row's key becomes the next cursor, so progress depends on pages arriving in ascending
        /// key order. For example, if pages hold 500 rows with keys 1 to 1200, the requests start
        /// after 0, then 500, then 1000.
        /// </summary>
        private bool DownloadProducts()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdC4uLiAgICAgICA="));
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            // RowFilter is set on the table's shared DefaultView, so the filter remains after this
            // method returns. Every reader in this class sets its own filter before reading, so a
            // leftover filter never decides what they read. Rows[0] throws if no row matches the
            // filter.
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD03");
            // The cursor column's text is prefixed with an encoded literal and then parsed by
            // Convert.ToInt64. The same read pattern is used for the server and local snapshots
            // throughout this class.
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD03");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (this.ReloadProducts)
            {
                maxID = 0L;
            }
            int rowCount = 0;
            int batchNo = 1;
            // Loops while the local cursor is behind the server's. With ReloadProducts forcing 0,
            // this fetches every product up to the server cursor again.
            while (maxID < serverMaxID)
            {
                dsModifiedProductsType = this.objSync.Get_Products(General.BRANCHID, maxID);
                try
                {
                    // Four flag columns named by encoded strings are set to 0 on each incoming row
                    // before it is stored. If a column is missing, the throw stops the loop and
                    // the catch leaves the later rows unchanged while the page is still stored.
                    for (int i = 0; i < dsModifiedProductsType.Tables[0].Rows.Count; i++)
                    {
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("U3RvY2tTeW5jZWQ=")] = 0;
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("U3RhdHVz")] = 0;
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("VVBUT1NZTkM=")] = 0;
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("Q0hBTERFU1RvQ0g=")] = 0;
                    }
                }
                catch (Exception)
                {
                }
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdF9Eb3dubG9hZA=="), objArray).ToString();
                rowCount = dsModifiedProductsType.Tables[0].Rows.Count;
                // An empty page ends the loop even though the cursor has not reached the server
                // value. Without this check the loop would repeat the same request forever when
                // the service has nothing above the cursor.
                if (rowCount == 0)
                {
                    break;
                }
                maxID = Convert.ToInt32(General.Base64Decode("MA==") + dsModifiedProductsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                batchNo++;
                // The shown count is batchNo times the latest page size, which is only an
                // estimate. After a first page of 500 rows, batchNo is 2, so the text shows 1000.
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdC4uLiAgICAgICAgPT09PiA=") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Passes the branch and a cursor to a local stored procedure and returns its result.
        /// UploadProducts sends this result to the server.
        /// </summary>
        private System.Data.DataSet Get_Products(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfUHJvZHVjdF9VcExvYWQ="), objArray);
            return set;
        }

        /// <summary>
        /// Reverse of DownloadProducts. While the local cursor is ahead of the server's, it reads
        /// the local batch for the server cursor, clears the same four flags, and posts it with
        /// Insert_Products. A successful insert moves the server cursor to the batch's last key.
        /// For example, with local 120 and server 100, if the batch's last key is 120, the loop
        /// ends after one call.
        /// </summary>
        private bool UploadProducts()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIFByb2R1Y3QuLi4g"));
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD03");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD03");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            // With ReloadProducts set, the local value becomes 0, so for any non-negative server
            // cursor the loop below does not run and the method returns true.
            if (this.ReloadProducts)
            {
                maxID = 0L;
            }
            int rowCount = 0;
            int batchNo = 1;
            bool productsMode = false;
            int failCount = 0;
            while (maxID > serverMaxID)
            {
                dsModifiedProductsType = this.Get_Products(General.BRANCHID, serverMaxID);
                try
                {
                    for (int i = 0; i < dsModifiedProductsType.Tables[0].Rows.Count; i++)
                    {
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("U3RvY2tTeW5jZWQ=")] = 0;
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("U3RhdHVz")] = 0;
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("VVBUT1NZTkM=")] = 0;
                        dsModifiedProductsType.Tables[0].Rows[i][General.Base64Decode("Q0hBTERFU1RvQ0g=")] = 0;
                    }
                }
                catch (Exception)
                {
                }
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                productsMode = this.objSync.Insert_Products(dsModifiedProductsType);
                // A rejected batch leaves serverMaxID unchanged, so the next pass re-reads and
                // resends the same batch.
                if (productsMode)
                {
                    rowCount = dsModifiedProductsType.Tables[0].Rows.Count;
                    serverMaxID = Convert.ToInt32(General.Base64Decode("MA==") + dsModifiedProductsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIFByb2R1Y3QuLi4gICAgICAgID09ID4g") + (batchNo * rowCount).ToString());
                }
                else
                {
                    failCount++;
                    // failCount counts rejections across the whole run, not only consecutive ones,
                    // so any two rejected batches end the upload with false.
                    if (failCount > 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The field is set to null first. If the stored procedure throws, dsModifiedDate stays
        /// null, and the modified-product steps fail inside their own try blocks instead of reading
        /// stale dates.
        /// </summary>
        private void LoadLastProductModifiedDates()
        {
            this.dsModifiedDate = null;
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID } };
            this.dsModifiedDate = DB.ExecuteQuery_SP(General.Base64Decode("U3BfR2V0TGFzdE1vZGlmaWVkVGltZQ=="), objArray);
        }

        /// <summary>
        /// Re-fetches products whose keys are within the local cursor and that changed after the
        /// stored product date. Each service call gets the running cursor, the local cursor as an
        /// upper limit, and the date. Pages are written with the same flag resets and stored
        /// procedure as DownloadProducts. Any error, such as a null dsModifiedDate, is swallowed,
        /// and the method returns true.
        /// </summary>
        private bool DownloadModifiedProducts()
        {
            try
            {
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgTW9kaWZpZWQgUHJvZHVjdFszNV0uLi4gICA="));
                System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD03");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD03");
                long localMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                // Convert.ToDateTime parses the stored value's text, so the text must be in a
                // format the current culture accepts.
                DateTime time = Convert.ToDateTime(this.dsModifiedDate.Tables[0].Rows[0][General.Base64Decode("bGFzdF9wcm9kdWN0X3VwZGF0ZWQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                // The increment runs after each stored page and reads that page's last key as the
                // next lower bound. Because the empty-page break runs first, rowCount is at least
                // 1 whenever the increment executes.
                for (long i = 0L; i < localMaxID; i = Convert.ToInt32(General.Base64Decode("MA==") + dsModifiedProductsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString()))
                {
                    dsModifiedProductsType = this.objSync.Get_ModifiedProducts(General.BRANCHID, i, localMaxID, time);
                    if (dsModifiedProductsType.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    try
                    {
                        for (int j = 0; j < dsModifiedProductsType.Tables[0].Rows.Count; j++)
                        {
                            dsModifiedProductsType.Tables[0].Rows[j][General.Base64Decode("U3RvY2tTeW5jZWQ=")] = 0;
                            dsModifiedProductsType.Tables[0].Rows[j][General.Base64Decode("U3RhdHVz")] = 0;
                            dsModifiedProductsType.Tables[0].Rows[j][General.Base64Decode("VVBUT1NZTkM=")] = 0;
                            dsModifiedProductsType.Tables[0].Rows[j][General.Base64Decode("Q0hBTERFU1RvQ0g=")] = 0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdF9Eb3dubG9hZA=="), objArray).ToString();
                    rowCount = dsModifiedProductsType.Tables[0].Rows.Count;
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgTW9kaWZpZWQgUHJvZHVjdFszNV0uLi4gICAgPT0+IA==") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Applies the scheme of DownloadModifiedProducts to product batches. It uses a different
        /// encoded filter for the cursors, reads its date from Tables[1], resets seven flag columns
        /// instead of four, and writes through a separate stored procedure. Errors are swallowed.
        /// </summary>
        private bool DownloadModifiedProductBatches()
        {
            try
            {
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgTW9kaWZpZWQgUHJvZHVjdEJhdGNoZXMuLi4gIA=="));
                System.Data.DataSet dsModifiedProductBatchType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0xMg==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0xMg==");
                long localMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                DateTime time = Convert.ToDateTime(this.dsModifiedDate.Tables[1].Rows[0][General.Base64Decode("bGFzdF9wcm9kdWN0X2JhdGNoX3VwZGF0ZWQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                for (long i = 0L; i < localMaxID; i = Convert.ToInt32(General.Base64Decode("MA==") + dsModifiedProductBatchType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString()))
                {
                    // The running cursor starts at 0 on each call, so every run rescans the whole
                    // local key range for batches changed after the stored date.
                    dsModifiedProductBatchType = this.objSync.Get_ModifiedProductBatches(General.BRANCHID, i, localMaxID, time);
                    if (dsModifiedProductBatchType.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    try
                    {
                        for (int j = 0; j < dsModifiedProductBatchType.Tables[0].Rows.Count; j++)
                        {
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("U3RvY2tTeW5jZWQ=")] = 0;
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("Q29zdFN5bmNlZA==")] = 0;
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("U3RhdHVz")] = 0;
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("VVBUT1NZTkM=")] = 0;
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("RElTQ1RvRElTQw==")] = 0;
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("bXJwVG9Nb2RpZnlieU1SUA==")] = 0;
                            dsModifiedProductBatchType.Tables[0].Rows[j][General.Base64Decode("Q0hBTkdFRFRvQ0NIQU5HRUQ=")] = 0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0QmF0Y2hUeXBl"), dsModifiedProductBatchType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdEJhdGNoX0Rvd25sb2Fk"), objArray).ToString();
                    rowCount = dsModifiedProductBatchType.Tables[0].Rows.Count;
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgTW9kaWZpZWQgUHJvZHVjdEJhdGNoZXMuLi4gIA==") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Pages new product batches from the service above the local cursor, or from 0 with
        /// ReloadProducts, and resets seven flag columns on each row. Each page is stored, and the
        /// cursor moves to that page's last key. There is no try around the loop, so an exception
        /// here reaches Download's catch and ends every later download step.
        /// </summary>
        private bool DownloadProductBatches()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdEJhdGNoZXMuLi4uLi4="));
            System.Data.DataSet dsModifiedProductBatchType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0xMg==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0xMg==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (this.ReloadProducts)
            {
                maxID = 0L;
            }
            int rowCount = 0;
            int batchNo = 1;
            int i = 0;
            while (maxID < serverMaxID)
            {
                dsModifiedProductBatchType = this.objSync.Get_ProductBatches(General.BRANCHID, maxID);
                try
                {
                    for (i = 0; i < dsModifiedProductBatchType.Tables[0].Rows.Count; i++)
                    {
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("U3RvY2tTeW5jZWQ=")] = 0;
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("Q29zdFN5bmNlZA==")] = 0;
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("U3RhdHVz")] = 0;
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("VVBUT1NZTkM=")] = 0;
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("RElTQ1RvRElTQw==")] = 0;
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("bXJwVG9Nb2RpZnlieU1SUA==")] = 0;
                        dsModifiedProductBatchType.Tables[0].Rows[i][General.Base64Decode("Q0hBTkdFRFRvQ0NIQU5HRUQ=")] = 0;
                    }
                }
                catch (Exception)
                {
                }
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0QmF0Y2hUeXBl"), dsModifiedProductBatchType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdEJhdGNoX0Rvd25sb2Fk"), objArray).ToString();
                rowCount = dsModifiedProductBatchType.Tables[0].Rows.Count;
                maxID = Convert.ToInt32(General.Base64Decode("MA==") + dsModifiedProductBatchType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdEJhdGNoZXMuLi4uLi4gICAgIA==") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Makes a single request instead of looping. If the local cursor is behind, one result is
        /// fetched and stored, and whatever that call returns is all this run stores. The filter
        /// text is identical to the one used by DownloadInvTransactionSerial, DownloadWarehouses
        /// and DownloadCounter, so those steps compare the same pair of cursors.
        /// </summary>
        private bool DownloadProductGroups()
        {
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedProductsType = this.objSync.Get_ProductGroups(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdEdyb3VwX0Rvd25sb2Fk"), objArray).ToString();
                // The progress text is set only after the data is stored, and only when a request
                // was made.
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdEdyb3VwLi4uIA=="));
            }
            return true;
        }

        /// <summary>
        /// Makes one request when the local cursor is behind, stores the result, and then sets the
        /// progress text. Its filter text is identical to the one in DownloadFinancialYears and
        /// DownloadSalesManRoute, so all three compare the same cursor pair.
        /// </summary>
        private bool DownloadProductCategory()
        {
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedProductsType = this.objSync.Get_ProductCategory(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdENhdGVnb3J5X0Rvd25sb2Fk"), objArray).ToString();
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdENhdGVnb3J5Li4uIA=="));
            }
            return true;
        }

        /// <summary>
        /// Makes one request when behind and stores it through its own stored procedure. The filter
        /// text matches DownloadPriceCategory's, so both steps use the same cursor pair.
        /// </summary>
        private bool DownloadTaxCategory()
        {
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yOQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yOQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedProductsType = this.objSync.Get_TaxCategory(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfVGF4Q2F0ZWdvcnlfRG93bmxvYWQ="), objArray).ToString();
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgVGF4Q2F0ZWdvcnkuLi4uLg=="));
            }
            return true;
        }

        /// <summary>
        /// Sets the progress text first, then makes at most one request and stores the result. The
        /// filter text is the same as in DownloadProductUnits.
        /// </summary>
        private bool DownloadUnitOfMeasures()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgVW5pdE9mTWVhc3VyZS4uLg=="));
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedProductsType = this.objSync.Get_UnitOfMeasures(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfVW5pdE9mTWVhc3VyZV9Eb3dubG9hZA=="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request when the local cursor trails the server's. The filter text is
        /// identical to the one in DownloadSalesRoutes, so both steps use the same cursor pair.
        /// </summary>
        private bool DownloadBrands()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgQnJhbmRzLi4uIA=="));
            System.Data.DataSet dsModifiedProductsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNg==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNg==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedProductsType = this.objSync.Get_Brands(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQcm9kdWN0c1R5cGU="), dsModifiedProductsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQnJhbmRfRG93bmxvYWQ="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Pages accounting transaction masters from the service, storing each page and moving the
        /// cursor to its last row's key. The whole loop is in a try, so any failure ends this step
        /// quietly and returns true.
        /// </summary>
        private bool DownloadAccTransactionMaster()
        {
            try
            {
                System.Data.DataSet dsAccTransactionMasterType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yMw==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yMw==");
                long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                while (maxID < serverMaxID)
                {
                    dsAccTransactionMasterType = this.objSync.Get_AccTransactionMaster(General.BRANCHID, maxID);
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzQWNjVHJhbnNhY3Rpb25NYXN0ZXJUeXBl"), dsAccTransactionMasterType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQWNjVHJhbnNhY3Rpb25NYXN0ZXJfRG93bmxvYWQ="), objArray).ToString();
                    rowCount = dsAccTransactionMasterType.Tables[0].Rows.Count;
                    maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsAccTransactionMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgQWNjVHJhbnNhY3Rpb25NYXN0ZXIuLi4gICAgPT0+ICA=") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Runs a local stored procedure for the branch and cursor and returns the result.
        /// UploadAccTransactionMaster posts this result to the server.
        /// </summary>
        public System.Data.DataSet Get_AccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfQWNjVHJhbnNhY3Rpb25NYXN0ZXJfVXBMb2Fk"), objArray);
            return set;
        }

        /// <summary>
        /// Runs a separate local stored procedure with the same two parameters.
        /// UploadNonActiveAccTransactionMaster sends its result to the service.
        /// </summary>
        public System.Data.DataSet Get_NonActiveAccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfTm9uQWN0aXZlQWNjVHJhbnNhY3Rpb25NYXN0ZXI="), objArray);
            return set;
        }

        /// <summary>
        /// Posts local accounting masters in batches while the local cursor is ahead of the
        /// server's. A successful insert advances the server cursor to the batch's last key. A
        /// rejection leaves the cursor unchanged for one retry, and a second rejection returns
        /// true, so Upload continues either way.
        /// </summary>
        private bool UploadAccTransactionMaster()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEFjY1RyYW5zYWN0aW9uTWFzdGVyIC4uLiA="));
            System.Data.DataSet dsModifyAccTransactionMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD00Mw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD00Mw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            bool flag = false;
            int failCount = 0;
            while (maxID > serverMaxID)
            {
                dsModifyAccTransactionMasterType = this.Get_AccTransactionMaster(General.BRANCHID, serverMaxID);
                flag = this.objSync.Insert_AccTransactionMaster(dsModifyAccTransactionMasterType);
                if (flag)
                {
                    rowCount = dsModifyAccTransactionMasterType.Tables[0].Rows.Count;
                    serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyAccTransactionMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                    batchNo++;
                }
                else
                {
                    failCount++;
                }
                if (failCount > 1)
                {
                    return true;
                }
                // Runs after every attempt, including a rejected one, which repeats the previous
                // count.
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEFjY1RyYW5zYWN0aW9uTWFzdGVyIC4uLiAgID0+ICA=") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Reads only the server cursor, fetches the matching local non-active rows, and sends them
        /// in one call. Only the service call is inside the try; a failure in the local read
        /// propagates to the caller.
        /// </summary>
        private bool UploadNonActiveAccTransactionMaster()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIE5vbiBBY3RpdmUgQWNjVHJhbnNhY3Rpb25NYXN0ZXIgLi4uIA=="));
            System.Data.DataSet dsModifyAccTransactionMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD00Mw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            dsModifyAccTransactionMasterType = this.Get_NonActiveAccTransactionMaster(General.BRANCHID, serverMaxID);
            try
            {
                this.objSync.Update_NonActiveAccTransactionMaster(dsModifyAccTransactionMasterType);
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// This is the first step of Upload. The local read is outside the try, so a failing stored
        /// procedure here reaches Upload's catch before any other upload step runs. A failure of
        /// the service call is swallowed.
        /// </summary>
        private bool UploadNonActiveInvTransactionMaster()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIE5vbiBBY3RpdmUgSW52VHJhbnNhY3Rpb25NYXN0ZXIgLi4uIA=="));
            System.Data.DataSet dsModifyTransactionMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD00MQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            dsModifyTransactionMasterType = this.Get_NonActiveInvTransactionMaster(General.BRANCHID, serverMaxID);
            try
            {
                this.objSync.Update_NonActiveInvTransactionMaster(dsModifyTransactionMasterType);
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Pages accounting transaction details the same way as the masters, except that the next
        /// cursor comes from a different encoded key column. The inventory detail, serial and
        /// billwise paging steps also use this column. Any failure is swallowed.
        /// </summary>
        private bool DownloadAccTransactionDetails()
        {
            try
            {
                System.Data.DataSet dsAccTransactionDetailsType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNA==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNA==");
                long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                while (maxID < serverMaxID)
                {
                    dsAccTransactionDetailsType = this.objSync.Get_AccTransactionDetails(General.BRANCHID, maxID);
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzQWNjVHJhbnNhY3Rpb25EZXRhaWxzVHlwZQ=="), dsAccTransactionDetailsType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQWNjVHJhbnNhY3Rpb25EZXRhaWxzX0Rvd25sb2Fk"), objArray).ToString();
                    rowCount = dsAccTransactionDetailsType.Tables[0].Rows.Count;
                    maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsAccTransactionDetailsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgQWNjVHJhbnNhY3Rpb25EZXRhaWxzIC4uLiAgPT0gPiA=") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Local read used by UploadAccTransactionDetails, with the same branch and cursor
        /// parameters as the master helper.
        /// </summary>
        public System.Data.DataSet Get_AccTransactionDetails(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfQWNjVHJhbnNhY3Rpb25EZXRhaWxzX1VwTG9hZA=="), objArray);
            return set;
        }

        /// <summary>
        /// Posts local accounting details in batches, advancing the server cursor by the detail key
        /// column. It retries once after a rejection and returns true after a second rejection.
        /// </summary>
        private bool UploadAccTransactionDetails()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEFjY1RyYW5zYWN0aW9uRGV0YWlsc1sgLi4uIF0gID09Pj4="));
            System.Data.DataSet dsModifyAccTransactionDetailsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            bool flag = false;
            int rowCount = 0;
            int batchNo = 1;
            int failCount = 0;
            while (maxID > serverMaxID)
            {
                dsModifyAccTransactionDetailsType = this.Get_AccTransactionDetails(General.BRANCHID, serverMaxID);
                flag = this.objSync.Insert_AccTransactionDetails(dsModifyAccTransactionDetailsType);
                if (flag)
                {
                    rowCount = dsModifyAccTransactionDetailsType.Tables[0].Rows.Count;
                    serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyAccTransactionDetailsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                    batchNo++;
                }
                else
                {
                    failCount++;
                }
                if (failCount > 1)
                {
                    return true;
                }
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEFjY1RyYW5zYWN0aW9uRGV0YWlsc1sgLi4uIF0gID09Pj4g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Pages inventory masters from the service into a local stored procedure, advancing by the
        /// last row's key. There is no try, so a failure here propagates to Download's catch and
        /// skips the details, serials, service masters, download time, and stock refresh.
        /// </summary>
        private bool DownloadInvTransactionMaster()
        {
            System.Data.DataSet dsTransactionMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID < serverMaxID)
            {
                dsTransactionMasterType = this.objSync.Get_InvTransactionMasterForDownload(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzT2JqVHJhbnNhY3Rpb25NYXN0ZXJUeXBl"), dsTransactionMasterType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfSW52b2ljZVRyYW5zYWN0aW9uTWFzdGVyRG93bmxvYWRfQ2xpZW50bG9jYWw="), objArray).ToString();
                rowCount = dsTransactionMasterType.Tables[0].Rows.Count;
                maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsTransactionMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgSW52VHJhbnNhY3Rpb25NYXN0ZXIgLi4uID0+IA==") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Pages inventory details the same way, using the detail key column for the cursor. There
        /// is no try, so a failure ends the remaining download steps.
        /// </summary>
        private bool DownloadInvTransactionDetails()
        {
            System.Data.DataSet dsTransactionDetailsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID < serverMaxID)
            {
                // Cleared at the start of each page, so the local stock refresh at the end of
                // Download runs whenever at least one detail page was requested.
                this.stockUpdated = false;
                dsTransactionDetailsType = this.objSync.Get_InvTransactionDetailsForDownload(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzT2JqVHJhbnNhY3Rpb25EZXRhaWxzVHlwZQ=="), dsTransactionDetailsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfSW52b2ljZVRyYW5zYWN0aW9uRGV0YWlsc0Rvd25sb2FkX0NsaWVudGxvY2Fs"), objArray).ToString();
                rowCount = dsTransactionDetailsType.Tables[0].Rows.Count;
                maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsTransactionDetailsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgSW52VHJhbnNhY3Rpb25EZXRhaWxzIC4uLiA9PT4g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Pages inventory serial rows inside a try, so a failure ends only this step. The filter
        /// text matches DownloadProductGroups, DownloadWarehouses, DownloadCounter and
        /// UploadInvTransactionSerial.
        /// </summary>
        private bool DownloadInvTransactionSerial()
        {
            try
            {
                System.Data.DataSet dsTransactionSerialType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
                long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                while (maxID < serverMaxID)
                {
                    // Like the detail loop, each serial page marks stock as needing a refresh
                    // before the request is made.
                    this.stockUpdated = false;
                    dsTransactionSerialType = this.objSync.Get_InvTransactionSerialForDownload(General.BRANCHID, maxID);
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzT2JqVHJhbnNhY3Rpb25TZXJpYWxUeXBl"), dsTransactionSerialType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfSW52b2ljZVRyYW5zYWN0aW9uU2VyaWFsRG93bmxvYWQ="), objArray).ToString();
                    rowCount = dsTransactionSerialType.Tables[0].Rows.Count;
                    maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsTransactionSerialType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgSW52VHJhbnNhY3Rpb25TZXJpYWwgLi4uID09ID4g") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Pages service transaction masters inside a try, so any failure ends only this step. The
        /// filter text matches DownloadVehicles and UploadServiceTransactionMaster.
        /// </summary>
        private bool DownloadServiceTransactionMaster()
        {
            try
            {
                System.Data.DataSet dsTransactionMasterType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMg==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMg==");
                long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                while (maxID < serverMaxID)
                {
                    dsTransactionMasterType = this.objSync.Get_ServiceTransactionMasterForDownload(General.BRANCHID, maxID);
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzT2JqVHJhbnNhY3Rpb25NYXN0ZXJUeXBl"), dsTransactionMasterType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfU2VydmljZVRyYW5zYWN0aW9uTWFzdGVyRG93bmxvYWQ="), objArray).ToString();
                    rowCount = dsTransactionMasterType.Tables[0].Rows.Count;
                    maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsTransactionMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgU2VydmljZVRyYW5zYWN0aW9uTWFzdGVyIC4uLiA9PSA9IA==") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Runs the local stock-refresh procedure for the branch only when a detail or serial step
        /// cleared the flag, then marks stock as refreshed. If the procedure throws, the flag stays
        /// false, and the exception reaches Download's catch.
        /// </summary>
        private void Updatestock()
        {
            if (!this.stockUpdated)
            {
                object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUmVmcmVzaFN0b2Nrcw=="), objArray).ToString();
                this.stockUpdated = true;
            }
        }

        /// <summary>
        /// Server-side counterpart of Updatestock. It asks the service to refresh stock for the
        /// branch and financial year, then sets the flag back to true.
        /// </summary>
        private void UpdateServerstock()
        {
            if (!this.stockUpdated)
            {
                this.objSync.RefreshStocks(General.BRANCHID, General.FINANCIALYEARID);
                this.stockUpdated = true;
            }
        }

        /// <summary>
        /// Posts local inventory masters in batches while the local cursor is ahead of the
        /// server's. Success moves the server cursor to the batch's last key. A rejection leaves it
        /// unchanged for one retry, and a second rejection ends the step with true.
        /// </summary>
        private bool UploadInvTransactionMaster()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEludlRyYW5zYWN0aW9uTWFzdGVyIC4uLiA="));
            System.Data.DataSet dsModifyTransactionMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            bool flag = false;
            int failCount = 0;
            while (maxID > serverMaxID)
            {
                dsModifyTransactionMasterType = this.Get_InvTransactionMasterForUpLoad(General.BRANCHID, serverMaxID);
                flag = this.objSync.Insert_InvTransactionMaster(dsModifyTransactionMasterType);
                if (flag)
                {
                    rowCount = dsModifyTransactionMasterType.Tables[0].Rows.Count;
                    serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyTransactionMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                    batchNo++;
                }
                else
                {
                    failCount++;
                    if (failCount > 1)
                    {
                        return true;
                    }
                }
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEludlRyYW5zYWN0aW9uTWFzdGVyIC4uLiAgID0+ICA=") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Posts service transaction masters in batches but ignores the insert result, so the
        /// server cursor advances even when the service rejects a batch.
        /// </summary>
        private bool UploadServiceTransactionMaster()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIFNlcnZpY2VUcmFuc2FjdGlvbk1hc3RlciAuLi4g"));
            System.Data.DataSet dsModifyTransactionMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMg==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMg==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID > serverMaxID)
            {
                dsModifyTransactionMasterType = this.Get_ServiceTransactionMasterForUpLoad(General.BRANCHID, serverMaxID);
                this.objSync.Insert_InvServiceTransactionMaster(dsModifyTransactionMasterType);
                rowCount = dsModifyTransactionMasterType.Tables[0].Rows.Count;
                serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyTransactionMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIFNlcnZpY2VUcmFuc2FjdGlvbk1hc3RlciAuLi4gID09ID4g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Posts inventory details in batches keyed by the detail column. It retries once after a
        /// rejection and returns true after a second rejection.
        /// </summary>
        private bool UploadInvTransactionDetails()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEludlRyYW5zYWN0aW9uRGV0YWlsc1sgLi4uIF0gID09Pj4g"));
            System.Data.DataSet dsModifyTransactionDetailsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            bool flag = false;
            int rowCount = 0;
            int batchNo = 1;
            int failCount = 0;
            while (maxID > serverMaxID)
            {
                // Cleared before the insert is attempted, so even a batch the server rejects makes
                // UpdateServerstock run at the end of Upload.
                this.stockUpdated = false;
                dsModifyTransactionDetailsType = this.Get_InvTransactionDetailsForUpLoad(General.BRANCHID, serverMaxID);
                flag = this.objSync.Insert_InvTransactionDetails(dsModifyTransactionDetailsType);
                if (flag)
                {
                    rowCount = dsModifyTransactionDetailsType.Tables[0].Rows.Count;
                    serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyTransactionDetailsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                    batchNo++;
                }
                else
                {
                    failCount++;
                    if (failCount > 1)
                    {
                        return true;
                    }
                }
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEludlRyYW5zYWN0aW9uRGV0YWlsc1sgLi4uIF0gID09Pj4g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Posts inventory serial rows inside a try and ignores the insert result. Each batch
        /// clears stockUpdated, and any failure ends only this step.
        /// </summary>
        private bool UploadInvTransactionSerial()
        {
            try
            {
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEludlRyYW5zYWN0aW9uU2VyaWFsIC4uLiA="));
                System.Data.DataSet dsModifyTransactionSerialType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
                long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                int rowCount = 0;
                int batchNo = 1;
                while (maxID > serverMaxID)
                {
                    this.stockUpdated = false;
                    dsModifyTransactionSerialType = this.Get_InvTransactionSerialForUpLoad(General.BRANCHID, serverMaxID);
                    this.objSync.Insert_InvTransactionSerial(dsModifyTransactionSerialType);
                    rowCount = dsModifyTransactionSerialType.Tables[0].Rows.Count;
                    serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyTransactionSerialType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                    batchNo++;
                    this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEludlRyYW5zYWN0aW9uU2VyaWFsIC4uLiBJbnNlcnQgPT09ID4g") + (batchNo * rowCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Uses the same cursors and service insert as UploadInvTransactionMaster, but reads its
        /// batches from a separate local stored procedure. The insert result is ignored, so the
        /// cursor advances after every batch.
        /// </summary>
        private bool UploadInvTransactionMasterBTI()
        {
            this.SetProgressMessage(General.Base64Decode("QnVpbGQgVG8gT3JkZXJzWyBJbnZvaWNlVHJhbnNhY3Rpb25NYXN0ZXIgXSAu"));
            System.Data.DataSet dsInvTransactionMasterBTIType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID > serverMaxID)
            {
                dsInvTransactionMasterBTIType = this.Get_InvTransactionMasterForUpLoad_BTI(General.BRANCHID, serverMaxID);
                this.objSync.Insert_InvTransactionMaster(dsInvTransactionMasterBTIType);
                rowCount = dsInvTransactionMasterBTIType.Tables[0].Rows.Count;
                serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsInvTransactionMasterBTIType.Tables[0].Rows[rowCount - 1][General.Base64Decode("SURJ")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("QnVpbGQgVG8gT3JkZXJzWyBJbnZvaWNlVHJhbnNhY3Rpb25NYXN0ZXIgXSAuICA+Pj4+ID4g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Detail counterpart of UploadInvTransactionMasterBTI. It reads from its own local
        /// procedure, ignores the insert result, and advances by the detail key column.
        /// </summary>
        private bool UploadInvTransactionDetailsbBTI()
        {
            this.SetProgressMessage(General.Base64Decode("QnVpbGQgVG8gT3JkZXJzWyBJbnZvaWNlVHJhbnNhY3Rpb25EZXRhaWxzIF0gLiA="));
            System.Data.DataSet dsInvTransactionDetailsBTIType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID > serverMaxID)
            {
                dsInvTransactionDetailsBTIType = this.Get_InvTransactionDetailsForUpLoad_BTI(General.BRANCHID, serverMaxID);
                this.objSync.Insert_InvTransactionDetails(dsInvTransactionDetailsBTIType);
                rowCount = dsInvTransactionDetailsBTIType.Tables[0].Rows.Count;
                serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsInvTransactionDetailsBTIType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("QnVpbGQgVG8gT3JkZXJzWyBJbnZvaWNlVHJhbnNhY3Rpb25EZXRhaWxzIF0gLiAgPT09PiA=") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Local read for UploadInvTransactionMaster. It passes the branch and the server cursor to
        /// a stored procedure and returns its result.
        /// </summary>
        private System.Data.DataSet Get_InvTransactionMasterForUpLoad(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfSW52VHJhbnNhY3Rpb25NYXN0ZXJfVXBMb2FkX0NsaWVudGxvY2Fs"), objArray);
            return set;
        }

        /// <summary>
        /// Local read used by UploadServiceTransactionMaster, with the same branch and cursor
        /// parameters.
        /// </summary>
        private System.Data.DataSet Get_ServiceTransactionMasterForUpLoad(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfU2VydmljZVRyYW5zYWN0aW9uTWFzdGVyVXBMb2Fk"), objArray);
            return set;
        }

        /// <summary>
        /// The second parameter has a different encoded name from the other local read helpers. Its
        /// caller passes the server cursor.
        /// </summary>
        private System.Data.DataSet Get_NonActiveInvTransactionMaster(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QFF1b3RlTVhJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfTm9uQWN0aXZlSW52VHJhbnNhY3Rpb25NYXN0ZXI="), objArray);
            return set;
        }

        /// <summary>
        /// Local read for UploadInvTransactionDetails. The caller advances through its result using
        /// the detail key column.
        /// </summary>
        private System.Data.DataSet Get_InvTransactionDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfSW52VHJhbnNhY3Rpb25EZXRhaWxzX1VwTG9hZF9DbGllbnRsb2NhbA=="), objArray);
            return set;
        }

        /// <summary>
        /// Local read for UploadInvTransactionSerial. It returns the stored procedure's result
        /// directly.
        /// </summary>
        private System.Data.DataSet Get_InvTransactionSerialForUpLoad(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            return DB.ExecuteQuery_SP(General.Base64Decode("U3BfSW52b2ljZVRyYW5zYWN0aW9uU2VyaWFsVXBMb2Fk"), objArray);
        }

        /// <summary>
        /// Local read for the BTI master upload, using the standard branch and cursor parameters.
        /// </summary>
        private System.Data.DataSet Get_InvTransactionMasterForUpLoad_BTI(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            return DB.ExecuteQuery_SP(General.Base64Decode("U3BfSW52b2ljZVRyYW5zYWN0aW9uTWFzdGVyVXBMb2FkX0JUSQ=="), objArray);
        }

        /// <summary>
        /// Local read for the BTI detail upload, using the standard branch and cursor parameters.
        /// </summary>
        private System.Data.DataSet Get_InvTransactionDetailsForUpLoad_BTI(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            return DB.ExecuteQuery_SP(General.Base64Decode("U3BfSW52b2ljZVRyYW5zYWN0aW9uRGV0YWlsc1VwTG9hZF9CVEk="), objArray);
        }

        /// <summary>
        /// Makes a single request when the local cursor trails the server's and stores the result
        /// through a local procedure. There is no paging.
        /// </summary>
        private bool DownloadEmployees()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgRW1wbG95ZWVzLi4u"));
            System.Data.DataSet dsEmployeesType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD00MA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD00MA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsEmployeesType = this.objSync.Get_Employees(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzRW1wbG95ZWVzVHlwZQ=="), dsEmployeesType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfRW1wbG95ZWVfRG93bmxvYWQ="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request and stores the result. Its filter text is identical to the one
        /// in DownloadProductCategory and DownloadSalesManRoute.
        /// </summary>
        private bool DownloadFinancialYears()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgRmluYW5jaWFsWWVhcnMuLi4="));
            System.Data.DataSet dsFinancialYearsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsFinancialYearsType = this.objSync.Get_FinancialYears(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzRmluYW5jaWFsWWVhcnNUeXBl"), dsFinancialYearsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfRmluYW5jaWFsWWVhcl9Eb3dubG9hZA=="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Pages billwise master rows from the service, advancing the cursor by the detail key
        /// column. There is no try, so a failure propagates to the caller.
        /// </summary>
        private bool DownloadBillwiseMaster()
        {
            System.Data.DataSet dsBillwiseMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNg==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNg==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID < serverMaxID)
            {
                dsBillwiseMasterType = this.objSync.Get_BillwiseMaster(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzQmlsbHdpc2VNYXN0ZXJUeXBl"), dsBillwiseMasterType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQmlsbHdpc2VNYXN0ZXJfRG93bmxvYWQ="), objArray).ToString();
                rowCount = dsBillwiseMasterType.Tables[0].Rows.Count;
                maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsBillwiseMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgQmlsbHdpc2VNYXN0ZXIgLi4uID0+ICA=") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Runs the local billwise master stored procedure for a branch and cursor and returns the
        /// result. UploadBillwiseMaster posts this result to the service.
        /// </summary>
        public System.Data.DataSet Get_BillwiseMaster(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfQmlsbHdpc2VNYXN0ZXJfVXBsb2Fk"), objArray);
            return set;
        }

        /// <summary>
        /// Posts billwise masters in batches, passing the local cursor to Get_BillwiseMaster. The
        /// first rejected batch returns false with no retry, unlike the two-strike transaction
        /// uploads.
        /// </summary>
        private bool UploadBillwiseMaster()
        {
            System.Data.DataSet dsModifyBillwiseMasterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNg==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNg==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID > serverMaxID)
            {
                dsModifyBillwiseMasterType = this.Get_BillwiseMaster(General.BRANCHID, maxID);
                if (!this.objSync.Insert_BillwiseMaster(dsModifyBillwiseMasterType)) return false;
                rowCount = dsModifyBillwiseMasterType.Tables[0].Rows.Count;
                serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyBillwiseMasterType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEJpbGx3aXNlTWFzdGVyIC4uLiAgID0+ICA=") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Pages billwise detail rows from the service into a local procedure, advancing by the
        /// detail key column. There is no try around the loop.
        /// </summary>
        private bool DownloadBillwiseDetails()
        {
            System.Data.DataSet dsAccounts_TransactionDetailsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID < serverMaxID)
            {
                dsAccounts_TransactionDetailsType = this.objSync.Get_BillwiseDetails(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzQWNjb3VudHNfVHJhbnNhY3Rpb25EZXRhaWxzVHlwZQ=="), dsAccounts_TransactionDetailsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQmlsbHdpc2VEZXRhaWxzX0Rvd25sb2Fk"), objArray).ToString();
                rowCount = dsAccounts_TransactionDetailsType.Tables[0].Rows.Count;
                maxID = Convert.ToInt64(General.Base64Decode("MA==") + dsAccounts_TransactionDetailsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgQmlsbHdpc2VEZXRhaWxzIC4uLiAgID0+ID0g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Local read for billwise details with the standard branch and cursor parameters.
        /// </summary>
        public System.Data.DataSet Get_BillwiseDetails(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfQmlsbHdpc2VEZXRhaWxzX1VwTG9hZA=="), objArray);
            return set;
        }

        /// <summary>
        /// Posts billwise details in batches using the local cursor, and returns false at the first
        /// batch the service rejects.
        /// </summary>
        private bool UploadBillwiseDetails()
        {
            System.Data.DataSet dsModifyAccounts_TransactionDetailsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            int rowCount = 0;
            int batchNo = 1;
            while (maxID > serverMaxID)
            {
                dsModifyAccounts_TransactionDetailsType = this.Get_BillwiseDetails(General.BRANCHID, maxID);
                if (!this.objSync.Insert_BillwiseDetails(dsModifyAccounts_TransactionDetailsType)) return false;
                rowCount = dsModifyAccounts_TransactionDetailsType.Tables[0].Rows.Count;
                serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + dsModifyAccounts_TransactionDetailsType.Tables[0].Rows[rowCount - 1][General.Base64Decode("U2xObw==")].ToString());
                batchNo++;
                this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEJpbGx3aXNlRGV0YWlscyAuLi4gID09ID4g") + (batchNo * rowCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Makes one request when behind and stores the result. The try covers only the request and
        /// the store, so an error reading the cursors still propagates to Download.
        /// </summary>
        private bool DownloadAccGroups()
        {
            System.Data.DataSet dsModifiedAccGroupsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            try
            {
                if (maxID < serverMaxID)
                {
                    dsModifiedAccGroupsType = this.objSync.Get_AccGroups(General.BRANCHID, maxID);
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzQWNjR3JvdXBzVHlwZQ=="), dsModifiedAccGroupsType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQWNjR3JvdXBfRG93bmxvYWQ="), objArray).ToString();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Local read of accounting groups for a branch and cursor. UploadAccGroups sends its
        /// result to the service.
        /// </summary>
        public System.Data.DataSet Get_AccGroups(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfQWNjR3JvdXBfVXBMb2Fk"), objArray);
            return set;
        }

        /// <summary>
        /// Makes one call when the local cursor is ahead of the server's and ignores the service's
        /// result. It passes the local cursor to Get_AccGroups.
        /// </summary>
        private bool UploadAccGroups()
        {
            System.Data.DataSet dsModifiedAccGroupsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID > serverMaxID)
            {
                dsModifiedAccGroupsType = this.Get_AccGroups(General.BRANCHID, maxID);
                this.objSync.Insert_AccGroups(dsModifiedAccGroupsType);
            }
            return true;
        }

        /// <summary>
        /// Makes a single request for accounting ledgers when behind, with no try and no paging.
        /// </summary>
        private bool DownloadAccLedgers()
        {
            System.Data.DataSet dsModifiedAccLedgersType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedAccLedgersType = this.objSync.Get_AccLedgers(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzQWNjTGVkZ2Vyc1R5cGU="), dsModifiedAccLedgersType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQWNjTGVkZ2VyX0Rvd25sb2Fk"), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Local read of ledgers for the standard branch and cursor parameters.
        /// </summary>
        public System.Data.DataSet Get_AccLedgers(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfQWNjTGVkZ2VyX1VwTG9hZA=="), objArray);
            return set;
        }

        /// <summary>
        /// Sends one batch of local ledgers, read at the server cursor, when the local cursor is
        /// ahead. The insert result is ignored.
        /// </summary>
        private bool UploadAccLedgers()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIEFjY0xlZGdlcnMuLi4g"));
            System.Data.DataSet dsModifiedAccLedgersType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID > serverMaxID)
            {
                dsModifiedAccLedgersType = this.Get_AccLedgers(General.BRANCHID, serverMaxID);
                this.objSync.Insert_AccLedgers(dsModifiedAccLedgersType);
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request and stores the result. The filter text is the same as in
        /// DownloadUnitOfMeasures.
        /// </summary>
        private bool DownloadProductUnits()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJvZHVjdFVuaXRzLi4uIA=="));
            System.Data.DataSet dsUnitsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMw==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMw==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsUnitsType = this.objSync.Get_ProductUnits(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzVW5pdHNUeXBl"), dsUnitsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJvZHVjdFVuaXRfRG93bmxvYWQ="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request and stores the result. The filter text matches
        /// DownloadTaxCategory.
        /// </summary>
        private bool DownloadPriceCategory()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgUHJpY2VDYXRlZ29yeS4uLiA="));
            System.Data.DataSet dsPriceCategoryType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yOQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yOQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsPriceCategoryType = this.objSync.Get_PriceCategory(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzUHJpY2VDYXRlZ29yeVR5cGU="), dsPriceCategoryType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUHJpY2VDYXRlZ29yeV9Eb3dubG9hZA=="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request, keyed by the same filter text as DownloadProductGroups,
        /// DownloadInvTransactionSerial and DownloadCounter.
        /// </summary>
        private bool DownloadWarehouses()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgV2FyZWhvdXNlLi4uIA=="));
            System.Data.DataSet dsWarehouseType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsWarehouseType = this.objSync.Get_Warehouses(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzV2FyZWhvdXNlVHlwZQ=="), dsWarehouseType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfV2FyZWhvdXNlX0Rvd25sb2Fk"), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes one request for parties when the local cursor is behind, and stores the result
        /// through a local procedure.
        /// </summary>
        private bool DownloadParties()
        {
            System.Data.DataSet dsModifiedPartiesType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsModifiedPartiesType = this.objSync.Get_Parties(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzTW9kaWZpZWRQYXJ0aWVzVHlwZQ=="), dsModifiedPartiesType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfUGFydHlfRG93bmxvYWQ="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Local read of parties for the standard branch and cursor parameters.
        /// </summary>
        public System.Data.DataSet Get_Parties(long BranchID, long MaxID)
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), BranchID }, { General.Base64Decode("QGxhc3RTeW5jZWRJRA=="), MaxID } };
            System.Data.DataSet set = DB.ExecuteQuery_SP(General.Base64Decode("U3BfUGFydHlfVXBMb2Fk"), objArray);
            return set;
        }

        /// <summary>
        /// Sends one batch of local parties, read at the server cursor, when the local cursor is
        /// ahead. The service's result is ignored.
        /// </summary>
        private bool UploadParties()
        {
            this.SetProgressMessage(General.Base64Decode("VXBsb2FkaW5nIFBhcnR5Li4uIA=="));
            System.Data.DataSet dsModifiedPartiesType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID > serverMaxID)
            {
                dsModifiedPartiesType = this.Get_Parties(General.BRANCHID, serverMaxID);
                this.objSync.Insert_Parties(dsModifiedPartiesType);
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request inside a try, so a failure ends only this step. The filter
        /// text matches DownloadBrands.
        /// </summary>
        private bool DownloadSalesRoutes()
        {
            try
            {
                this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgU2FsZXNSb3V0ZXMuLi4g"));
                System.Data.DataSet dsSalesRouteType = new System.Data.DataSet();
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNg==");
                long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                defaultView = this.dsMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNg==");
                long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
                if (maxID < serverMaxID)
                {
                    dsSalesRouteType = this.objSync.Get_SalesRoutes(General.BRANCHID, maxID);
                    object[,] objArray = new object[,] { { General.Base64Decode("QGRzU2FsZXNSb3V0ZVR5cGU="), dsSalesRouteType.Tables[0] } };
                    string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfU2FsZXNSb3V0ZV9Eb3dubG9hZA=="), objArray).ToString();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request, sharing its filter text with DownloadProductCategory and
        /// DownloadFinancialYears. There is no try, so failures propagate to Download.
        /// </summary>
        private bool DownloadSalesManRoute()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgU2FsZXNNYW5Sb3V0ZXMuLi4gIA=="));
            System.Data.DataSet dsSalesManRouteType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zNQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsSalesManRouteType = this.objSync.Get_SalesManRoute(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzU2FsZXNNYW5Sb3V0ZVR5cGU="), dsSalesManRouteType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfU2FsZXNtYW5Sb3V0ZV9Eb3dubG9hZA=="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request. The filter text is identical to the service transaction
        /// steps.
        /// </summary>
        private bool DownloadVehicles()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgVmVoaWNsZXMuLi4gIA=="));
            System.Data.DataSet dsVehiclesType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMg==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zMg==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsVehiclesType = this.objSync.Get_Vehicles(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzVmVoaWNsZXNUeXBl"), dsVehiclesType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfVl9WZWhpY2xlX0Rvd25sb2Fk"), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes one request when behind and stores the result. The filter text is not shared with
        /// any other step in this class.
        /// </summary>
        private bool DownloadEmpDesignations()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgRW1wRGVzaWduYXRpb25zLi4uIA=="));
            System.Data.DataSet dsEmpDesignationsType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD01MQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD01MQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsEmpDesignationsType = this.objSync.Get_EmpDesignations(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzRW1wRGVzaWduYXRpb25zVHlwZQ=="), dsEmpDesignationsType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfRW1wRGVzaWduYXRpb25fRG93bmxvYWQ="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Makes at most one request for users and stores the result through a local procedure.
        /// There is no try, so a failure ends the remaining download steps.
        /// </summary>
        private bool DownloadUsers()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgVXNlcnMuLi4g"));
            System.Data.DataSet dsM_UserType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNA==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0yNA==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsM_UserType = this.objSync.Get_Users(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzX01fVXNlcnNUeXBl"), dsM_UserType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfVXNlcl9Eb3dubG9hZA=="), objArray).ToString();
            }
            return true;
        }

        /// <summary>
        /// Skips the cursor comparison and always passes 0 as the cursor, so each run requests from
        /// the start. Download calls this only while General.GridDesignSynched is false.
        /// </summary>
        private bool DownloadUserRights()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgVXNlciBSaWdodHMuLi4uLi4="));
            System.Data.DataSet dsM_UserRightsType = new System.Data.DataSet();
            dsM_UserRightsType = this.objSync.Get_UserRights(General.BRANCHID, 0L);
            object[,] objArray = new object[,] { { General.Base64Decode("QGRzX01fVXNlclJpZ2h0c1R5cGU="), dsM_UserRightsType.Tables[0] } };
            string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfVXNlclJpZ2h0c19Eb3dubG9hZA=="), objArray).ToString();
            return true;
        }

        /// <summary>
        /// Like DownloadUserRights, it always requests with cursor 0 and writes the result through
        /// its own stored procedure. A failure here is caught by Download's inner try.
        /// </summary>
        private bool DownloadGridDesignDetails()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgR3JpZGRlc2lnbkRldGFpbHMgLi4uIA=="));
            System.Data.DataSet dsGridDesignDetailsType = new System.Data.DataSet();
            dsGridDesignDetailsType = this.objSync.Get_GridDesignDetails(General.BRANCHID, 0L);
            object[,] objArray = new object[,] { { General.Base64Decode("QGRzR3JpZERlc2lnbkRldGFpbHNUeXBl"), dsGridDesignDetailsType.Tables[0] } };
            string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfR3JpZERlc2lnbkRldGFpbHNfRG93bmxvYWQ="), objArray).ToString();
            return true;
        }

        /// <summary>
        /// Requests grid design masters with cursor 0 and stores them. This is the last of the
        /// three once-per-process steps, after which Download sets GridDesignSynched.
        /// </summary>
        private bool DownloadGridDesignMaster()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgR3JpZGRlc2lnbk1hc3RlciAuLi4g"));
            System.Data.DataSet dsGridDesignMasterType = new System.Data.DataSet();
            dsGridDesignMasterType = this.objSync.Get_GridDesignMaster(General.BRANCHID, 0L);
            object[,] objArray = new object[,] { { General.Base64Decode("QGRzR3JpZGRlc2lnbk1hc3RlclR5cGU="), dsGridDesignMasterType.Tables[0] } };
            string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfR3JpZGRlc2lnbk1hc3Rlcl9Eb3dubG9hZA=="), objArray).ToString();
            return true;
        }

        /// <summary>
        /// Makes at most one request, keyed by the same filter text as DownloadProductGroups,
        /// DownloadWarehouses and DownloadInvTransactionSerial.
        /// </summary>
        private bool DownloadCounter()
        {
            this.SetProgressMessage(General.Base64Decode("RG93bmxvYWRpbmcgQ291bnRlciAuLi4g"));
            System.Data.DataSet dsCounterType = new System.Data.DataSet();
            System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
            long serverMaxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            defaultView = this.dsMaxIDs.Tables[0].DefaultView;
            defaultView.RowFilter = General.Base64Decode("dGFibGVJRD0zOQ==");
            long maxID = Convert.ToInt64(General.Base64Decode("MA==") + defaultView.ToTable().Rows[0][General.Base64Decode("TWF4SUQ=")].ToString());
            if (maxID < serverMaxID)
            {
                dsCounterType = this.objSync.Get_Counter(General.BRANCHID, maxID);
                object[,] objArray = new object[,] { { General.Base64Decode("QGRzQ291bnRlclR5cGU="), dsCounterType.Tables[0] } };
                string text = DB.ExecuteNonQuery_SP(General.Base64Decode("U3BfQ291bnRlcl9Eb3dubG9hZA=="), objArray).ToString();
            }
            return true;
        }
    }
}
