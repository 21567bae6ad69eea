/*
 * Synchronises a branch's local database with a remote sync service through a web-service proxy.
 * Construction points the proxy at a URL: a built-in default, or the first line of an override
 * file when that file exists. It then checks that the service serves this branch's system code and
 * time zone, and when it does, it reads per-table ID counters from both sides. Download and Upload
 * then run fixed sequences of table steps, each paging rows and handing them to stored procedures,
 * and finish by settling voucher numbers and sync times. Progress goes to General.ProgressMessages
 * and, when requested, to a progress form that each run opens and closes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace ZenbeVia
{
    /// <summary>
    /// Keeps the branch database in step with the sync service (JalroNia.SYNCSERVICE): the
    /// counters of both sides are read when it is built, Download and Upload then move the rows
    /// past the other side's counters, table by table.
    /// </summary>
    public partial class SyncFramework
    {
        /// <summary>
        /// Counters fetched from the service by LoadMaxIDs. Tables[0] holds one row per table, with
        /// TableName and MaxID columns. Download steps filter it by TableName to learn how far the
        /// server has got.
        /// </summary>
        public DataSet dsServerMaxIDs = new DataSet();
        /// <summary>
        /// Local counters in the same TableName/MaxID shape as dsServerMaxIDs, read by Get_MaxIDs.
        /// Each download loop starts paging from its row here.
        /// </summary>
        public DataSet dsMaxIDs = new DataSet();
        /// <summary>
        /// Set by OpenProgressWindow and cleared by CloseProgressWindow, so one Upload or Download
        /// opens at most one progress form.
        /// </summary>
        public bool SyncProgresswindowLoaded = false;
        frmSyncProgress frmSyncPrgrss;
        /// <summary>
        /// Proxy shared by every server call in the class. Its Url is assigned in Connect before
        /// any call is made.
        /// </summary>
        JalroNia.SYNCSERVICE.SyncService objSync = new JalroNia.SYNCSERVICE.SyncService();
        public bool IsServerConnected = false;
        public bool ShowProgressWindow = false;
        /// <summary>
        /// Cache for GetServiceUrl. The configuration value is read only while this is still empty.
        /// </summary>
        private string ServiceUrl = "";
        /// <summary>
        /// When true, DownloadProducts restarts from counter zero instead of the local Product
        /// counter.
        /// </summary>
        private bool ReloadProducts = false;
        /// <summary>
        /// Filled from the service at the start of UploadMasters, before the modified-row uploads
        /// run.
        /// </summary>
        private DataSet dsModifiedDate = new DataSet();
        private DataSet dsProductDbChangeIds = new DataSet();
        private bool stockUpdated = true;
        /// <summary>
        /// Reset to true at the start of each Upload and Download.
        /// </summary>
        private bool BillwiseUpdated = true;

        /// <summary>
        /// Reads the counters for General.BRANCHID only when Connect succeeded. On a failed
        /// connection both counter DataSets stay empty.
        /// </summary>
        public SyncFramework()
        {
            Connect();
            if (IsServerConnected)
                LoadMaxIDs(General.BRANCHID);
        }

        /// <summary>
        /// Only checks the connection; the counters are not read.
        /// </summary>
        public SyncFramework(string SyncProgressTest)
        {
            // The string argument is not used; only the connection check runs.
            Connect();
        }

        /// <summary>
        /// Used by the privilege card sync from the POS: only checks the connection.
        /// </summary>
        public SyncFramework(bool FromPOS, string FromPos, string FromPos2)
        {
            // None of the three arguments is used.
            Connect();
        }

        /// <summary>
        /// Used by the sync analysis, which passes the ID ranges itself; the counters are read for
        /// the given branch.
        /// </summary>
        public SyncFramework(int AnalysisType, long BranchID)
        {
            // Counters are read for the given BranchID rather than General.BRANCHID, but only when
            // Connect succeeded.
            Connect();
            if (IsServerConnected)
                LoadMaxIDs(BranchID);
        }

        /// <summary>
        /// Both flags must be stored before Connect and LoadMaxIDs run, because the later Download
        /// and Upload calls depend on them.
        /// </summary>
        public SyncFramework(bool ShowProgressWindows, bool ReloadProducts = false)
        {
            this.ReloadProducts = ReloadProducts;
            this.ShowProgressWindow = ShowProgressWindows;
            Connect();
            if (IsServerConnected)
                LoadMaxIDs(General.BRANCHID);
        }

        /// <summary>
        /// The service counts as connected only when it serves this branch's system code and
        /// runs in the branch's time zone.
        /// </summary>
        private void Connect()
        {
            // Must run before any other service call, because it sets the address every later
            // objSync call uses.
            objSync.Url = GetSyncUrl();
            // The && stops the time-zone request when the system code does not match. Any
            // exception inside either check is caught there, so the result is simply false and the
            // constructor continues.
            IsServerConnected = GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual();
        }

        /// <summary>
        /// Neither call is guarded, so a service or database error here propagates out of the
        /// constructor.
        /// </summary>
        private void LoadMaxIDs(long BranchID)
        {
            // Server counters come first and local counters second. The download loops compare the
            // two, and ReloadProducts can override the local side.
            dsServerMaxIDs = objSync.Get_MaxIDs(BranchID);
            dsMaxIDs = Get_MaxIDs();
        }

        public Boolean IsServerTimeZoneEqual()
        {
            // Starts false, so any exception below leaves the answer at "not equal".
            bool retValue = false;
            try
            {
                string ServerTimeZone = objSync.GetTimeZone();
                string BranchTimeZone = General.GetTimeZoneName();
                // Only the first ten characters are compared, case-insensitively. A name shorter
                // than ten characters makes Substring throw, and a null name throws as well. Both
                // exceptions are caught and the method returns false.
                if (ServerTimeZone.ToUpper().Substring(0, 10) == BranchTimeZone.ToUpper().Substring(0, 10))
                    retValue = true;
            }
            catch (Exception)
            {
            }
            return retValue;
        }

        public String GetServerTimeZone()
        {
            // Unlike IsServerTimeZoneEqual, this call has no try/catch, so service errors reach
            // the caller.
            return objSync.GetTimeZone();
        }

        /// <summary>
        /// Asks the service directly and turns any exception into false, so callers get a plain yes
        /// or no.
        /// </summary>
        public bool CheckServerConnected()
        {
            try
            {
                return objSync.IsServerConnected();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the service call fails, so callers must check for
        /// null.
        /// </summary>
        public DataSet SelectProductByProductDescription(String description)
        {
            try
            {
                return objSync.SelectProductByProductDescription(description);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public string GetConnectedDBName()
        {
            // Stays empty when the call fails, and Connect compares this value against
            // General.SYSTEMCODE.
            string str = "";
            try
            {
                // The branch ID is narrowed to Int32 for the service call. A branch ID outside int
                // range throws and is caught, leaving the result empty.
                str = objSync.GetSyncSystemCode(Convert.ToInt32(General.BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception)
            {
            }
            return str;
        }

        public string Get_ConnectedDB()
        {
            string str = "";
            try
            {
                str = objSync.Get_ConnectedDB();
            }
            catch (Exception)
            {
            }
            return str;
        }

        /// <summary>
        /// The same address and override file as SyncFramework2 uses.
        /// </summary>
        private string GetSyncUrl()
        {
            // The default address and the override file name are both Base64 strings, decoded at
            // run time. Only the first line of the override file is used, and it replaces the
            // default entirely.
            string str = General.Base64Decode("aHR0cDovbG9jYWxob3N0OjU1MjIvc3luY3NlcnZpY2Uuc3ZjL0Jhc2ljSHR0cEJpbmRpbmdfU3luY1NlcnZpY2U=");
            if (File.Exists(General.Base64Decode("c3luY3NlcnZlcnVybC50eHQ=")))
            {
                // The reader is closed explicitly after one line is read. It is not wrapped in
                // using, so an exception from ReadLine would skip the Close.
                StreamReader reader = new StreamReader(General.Base64Decode("c3luY3NlcnZlcnVybC50eHQ="));
                str = reader.ReadLine();
                reader.Close();
            }
            return str;
        }

        /// <summary>
        /// Reads this branch's local counters through a stored procedure. The procedure name and
        /// both parameter names are Base64-decoded at call time, and the second parameter is passed
        /// as false.
        /// </summary>
        public DataSet Get_MaxIDs()
        {
            object[,] objArray = new object[,] { { General.Base64Decode("QGJyYW5jaElE"), General.BRANCHID }, { General.Base64Decode("QGxvY2Fs"), false } };
            return DB.ExecuteQuery_SP(General.Base64Decode("U3BfR2V0U3luY01heE1hc3RlcklE"), objArray);
        }

        private void SetProgressMessage(string Message)
        {
            // The shared message is always updated, whether or not a form is shown. The form is
            // touched only when showing is enabled and OpenProgressWindow has created it.
            General.ProgressMessages = Message;
            if (ShowProgressWindow == true && frmSyncPrgrss != null)
            {
                frmSyncPrgrss.Text = Message;
                // Refresh repaints the caption at once rather than waiting for the form's next
                // paint.
                frmSyncPrgrss.Refresh();
            }
        }

        private void FinishProgresswindow()
        {
            // Only clears the shared message; it does not close any form.
            General.ProgressMessages = "";
        }

        private void OpenProgressWindow(string Title)
        {
            // Does nothing when a form is already open or progress display is off. In either case
            // SetProgressMessage still updates General.ProgressMessages.
            if (SyncProgresswindowLoaded == false && ShowProgressWindow == true)
            {
                General.ProgressMessages = Title;
                frmSyncPrgrss = new frmSyncProgress();
                frmSyncPrgrss.Show();
                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Text = Title;
                SyncProgresswindowLoaded = true;
            }
        }

        private void CloseProgressWindow()
        {
            FinishProgresswindow();
            // Closes only a form this instance opened. The flag is then cleared unconditionally,
            // so the next Upload or Download can open a fresh form.
            if (SyncProgresswindowLoaded == true && ShowProgressWindow == true)
                frmSyncPrgrss.Close();
            SyncProgresswindowLoaded = false;
        }

        public bool Upload()
        {
            // Returns before any progress form is opened, so a disconnected instance leaves no
            // window behind.
            if (!IsServerConnected)
                return false;
            try
            {
                OpenProgressWindow("Uploading Data...");
                // Change IDs are loaded before UploadMasters, ahead of the master uploads that run
                // inside it.
                LoadProductDbChangeIdsForUpload();
                UploadMasters();
                // Reset at the start of each run; DownloadPrevilageCardsOfOtherBranch and the body
                // share no other state with it.
                BillwiseUpdated = true;
                // Deactivated transactions and PDC status go up before the inventory transaction
                // tables themselves.
                UploadNonActiveInvTransactionMaster();
                UploadNonActiveAccTransactionMaster();
                UploadPDCStatus();
                UploadInvTransactionMaster();
                UploadInvTransactionDetails();
                UploadInvTransactionSerial();
                // Failures in this group of additional invoice tables are swallowed. The remaining
                // steps from UploadTransactionAcceptReject onward still run, and the upload can
                // still return true.
                try
                {
                    UploadInvTransactionMaster2();
                    UploadInvTransactionMasterEinvoice();
                    UploadInvTransactionTaxableDetails();
                    UploadInvTransactionCouponDetails();
                    UploadInvTransAccountDetails();
                    UploadInvTransactionDetails2();
                    UploadInvTransactionMoreDetails();
                }
                catch (Exception)
                {
                }
                UploadTransactionAcceptReject();
                UploadAccTransactionMaster();
                UploadAccTransactionDetails();
                UploadBillwiseMaster();
                UploadBillwiseDetails();
                UploadModifiedServiceTransactionMaster();
                UploadServiceTransactionMaster();
                // Runs after all transaction tables are sent, so the local voucher numbers and
                // counters are re-synchronised against what the server now holds.
                UpdateMaxIDsAndVoucherNumber();
                UploadModifiedPrivilageCards();
                UploadPrivilageCards();
                UploadConvertedTransactions();
                UploadUpdatedTransMasters();
                UpdateLastVoucherNumberInServer();
                // Upload times are recorded only after every earlier step has returned. An
                // exception in any unguarded step skips this line and jumps to the catch.
                SetUploadedTime();
                // The server stock refresh is optional and gated by a setting. The billwise amount
                // update that follows always runs.
                if (Settings.MainSettings.RefreshServerStockAfterSync)
                    UpdateServerstock();
                UpdateServerBillwiseAmount();
                // The form is closed on both the success and the failure path, so the loaded flag
                // is reset either way.
                CloseProgressWindow();
                return true;
            }
            catch (Exception)
            {
                CloseProgressWindow();
                return false;
            }
        }

        public bool Download()
        {
            // These two sync modes report success without touching the server or the database,
            // even when disconnected.
            if (Settings.MainSettings.SyncMethod == "Upload Only" || Settings.MainSettings.SyncMethod == "None")
                return true;
            if (!IsServerConnected)
                return false;
            try
            {
                OpenProgressWindow("Downloading Data...");
                BillwiseUpdated = true;
                // The last modified dates must be loaded before the DownloadModified... steps that
                // follow.
                LoadLastProductModifiedDates();
                // Deactivations are applied first, before any new rows are downloaded.
                DownloadNonActiveInvTransactions();
                DownloadNonActiveAccTransactions();
                DownloadPDCStatus();
                // Product change IDs are loaded just before DownloadModifiedProducts. The
                // modified-row steps run ahead of the new-row steps for the same tables.
                LoadProductDbChangeIdsForDownload();
                DownloadModifiedProducts();
                DownloadModifiedProductGroups();
                DownloadModifiedProductBatches();
                DownloadModifiedParties();
                DownloadModifiedAccLedgers();
                DownloadProducts();
                DownloadProductGroups();
                DownloadGroupCategory();
                DownloadSections();
                DownloadProductBatches();
                DownloadProductCategory();
                DownloadTaxCategory();
                DownloadUnitOfMeasures();
                DownloadProductUnits();
                // When branch-wise sales prices are enabled, server prices are not downloaded, so
                // local prices are kept.
                if (!Settings.MainSettings.UseBranchWiseSalesPrice)
                    DownloadProductPrices();
                DownloadProductBarcodes();
                DownloadPriceCategory();
                DownloadWarehouses();
                DownloadUsers();
                DownloadCounter();
                DownloadFinancialYears();
                DownloadBranch();
                DownloadUserRights();
                try
                {
                    // Grid designs download at most once per process. The flag is set only after
                    // both steps succeed, so a failure retries on the next Download. Details are
                    // fetched before masters.
                    if (General.GridDesignSynched == false)
                    {
                        DownloadGridDesignDetails();
                        DownloadGridDesignMaster();
                        General.GridDesignSynched = true;
                    }
                }
                catch (Exception)
                {
                }
                DownloadAccGroups();
                DownloadAccLedgers();
                DownloadCostCentre();
                DownloadSupplierProducts();
                DownloadParties();
                DownloadSalesRoutes();
                DownloadSalesManRoute();
                DownloadVehicles();
                DownloadEmpDesignations();
                DownloadEmployees();
                DownloadAccTransactionMaster();
                DownloadAccTransactionDetails();
                DownloadBrands();
                DownloadInvTransactionMaster();
                DownloadInvTransactionDetails();
                // As in Upload, errors in the additional invoice tables are swallowed so the rest
                // of the download continues.
                try
                {
                    DownloadInvTransactionMaster2();
                    DownloadInvTransactionMaster3();
                    DownloadInvTransactionMasterEInvoice();
                    DownloadInvTransactionTaxableDetails();
                    DownloadInvTransactionCouponDetails();
                    DownloadInvTransAccountDetails();
                    DownloadInvTransactionDetails2();
                    DownloadInvTransactionMoreDetails();
                }
                catch (Exception)
                {
                }
                DownloadInvTransactionSerial();
                DownloadServiceTransactionMaster();
                // Converted transactions get their own try/catch, so a failure there still lets
                // the updated masters and accept/reject steps run.
                try
                {
                    DownloadConvertedTransactions();
                }
                catch (Exception)
                {
                }
                DownloadUpdatedTransMasters();
                DownloadTransactionAcceptReject();
                // Other branches' privilege cards come down only when privilege cards are enabled
                // in settings.
                if (Settings.MainSettings.AllowPrivilegeCard)
                    DownloadOtherBranchPrivilageCards();
                DownloadBillwiseMaster();
                DownloadBillwiseDetails();
                UpdateMaxIDsAndVoucherNumber();
                // The download time is recorded before the form closes and before the optional
                // stock and billwise refreshes run.
                SetDownloadedTime();
                // The form closes before Updatestock and UpdateBillwiseAmount. If those throw, the
                // catch calls CloseProgressWindow again, which only clears the message because the
                // loaded flag is already false.
                CloseProgressWindow();
                if (Settings.MainSettings.RefreshStockAfterSync)
                    Updatestock();
                UpdateBillwiseAmount();
                return true;
            }
            catch (Exception)
            {
                CloseProgressWindow();
                return false;
            }
        }

        /// <summary>
        /// Customers only: parties, their ledgers and groups come down.
        /// </summary>
        public bool DownloadCustSync()
        {
            // No progress form is opened in this path. SetProgressMessage still writes
            // General.ProgressMessages, which FinishProgresswindow clears on success.
            if (!IsServerConnected)
                return false;
            try
            {
                // Modified parties and ledgers are pulled first, then new groups, ledgers and
                // parties, in the same order the full Download uses.
                LoadLastProductModifiedDates();
                DownloadModifiedParties();
                DownloadModifiedAccLedgers();
                DownloadAccGroups();
                DownloadAccLedgers();
                DownloadParties();
                FinishProgresswindow();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Customers only: parties, their ledgers and groups go up.
        /// </summary>
        public bool UploadCustSync()
        {
            if (!IsServerConnected)
                return false;
            try
            {
                // The return is true even if a step inside UploadMastersCustSync failed, because
                // that method swallows its own errors.
                UploadMastersCustSync();
                FinishProgresswindow();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void DownloadOtherBranchPrivilageCards()
        {
            // One try covers the whole branch loop. An exception for one branch, including one
            // thrown by DownloadPrevilageCardsOfOtherBranch, stops the loop for all remaining
            // branches.
            try
            {
                DataSet dsBranches = General.SelectAllBranch();
                int BranchID = 0;
                for (int i = 0; i < dsBranches.Tables[0].Rows.Count; i++)
                {
                    BranchID = Convert.ToInt32(dsBranches.Tables[0].Rows[i]["BranchId"].ToString());
                    // This branch's own cards are never fetched back from the server.
                    if (BranchID == General.BRANCHID)
                        continue;
                    // Modified cards are refreshed first, then cards newer than the local maximum
                    // are appended.
                    DownloadModifiedPrevilageCardsOfOtherBranch(BranchID);
                    DownloadPrevilageCardsOfOtherBranch(BranchID);
                }
            }
            catch (Exception) { }
        }

        private Boolean DownloadModifiedPrevilageCardsOfOtherBranch(int BranchID)
        {
            try
            {
                SetProgressMessage("Downloading Updated Privilage Cards...");
                DataSet dsTemp = new DataSet();
                // The upper bound is the highest card ID held locally for that branch. Only cards
                // already held are checked for changes.
                long MaxID = General.GetPrivilageCardMaxID(BranchID);

                DataSet dsLastModDate = LoadLastPrivilegeCardModifiedDate(BranchID);
                // Uses the first row's ModifiedDate. An empty result or an unparseable date
                // throws, is caught below, and the step is skipped for that branch.
                DateTime dtLastModDat = Convert.ToDateTime(dsLastModDate.Tables[0].Rows[0]["ModifiedDate"].ToString());

                int cnt = 0;
                int i = 1;
                // Pages from ID 0 up to the local maximum. For example, with MaxID 500 and a first
                // batch ending at card 120, the next request starts from 120. An empty batch ends
                // the loop early.
                for (int MaxIDFrom = 0; MaxIDFrom < MaxID; )
                {
                    dsTemp = objSync.Get_ModifiedPrivilageCards(BranchID, MaxIDFrom, MaxID, dtLastModDat);
                    if (dsTemp.Tables[0].Rows.Count <= 0)
                    {
                        break;
                    }
                    Object[,] arrUpdate = { { "@PrivilageCardTable", dsTemp.Tables[0] } };
                    String TT = DB.ExecuteNonQuery_SP("spCRMInsertAndUpdatePrivilageCards", arrUpdate).ToString();
                    cnt = dsTemp.Tables[0].Rows.Count;
                    // Next page starts after the last card ID of this batch.
                    MaxIDFrom = Convert.ToInt32("0" + dsTemp.Tables[0].Rows[cnt - 1]["PrivilageCardID"].ToString());
                    i = i + 1;
                    SetProgressMessage("Download Updated Privilage Cards..." + (i * cnt).ToString());
                }
            }
            catch (Exception ex)
            {

            }
            // Always reports true; failures are swallowed above.
            return true;
        }
        /// <summary>
        /// No try/catch here, so server or database errors reach the caller. The loop ends on an
        /// empty batch or once the ID reaches 99999999999.
        /// </summary>
        private Boolean DownloadPrevilageCardsOfOtherBranch(int BranchID)
        {
            SetProgressMessage("Download Privilage Cards of Other Branch...");
            
            DataSet dsTemp = new DataSet();
            long MaxID = 99999999999;
            // Starts after the highest card already held locally for that branch, so only new
            // cards are requested.
            long MaxID1 = General.GetPrivilageCardMaxID(BranchID);
            int cnt = 0;
            int i = 1;
            while (MaxID1 < MaxID)
            {
                dsTemp = objSync.Get_PrivilageCards(BranchID, MaxID1);
                if (dsTemp.Tables[0].Rows.Count <= 0)
                {
                    break;
                }
                // This branch's ID is sent alongside the cards, which belong to another branch.
                Object[,] arrUpdate = { { "@BranchID", General.BRANCHID }, { "@PrivilageCardTable", dsTemp.Tables[0] } };
                String TT = DB.ExecuteNonQuery_SP("spCRMInsertUpdateOtherBranchPrivilageCards", arrUpdate).ToString();
                cnt = dsTemp.Tables[0].Rows.Count;
                // Same paging as the modified-card download. The parse is Int32 while MaxID1 is
                // long, so an ID above int range throws here, and nothing in this method catches it.
                MaxID1 = Convert.ToInt32("0" + dsTemp.Tables[0].Rows[cnt - 1]["PrivilageCardID"].ToString());
                i = i + 1;
                SetProgressMessage("Download Privilage Cards of Other Branch..." + (i * cnt).ToString());
            }
            return true;
        }

        public DataSet GetSyncStatusCheckDataFromServer(DateTime FromDate,DateTime ToDate)
        {
            DataSet dsTemp = new DataSet();
            try
            {
               // Failures return an empty DataSet rather than null, so callers can read
               // Tables.Count safely.
               dsTemp = objSync.GetSyncStatusCheckData(General.BRANCHID, FromDate,ToDate);
               
            }
            catch (Exception ex)
            {

            }
            return dsTemp;
        }
        /// <summary>
        /// The local counterpart of GetSyncStatusCheckDataFromServer for the same branch and date
        /// range. It also returns an empty DataSet on failure.
        /// </summary>
        public DataSet GetSyncStatusCheckData(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                Object[,] arrUpdate = { { "@BranchID", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
                dsTemp = DB.ExecuteQuery_SP("spSyncStatusCheck", arrUpdate);
            }
            catch (Exception ex)
            {

            }
            return dsTemp;
        }
        private void DownloadNonActiveInvTransactions()
        {
            SetProgressMessage("Download Deleted Stock Transactions...");
            DataSet dsTemp = new DataSet();
            try
            {
                Object[,] arrUpdate = { { "@BranchID", General.BRANCHID } };
                dsTemp = DB.ExecuteQuery_SP("spGetLastNonActiveInvTransactionDate", arrUpdate);
                // Requests from ten minutes before the last locally recorded deactivation; for
                // example, 10:25 becomes 10:15. Rows in that window are sent again and re-applied
                // through the insert-and-update procedure. A missing date converts to an empty
                // string, Convert.ToDateTime throws, and the step is skipped.
                DateTime OnDate = Convert.ToDateTime(dsTemp.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);
                dsTemp = objSync.Get_NonActiveInvTransactionMaster(General.BRANCHID, OnDate);
                Update_NonActiveInvTransactionMaster(dsTemp);
            }
            catch (Exception ex)
            {
            }

        }
        private void DownloadNonActiveAccTransactions()
        {
            SetProgressMessage("Download Deleted Finance Transactions...");
            DataSet dsTemp = new DataSet();
            try
            {
                Object[,] arrUpdate = { { "@BranchID", General.BRANCHID } };
                dsTemp = DB.ExecuteQuery_SP("spGetLastNonActiveAccTransactionDate", arrUpdate);
                // Same ten-minute step back as the inventory version, applied to finance
                // transactions.
                DateTime OnDate = Convert.ToDateTime(dsTemp.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);
                dsTemp = objSync.Get_NonActiveAccTransactionMaster(General.BRANCHID, OnDate);
                Update_NonActiveAccTransactionMaster(dsTemp);
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Passes the first table whole as a single procedure parameter. The method always returns
        /// true, and errors are swallowed.
        /// </summary>
        private bool Update_NonActiveInvTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                Object[,] arrUpdate = { { "@NonActiveInvTransactionMasterType", dsAccTransactionMasterType.Tables[0] } };
                String TT = DB.ExecuteNonQuery_SP("spInsertAndUpdateINVTransactionMasterNonActive", arrUpdate).ToString();
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        private bool Update_NonActiveAccTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                Object[,] arrUpdate = { { "@AccTransactionMasterType", dsAccTransactionMasterType.Tables[0] } };
                String TT = DB.ExecuteNonQuery_SP("spInsertAndUpdateACCTransactionMasterNonActive", arrUpdate).ToString();
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        
        

        /// <summary>
        /// Two local procedures run: inventory first, then accounts for the current financial year.
        /// If the first throws, the second is skipped.
        /// </summary>
        private void UpdateMaxIDsAndVoucherNumber()
        {
            try
            {
                SetProgressMessage("Updating Voucher Numbers...");
                Object[,] arrUpdate = { { "@BranchID", General.BRANCHID } };
                string TT = DB.ExecuteNonQuery_SP("spInvUpdateVoucherNumberAndMaxIDInServer", arrUpdate).ToString();

                arrUpdate = new Object[,] { { "@BranchID", General.BRANCHID }, { "@FinancialYearID", General.FINANCIALYEARID } };
                string TT1 = DB.ExecuteNonQuery_SP("SP_AccSyncUpdateLastMaxIDAndVoucherNoWithServer", arrUpdate).ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void UpdateLastVoucherNumberInServer()
        {
            try
            {
                SetProgressMessage("Update Voucher Number...");
                // Asks the service to store this branch's last voucher numbers for the current
                // financial year. Errors are ignored.
                objSync.UpdateLastVoucherNumbers(General.BRANCHID, General.FINANCIALYEARID);
            }
            catch (Exception ex)
            {

            }
        }
        private void SetDownloadedTime()
        {
            try
            {
                SetProgressMessage("Update Download Time in Server...");
                Object[,] arrUpdate;
                // The local clock is used only when the server time cannot be fetched.
                DateTime dtServer = System.DateTime.Now;
                try
                {
                    dtServer = objSync.Get_ServerTime();
                }
                catch (Exception ex)
                {
                }
                // The same timestamp is written locally and then sent to the server, so both
                // record an identical download time. If the local write throws, the server is not
                // updated.
                arrUpdate = new Object[,] { { "@BranchID", General.BRANCHID }, { "@DownloadedTime", dtServer } };
                string TT = DB.ExecuteNonQuery_SP("spInsertAndUpdateSyncTime", arrUpdate).ToString();

                string TTX = objSync.SetDownloadTime(General.BRANCHID, dtServer);
            }
            catch (Exception ex)
            {

            }
        }

        private void SetUploadedTime()
        {
            try
            {
                // The local record is written first, then the server is told. Only the branch ID
                // is sent, so the timestamp is chosen by each procedure or service.
                Object[,] arrUpdate = { { "@BranchID", General.BRANCHID } };
                String TT = DB.ExecuteNonQuery_SP("spInsertAndUpdateUploadedSyncTime", arrUpdate).ToString();
                String TT1 = objSync.SetUploadTime(General.BRANCHID);
            }
            catch (Exception ex)
            {

            }
        }
        private Boolean DownloadProductGroups1()
        {
            return true;
        }

        private String GetServiceUrl()
        {
            // Configuration is read once. After that, the cached value is returned for the life of
            // the instance.
            if (ServiceUrl == "")
            {
                ServiceUrl = System.Configuration.ConfigurationSettings.AppSettings["ServiceUrl"].ToString();
            }
            return ServiceUrl;
        }

        

        private Boolean DownloadProducts()
        {
            SetProgressMessage("Download Products...");
            DataSet dsTemp = new DataSet();

            Int64 ServerMaxID;
            Int64 MaxID;


            // Filtering the DefaultView changes its RowFilter. Rows[0] of the filtered copy is the
            // Product counter, and a missing Product row throws out of this method.
            DataView drv = dsServerMaxIDs.Tables[0].DefaultView;
            drv.RowFilter = "TableName = 'Product'";
            ServerMaxID = Convert.ToInt64("1" + drv.ToTable().Rows[0]["MaxID"].ToString());

            drv = dsMaxIDs.Tables[0].DefaultView;
            drv.RowFilter = "TableName = 'Product'";
            MaxID = Convert.ToInt64("1" + drv.ToTable().Rows[0]["MaxID"].ToString());

            // A reload requests every product from the start, while ServerMaxID stays the upper
            // bound.
            if (ReloadProducts == true)
                MaxID = 0;

            int cnt = 0;
            int i = 1;
            // A page with no rows (nothing left on the server past MaxID) ends the loop.
            while (MaxID < ServerMaxID)
            {
                dsTemp = objSync.Get_Products(General.BRANCHID, MaxID);
                if (dsTemp.Tables[0].Rows.Count == 0)
                    break;
                try
                {
                    for (int j = 0; j < dsTemp.Tables[0].Rows.Count; j++)
                    {
                        // The four MRP columns are zeroed before saving, so the server's values
                        // for them are not stored. If a column is missing, the catch skips the
                        // remaining zeroing, but the page is still saved.
                        dsTemp.Tables[0].Rows[j]["LR_MRP"] = 0;
                        dsTemp.Tables[0].Rows[j]["INTER_MRP"] = 0;
                        dsTemp.Tables[0].Rows[j]["REP_MRP"] = 0;
                        dsTemp.Tables[0].Rows[j]["OTHER_MRP"] = 0;
                    }
                }
                catch (Exception ex)
                {
                    
                }
                Object[,] arrUpdate = { { "@ProductTable", dsTemp.Tables[0] } };
                String TT = DB.ExecuteNonQuery_SP("spInsertAndUpdateProducts1", arrUpdate).ToString();
                cnt = dsTemp.Tables[0].Rows.Count;
                // The next page starts from the last ProductID of this page, so pages must come
                // back in ascending ID order.
                MaxID = Convert.ToInt64("1" + dsTemp.Tables[0].Rows[cnt - 1]["ProductID"].ToString());
                i = i + 1;
                SetProgressMessage("Download Products..." + (i * cnt).ToString());
            }
            return true;
        }

        private void UploadMasters()
        {
            try
            {
                // The server's last modified dates and change IDs are loaded into the fields
                // first; the modified-row uploads come next.
                dsModifiedDate = objSync.LoadLastProductModifiedDates(General.BRANCHID);
                dsProductDbChangeIds = objSync.LoadLastProductDbChangeIds(General.BRANCHID);

                // Modified rows are sent before new rows, and products and batches before the
                // account masters.
                UploadModifiedProducts();
                UploadModifiedProductBatches();
                UploadModifiedAccLedgers();
                UploadModifiedParties();

                // One try covers every step, so the first failing master stops the rest. Upload
                // itself still continues with transactions.
                UploadProducts();
                UploadProductBatches();
                UploadProductGroups();
                UploadGroupCategory();
                UploadSections();
                UploadProductCategory();
                UploadPriceCategory();

                UploadUnitOfMeasures();
                UploadTaxCategory();
                UploadWarehouses();
                UploadBrands();
                UploadProductUnits();
                UploadProductBarcodes();
                UploadProductPrices();
                UploadFinancialYears();
                UploadUsers();
                UploadCounter();
                UploadCostCentre();
                UploadParties();
                UploadAccLedgers();
                UploadAccGroups();
                UploadEmpDesignation();
                UploadEmployees();
                UploaSalesManRoutes();
                UploaSalesRoutes();
                UploadVehicles();
             
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same three customer masters as UploadMasters, sent without the modified-row steps or the
        /// date and change-ID loads.
        /// </summary>
        private void UploadMastersCustSync()
        {
            try
            {
                UploadParties();
                UploadAccLedgers();
                UploadAccGroups();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Local query: cards for the given branch beyond MaxID, read through a stored procedure.
        /// </summary>
        private DataSet Get_PrivilageCards(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID}, { "@MaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spCRMSyncPrivilageCardsToOtherBranch", arrPara);
            return dsTemp;
        }

        /// <summary>
        /// Returns local master rows for the branch past the given counter.
        /// </summary>
        private DataSet Get_Products(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spSyncMaster", arrPara);
            return dsTemp;
        }

        /// <summary>
        /// Same procedure as Get_ProductBatches, with a modified date also passed.
        /// </summary>
        private DataSet Get_ProductBatch(Int64 BranchID, Int64 MaxID, DateTime dtModifiedtime)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID }, {"@ModifiedDate",dtModifiedtime} };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncProductBatch", arrPara);
            return dsTemp;
        }
       
        /// <summary>
        /// Local query for cards with IDs between MaxIDFrom and MaxID, without a date filter.
        /// </summary>
        private DataSet Get_ModifiedPrivilageCards(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@MaxIDFrom", MaxIDFrom }, { "@MaxIDTo", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spCRMSyncModifiedPrivilageCardsToOtherBranch", arrPara);
            return dsTemp;
        }
        /// <summary>
        /// Range query bounded by MaxIDFrom and MaxID, further narrowed by modified date and change
        /// ID in the procedure.
        /// </summary>
        private DataSet Get_ModifiedProducts(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime, Int64 _dbChangeID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@MaxIDFrom", MaxIDFrom }, { "@MaxIDTo", MaxID }, { "@ModifiedDate", dtModifiedtime }, { "@DBChangeID", _dbChangeID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncModifiedProducts", arrPara);
            return dsTemp;
        }

        private DataSet Get_ModifiedProductBatches(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime, Int64 _dbChangeID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@MaxIDFrom", MaxIDFrom }, { "@MaxIDTo", MaxID }, { "@ModifiedDate", dtModifiedtime }, { "@DBChangeID", _dbChangeID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncModifiedProductBatch", arrPara);
            return dsTemp;
        }

        /// <summary>
        /// Party and ledger range queries take a modified date but no change ID.
        /// </summary>
        private DataSet Get_ModifiedParties(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@MaxIDFrom", MaxIDFrom }, { "@MaxIDTo", MaxID }, { "@ModifiedDate", dtModifiedtime } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spAccSyncModifiedParties", arrPara);
            return dsTemp;
        }
        private DataSet Get_ModifiedAccLedgers(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@MaxIDFrom", MaxIDFrom }, { "@MaxIDTo", MaxID }, { "@ModifiedDate", dtModifiedtime } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spCBSyncModifiedAccLedgers", arrPara);
            return dsTemp;
        }

        /// <summary>
        /// Same procedure as Get_ProductBatch, called without the modified date.
        /// </summary>
        private DataSet Get_ProductBatches(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncProductBatch", arrPara);
            return dsTemp;
        }

        /// <summary>
        /// Each of these lookups passes the branch and a counter to its own stored procedure and
        /// returns whatever it yields.
        /// </summary>
        private DataSet Get_GroupCategory(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncGroupCategory", arrPara);
            return dsTemp;
        }

        private DataSet Get_Sections(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncSections", arrPara);
            return dsTemp;
        }

        private DataSet Get_ProductGroups(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spAppSyncProductGroup", arrPara);
            return dsTemp;
        }

        private DataSet Get_PriceCategory(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvSyncInvPriceCategory", arrPara);
            return dsTemp;
        }

        /// <summary>
        /// PDC status rows for the branch past the counter.
        /// </summary>
        private DataSet Get_PDCStatus(Int64 BranchID, Int64 MaxID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID }, { "@SyncMaxID", MaxID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spACCSyncPDCStatus", arrPara);
            return dsTemp;
        }
        /// <summary>
        /// Takes only the branch ID, so no counter limits the result.
        /// </summary>
        private DataSet Get_UpdateTransMasters(Int64 BranchID)
        {
            Object[,] arrPara = { { "@BranchID", BranchID } };
            DataSet dsTemp = DB.ExecuteQuery_SP("spInvUpdateVoucherNo", arrPara);
            return dsTemp;
        }
    }
}
