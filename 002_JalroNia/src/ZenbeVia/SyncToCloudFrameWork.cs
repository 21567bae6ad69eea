/*
 * Keeps a branch database in step with a cloud sync web service. Each instance points the service
 * proxy at a configured endpoint and decides at construction whether the server is usable: the
 * server must report this system's code and a matching time zone. Some constructors also take
 * snapshots of the server's and the local maximum IDs. Upload pushes local masters and
 * transactions table by table, and Download pulls masters, transactions and other branches'
 * privilege cards. Both do nothing unless IsServerConnected is set, and both can show a progress
 * form that SetProgressMessage keeps updated. ExecuteCommandsFromServer replays queued server
 * commands, which may create fresh instances to run Upload or Download.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Server-side maximum IDs for this branch, filled by the parameterless constructor and by
        /// the (bool, bool) constructor when connected.
        /// </summary>
        public DataSet dsServerMaxIDs = new DataSet();
        /// <summary>
        /// Local maximum IDs from spSyncToCloudService_Get_MaxIDs, taken right after the server
        /// snapshot so the two can be compared.
        /// </summary>
        public DataSet dsMaxIDs = new DataSet();
        /// <summary>
        /// Upload resets this to false on entry. Upload and Download set it to true only after they
        /// create and show frmSyncPrgrss, and closing the form depends on it.
        /// </summary>
        public bool SyncProgresswindowLoaded = false;
        frmSyncProgress frmSyncPrgrss;
        /// <summary>
        /// The field initializer builds the proxy before any constructor body runs, so every
        /// constructor only has to set its Url.
        /// </summary>
        JalroNia.CloudSyncService.SyncToCloudService objSync = new JalroNia.CloudSyncService.SyncToCloudService();
        public bool IsServerConnected = false;
        /// <summary>
        /// Only the (bool, bool) constructor sets this. Instances made by other constructors,
        /// including those that ExecuteCommandsFromServer creates, never show a progress window.
        /// </summary>
        public bool ShowProgressWindow = false;
        private string ServiceUrl;
        private bool ReloadProducts = false;
        private DataSet dsModifiedDate = new DataSet();
        private DataSet dsProductDbChangeIds = new DataSet();
        private bool stockUpdated = true;
        private bool BillwiseUpdated = true;

        /// <summary>
        /// Each constructor overload is told apart only by its parameter types. Apart from the
        /// (bool, bool) overload, the values passed in are never read.
        /// </summary>
        public SyncToCloudFrameWork()
        {
            
            ServiceUrl = "";
            objSync.Url = GetSyncUrl();
            // Connected means the service returns this system's code for the head-office branch
            // and the time zones agree. Either check yields a mismatch or false on a service
            // error, so an unreachable server leaves IsServerConnected false.
            if (this.GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual() == true)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }

            // get the initial maximum IDs
            dsServerMaxIDs = objSync.Get_MaxIDs(General.HO_BRANCHID);
            // The server call runs whether or not the connection check passed, with no try, so a
            // service failure throws out of this constructor. An empty result is fetched once
            // more.
            if (dsServerMaxIDs.Tables.Count == 0)
            {
                dsServerMaxIDs = objSync.Get_MaxIDs(General.HO_BRANCHID);//for first time of switch., If this is not refreshed it will be showing as null. so this is added
            }
            // The local snapshot is taken after the server one, and a database error here also
            // propagates to the caller.
            dsMaxIDs = Get_MaxIDs();
        }

        public SyncToCloudFrameWork(bool FromPOS, string FromPos, string FromPos2)
        {
            
            ServiceUrl = "";
            objSync.Url = GetSyncUrl();
            if (this.GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual() == true)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
        }

        /// <summary>
        /// The IsServerConnected block below is empty, so this overload does no more than the
        /// connection check.
        /// </summary>
        public SyncToCloudFrameWork(string blnForExecutingCommands, bool executeCommands)
        {
            
            ServiceUrl = "";
            objSync.Url = GetSyncUrl();
            if (this.GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual() == true)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
            if (IsServerConnected == true)
            {

            }
            
        }

        public SyncToCloudFrameWork(string SyncProgressTest)
        {
            
            ServiceUrl = "";
            objSync.Url = GetSyncUrl();
            if (this.GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual() == true)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
        }

        public SyncToCloudFrameWork(string ReSync, string strAnalyse)
        {
            
            ServiceUrl = "";
            objSync.Url = GetSyncUrl();
            if (this.GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual() == true)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
        }

        /// <summary>
        /// The only overload that records the progress-window and product-reload choices. When
        /// connected, it runs the queued server commands before taking the max-ID snapshots.
        /// </summary>
        public SyncToCloudFrameWork(bool ShowProgressWindows, bool ReloadProducts = false)
        {
            
            ServiceUrl = "";
            objSync.Url = GetSyncUrl();
            this.ReloadProducts = ReloadProducts;
            this.ShowProgressWindow = ShowProgressWindows;
            if (this.GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual() == true)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
            // Commands run before the snapshots, so any data that the commands change is already
            // counted in dsServerMaxIDs and dsMaxIDs.
            if (IsServerConnected)
            {
                ExecuteCommandsFromServer();
                // get the initial maximum IDs
                dsServerMaxIDs = objSync.Get_MaxIDs(General.HO_BRANCHID);
                dsMaxIDs = Get_MaxIDs();
            }
        }
        /// <summary>
        /// Returns true only when the first ten characters of both zone names match, ignoring case.
        /// A name shorter than ten characters makes Substring throw, and the empty catch turns that
        /// into false.
        /// </summary>
        public Boolean IsServerTimeZoneEqual()
        {
            bool retValue = false;
            try
            {
                string ServerTimeZone = objSync.GetTimeZone();
                string BranchTimeZone = General.GetTimeZoneName();
                if (ServerTimeZone.ToUpper().Substring(0, 10) == BranchTimeZone.ToUpper().Substring(0, 10))
                    retValue = true;
            }
            catch (Exception)
            {
            }
            return retValue;
        }

        /// <summary>
        /// Unlike IsServerTimeZoneEqual, this has no try, so service errors reach the caller.
        /// </summary>
        public String GetServerTimeZone()
        {
            return objSync.GetTimeZone();
        }

        /// <summary>
        /// Replays commands that the server queued for this branch and that have IDs above the
        /// highest one recorded locally. Every exception is swallowed and the method always returns
        /// true, so callers cannot tell whether it succeeded.
        /// </summary>
        public bool ExecuteCommandsFromServer()
        {
            DataSet dsCommands = new DataSet();
            try
            {

                long intLastTransactionID, intServerTransactionID;
                intLastTransactionID = Get_SQLCommandMaxIDs();
                intServerTransactionID = objSync.Get_SQLCommandMaxIDs(General.HO_BRANCHID);
                // Example: local 40 and server 43 fetch the commands after 40. If
                // Get_SQLCommandMaxIDs fails it returns 0, and the whole queue is requested.
                if (intLastTransactionID < intServerTransactionID)
                {
                    dsCommands = objSync.SelectCommandsToBranch(General.HO_BRANCHID, intLastTransactionID);
                    var PostParams1 = new object[,] { 
                        { "dtbl", dsCommands.Tables[0] }
                    };
                    
                    // The fetched command table is saved through spInvTransactionMaster before any
                    // command runs, and the returned value in s1 is never read.
                    string s1 = DB.ExecuteNonQuery_SP("spInvTransactionMaster", PostParams1).ToString();
                    for (int i = 0; i < dsCommands.Tables[0].Rows.Count; i++)
                    {
                        // Commands run in row order. The CommandText is either a keyword for an
                        // action or, failing that, a SQL statement run directly against the local
                        // database.
                        switch (dsCommands.Tables[0].Rows[i]["CommandText"].ToString())
                        {
                            // Each keyword case builds a new instance with the parameterless
                            // constructor, which fetches its own max IDs and never shows a
                            // progress window.
                            case "Upload":
                                SyncToCloudFrameWork objUpload = new SyncToCloudFrameWork();
                                objUpload.Upload();
                                break;
                            case "Download":
                                SyncToCloudFrameWork objDownload = new SyncToCloudFrameWork();
                                objDownload.Download();
                                break;
                            // Download runs before Upload, and each runs on its own fresh
                            // instance, so the Upload sees new snapshots taken after the Download.
                            case "UpDown":
                                SyncToCloudFrameWork objUpDown = new SyncToCloudFrameWork();
                                objUpDown.Download();
                                objUpDown = new SyncToCloudFrameWork();
                                objUpDown.Upload();
                                break;
                            case "LoadSettings":
                                Settings.LoadAllSettings();
                                break;
                            // Any other text is executed as SQL. If it throws, the remaining
                            // commands are skipped, but the table was already saved by the stored
                            // procedure above.
                            default:
                                DB.ExecuteNonQuery(dsCommands.Tables[0].Rows[i]["CommandText"].ToString());
                                break;
                        }
                    }
                }
            }
            catch (Exception objEx)
            { }
            return true;
        }

        /// <summary>
        /// This is a live check, separate from the IsServerConnected field that was fixed at
        /// construction. It returns false on any exception.
        /// </summary>
        public bool CheckServerConnected()
        {
            try
            {
                return objSync.IsServerConnected();
            }
            catch (Exception objEx)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null on any service error, so callers must check for null before reading tables.
        /// </summary>
        public DataSet SelectProductByProductDescription(String description)
        {
            try
            {
                return objSync.SelectProductByProductDescription(description);
            }
            catch (Exception objEx)
            {
                return null;
            }
        }

        /// <summary>
        /// The same call is made twice. The second result replaces the first, and if only the
        /// second one throws, the first result is kept. If both fail, the result is an empty
        /// string, which never matches General.SYSTEMCODE unless that is empty too.
        /// </summary>
        public string GetConnectedDBName()
        {
            string str = "";
            try
            {
                str = objSync.GetSyncSystemCode(Convert.ToInt32(General.HO_BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception objEx)
            {
            }

            try
            {
                str = objSync.GetSyncSystemCode(Convert.ToInt32(General.HO_BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception objEx)
            {
            }
            return str;
        }

        /// <summary>
        /// Returns an empty string when the service call fails.
        /// </summary>
        public string Get_ConnectedDB()
        {
            string str = "";
            try
            {
                str = objSync.Get_ConnectedDB();
            }
            catch (Exception objEx)
            {
            }
            return str;
        }

        /// <summary>
        /// Uses the built-in endpoint unless a text file exists in the current working directory,
        /// in which case its first line replaces it. An empty file makes ReadLine return null,
        /// which then becomes the proxy Url.
        /// </summary>
        private string GetSyncUrl()
        {
            var constr = @"http://sync.example/POSWinERPCloudSync/SYNCSERVICE1.ASMX";
             
            // This is to prevent accedently entering this url by user
            if (System.IO.File.Exists(@"SynctoCloudServiceUrl.txt"))
            {
                StreamReader objReader = new StreamReader(@"SynctoCloudServiceUrl.txt");
                constr = objReader.ReadLine();
                objReader.Close();
            }
            return constr;
        }

        /// <summary>
        /// OverrideExportProgress is always passed as true. Database exceptions are not caught
        /// here.
        /// </summary>
        public DataSet Get_MaxIDs()
        {
            var PostParams = new object[,]{ 
                { "BranchId", General.HO_BRANCHID },
                {"OverrideExportProgress" , true }
            };

            DataSet dSet = DB.ExecuteQuery_SP("spSyncToCloudService_Get_MaxIDs", PostParams);
            return dSet;
        }

        /// <summary>
        /// Returns 0 when the procedure fails or returns null, which makes
        /// ExecuteCommandsFromServer treat every server command as new.
        /// </summary>
        public Int64 Get_SQLCommandMaxIDs()
        {
            Int64 intMaxIDs = 0;
            try
            {
                var PostParams = new object[,]{ 
                { "BranchId", General.HO_BRANCHID }
                };

                intMaxIDs = Convert.ToInt64(DB.ExecuteScalar_SP("Get_SQLCommandMaxIDs", PostParams));
            }
            catch (Exception objEx)
            {
            }
            return intMaxIDs;
        }

        /// <summary>
        /// Does nothing and returns false unless the instance was constructed as connected. The
        /// steps run in a fixed order: masters, then inventory transactions, then accounts,
        /// billwise, service, privilege card and conversion data, and finally max IDs, voucher
        /// numbers and the sync log.
        /// </summary>
        public bool Upload()
        {
            // The reset makes the check below always create a new progress window whenever
            // ShowProgressWindow is true.
            SyncProgresswindowLoaded = false;
            var strErrorMsg = "";
            int intCounter = 0;
            if (!IsServerConnected)
                return false;
            try
            {
                // upload before download so that new details  added can be inserted since the master details are updated.
                if (SyncProgresswindowLoaded == false && ShowProgressWindow == true)
                {

                    General.ProgressMessages = "Cloud Sync (Push or Upload) Process Started";
                    frmSyncPrgrss = new frmSyncProgress();
                    frmSyncPrgrss.Show();
                    frmSyncPrgrss.Text = "Preparing Cloud Sync(Push or Upload)...";
                    SyncProgresswindowLoaded = true;
                }
                // UploadMasters runs first so that the transaction rows sent after it can refer to
                // masters the server already holds.
                UploadMasters();
                BillwiseUpdated = true;
                UploadNonActiveModifiedAccTransactionMaster();
                strErrorMsg = "Error in NonActive Modified Account Master";
                UploadPDCStatus();
                strErrorMsg = "Error in NonActive Modified Account Master";
                UploadInvTransactionMaster();
                strErrorMsg = "Error in Inventory TransactionMaster";
                UploadInvTransactionDetails();
                strErrorMsg = "Error in Inventory TransactionDetails";
                UploadInvTransactionSerial();
                strErrorMsg = "Error in Inventory TransactionSerialDetails";
                // Failures in these secondary inventory tables are only written to the console,
                // and the upload carries on to accept/reject and the account data.
                try
                {
                    UploadInvTransactionMaster2();
                    strErrorMsg = "Error in Inventory TransactionMasterDeliveryAndExchanges";
                    UploadInvTransactionMaster3();
                    strErrorMsg = "Error in Inventory TransactionMasterMoreInfo";
                    strErrorMsg = "Error in Reserved Field for Inventory Transaction Details";
                    UploadInvTransactionTaxableDetails();
                    strErrorMsg = "Error in Inventory TransactionTaxableDetails";
                    UploadInvTransactionCouponDetails();
                    strErrorMsg = "Error in Inventory TransactionCouponDetails";
                    UploadInvTransAccountDetails();
                    strErrorMsg = "Error in Inventory TransAccountDetails";
                    UploadInvTransactionDetails2();
                    strErrorMsg = "Error in Inventory TransactionWarrantyDetails";
                    strErrorMsg = "Error in Inventory TransactionMoreInfoDetails";
                }
                catch (Exception objEx)
                {
                    Console.Write(objEx.ToString());
                }
                UploadTransactionAcceptReject();
                strErrorMsg = "Error in Transaction AcceptReject";
                UploadInvAccTransactionMaster();
                UploadAccTransactionMaster();
                UploadModifiedAccTransactionMaster();
                strErrorMsg = "Error in Account Transaction Master";
                UploadInvAccTransactionDetails();
                UploadAccTransactionDetails();
                UploadModifiedAccTransactionDetails();
                strErrorMsg = "Error in Account Transaction Details";
                UploadBillwiseMaster();
                strErrorMsg = "Error in Billwise Master";
                UploadBillwiseDetails();
                strErrorMsg = "Error in Billwise Details";
                UploadModifiedServiceTransactionMaster();
                strErrorMsg = "Error in Internet Service Transaction Master";
                UploadServiceTransactionMaster();
                strErrorMsg = "Error in Internet Service Transaction Master";
                // Max IDs and the voucher number are refreshed only after every transaction table
                // has been sent. LogCloudSync then records the run.
                UpdateMaxIDsAndVoucherNumber();
                strErrorMsg = "Error while Updateing MaxIDs";
                UploadModifiedPrivilageCards();
                strErrorMsg = "Error inModified Privilege Cards Upload";
                UploadPrivilageCards();
                strErrorMsg = "Error in Privilege Cards Upload";
                UploadConvertedTransactions();
                strErrorMsg = "Error in Converts Upload";
                UploadUpdatedTransMasters();
                strErrorMsg = "Error in Updated Transaction Master";
                UpdateLastVoucherNumberInServer();
                strErrorMsg = "Error while Updateing Voucher Number";
                LogCloudSync();
                strErrorMsg = "Error while Updateing CloudSync";
                if (Settings.MainSettings.RefreshServerStockAfterSync)
                    UpdateServerstock();
                strErrorMsg = "Error while Updateing Server Stock";
                FinishProgresswindow();
                strErrorMsg = "Error while closing progress window";
                // The form is closed only on this successful path and only if this call opened it.
                if (SyncProgresswindowLoaded == true && ShowProgressWindow == true)
                    frmSyncPrgrss.Close();
                return true;
            }
            catch (Exception objEx)
            {
                // Each label is assigned after its step returns, so the box shows the label set by
                // the most recent step that completed. No exception detail is shown, and the
                // method reports false.
                General.ShowMessageBox(strErrorMsg + " - ", "",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }

        /// <summary>
        /// Runs as the last data step of Upload, after the voucher numbers are pushed. Its result
        /// set is discarded.
        /// </summary>
        void LogCloudSync()
        {
            var PostParams = new object[,]{ 
                {"BranchId", General.HO_BRANCHID }
            };
            DB.ExecuteQuery_SP("spSyncToCloudService_LogCloudSync", PostParams);
        }

        /// <summary>
        /// General.ProgressMessages is always updated. The form is touched only when
        /// ShowProgressWindow is true, and then it must already have been created.
        /// </summary>
        private void SetProgressMessage(string Message)
        {
            General.ProgressMessages = Message;
            if (ShowProgressWindow == true)
            {
                frmSyncPrgrss.Text = Message;
                frmSyncPrgrss.Refresh();
            }
        }

        /// <summary>
        /// Only clears the shared message. Closing the form is left to Upload and Download.
        /// </summary>
        private void FinishProgresswindow()
        {
            General.ProgressMessages = "";
        }

        /// <summary>
        /// Returns true without contacting the server when SyncMethod is "Upload Only" or "None".
        /// Otherwise it needs a connected instance. Masters are pulled before the transactions and
        /// billwise data that depend on them.
        /// </summary>
        public bool Download()
        {
            if (Settings.MainSettings.SyncMethod == "Upload Only" || Settings.MainSettings.SyncMethod == "None")
                return true;
            if (!IsServerConnected)
                return false;
            try
            {
                if (SyncProgresswindowLoaded == false && ShowProgressWindow == true)
                {
                    General.ProgressMessages = "Cloud Sync (Pull or Download) Process Started";
                    frmSyncPrgrss = new frmSyncProgress();
                    frmSyncPrgrss.Show();
                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Text = "Preparing Cloud Sync(Pull or Download)...";
                    SyncProgresswindowLoaded = true;
                }
                // The download time is recorded before any data is fetched.
                SetDownloadedTime();
                BillwiseUpdated = true;
                // Product modification dates are loaded again after the non-active and PDC
                // downloads, just before the modified-product steps that use them.
                LoadLastProductModifiedDates();
                DownloadNonActiveInvTransactions();
                DownloadNonActiveAccTransactions();
                DownloadPDCStatus();
                LoadLastProductModifiedDates();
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
                // With branch-wise prices the price download is skipped entirely.
                if(!Settings.MainSettings.UseBranchWiseSalesPrice)
                    DownloadProductPrices(); 
                //When UseBranchWiseSalesPrice is used loading in Local Settings. So its not required here.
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
                    // Grid designs are pulled once per process through the shared flag. If either
                    // call throws, the flag stays false and the next Download tries again.
                    if (General.GridDesignSynched == false)
                    {
                        DownloadGridDesignDetails();
                        DownloadGridDesignMaster();
                        General.GridDesignSynched = true;
                    }

                }
                catch (Exception)
                { }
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
                // Errors in these secondary inventory tables are ignored, and the serial, service
                // and billwise downloads still run.
                try
                {
                    DownloadInvTransactionMaster2();
                    DownloadInvTransactionMaster3();
                    DownloadInvTransactionTaxableDetails();
                    DownloadInvTransactionCouponDetails();
                    DownloadInvTransAccountDetails();
                    DownloadInvTransactionDetails2();
                    DownloadInvTransactionMoreDetails();
                }
                catch (Exception objEx)
                { }
                DownloadInvTransactionSerial();
                DownloadServiceTransactionMaster();
                try
                {
                    DownloadConvertedTransactions();
                }
                catch (Exception ex) { }
                DownloadUpdatedTransMasters();
                DownloadTransactionAcceptReject();
                // Other branches' privilege cards are fetched only when the setting allows
                // privilege cards.
                if (Settings.MainSettings.AllowPrivilegeCard)
                {
                    DownloadOtherBranchPrivilageCards();
                }
                DownloadBillwiseMaster();
                DownloadBillwiseDetails();
                UpdateMaxIDsAndVoucherNumber();
                FinishProgresswindow();
                if (SyncProgresswindowLoaded == true && ShowProgressWindow == true)
                    frmSyncPrgrss.Close();
                // The stock refresh runs after the progress window has closed and is still inside
                // the try, so a failure here still returns false.
                if (Settings.MainSettings.RefreshStockAfterSync)
                {
                    Updatestock();
                }
                return true;
            }
            catch (Exception objEx)
            {
                // On any failure the window this call opened is closed and false is returned, with
                // no message.
                if (SyncProgresswindowLoaded == true && ShowProgressWindow == true)
                    frmSyncPrgrss.Close();
                return false;
            }
        }
        
        /// <summary>
        /// Walks every branch except this one. A failure in any branch's card download ends the
        /// loop through the empty catch, so later branches are skipped.
        /// </summary>
        public void DownloadOtherBranchPrivilageCards()
        {
            try
            {
                DataSet dsBranches = new DataSet();
                dsBranches = General.SelectAllBranch();
                int BranchID = 0;
                for (int i = 0; i < dsBranches.Tables[0].Rows.Count; i++)
                {
                    BranchID = Convert.ToInt32(dsBranches.Tables[0].Rows[i]["BranchId"].ToString());
                    if (BranchID == General.HO_BRANCHID)
                        continue;
                    DownloadModifiedPrevilageCardsOfOtherBranch(BranchID);
                    DownloadPrevilageCardsOfOtherBranch(BranchID);
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Pages through cards of the given branch that changed after the last recorded
        /// modification date. Each page is saved locally, and the next page starts from the last
        /// card ID received. All errors are swallowed and it always returns true.
        /// </summary>
        private bool DownloadModifiedPrevilageCardsOfOtherBranch(int BranchID)
        {
            DataSet dsModifiedData = new DataSet();
            try
            {
                SetProgressMessage("Downloading Modified Previlage Cards");
                dsModifiedData = new DataSet();
                var intMaxID = General.GetPrivilageCardMaxID(BranchID);
                // This local variable hides the dsModifiedDate field, and its first row must hold
                // LastPrivilageCardModifiedDate, otherwise the catch ends the method.
                var dsModifiedDate = LoadLastPrivilegeCardModifiedDate(BranchID);
                DateTime dtLastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0]["LastPrivilageCardModifiedDate"].ToString());
                int intCounter = 0;
                int intCounter2 = 1;
                // The loop ends when a page comes back empty or when the last received ID reaches
                // the local maximum.
                for (int i = 0; i < intMaxID; )
                {
                    dsModifiedData = objSync.Get_ModifiedPrivilageCards(BranchID, i, intMaxID, dtLastModifiedDate);
                    if (dsModifiedData.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    var PostParams = new object[,]{ 
                        { "dtbl", dsModifiedData.Tables[0] }
                    };
                    string s1 = DB.ExecuteNonQuery_SP("spSyncToCloudService_SavePrivilageCard", PostParams).ToString();
                    intCounter = dsModifiedData.Tables[0].Rows.Count;
                    // Prefixing "0" turns an empty ID into 0 and leaves a numeric one unchanged,
                    // for example "0" + "125" gives 125.
                    i = Convert.ToInt32("0" + dsModifiedData.Tables[0].Rows[intCounter - 1]["PrivilageCardID"].ToString());
                    intCounter2 = intCounter2 + 1;
                    // intCounter2 is incremented before it is shown. For example, a first page of
                    // 500 rows displays 2 × 500 = 1000.
                    SetProgressMessage("Downloading Modified Previlage Cards: " + (intCounter2 * intCounter).ToString());
                }
            }
            catch (Exception objEx) { }
            return true;
        }

        /// <summary>
        /// Fetches cards with IDs above the highest local ID for that branch and saves each page
        /// together with this branch's ID. It has no try, so errors go to
        /// DownloadOtherBranchPrivilageCards.
        /// </summary>
        private bool DownloadPrevilageCardsOfOtherBranch(int BranchID)
        {
            SetProgressMessage("Downloading Previlage Cards");
            DataSet dsModifiedData = new DataSet();
            // The literal is larger than Int32, so var makes it a long.
            var intMaxID = 99999999999;
            var lngLastMaxId = General.GetPrivilageCardMaxID(BranchID);

            var intCounter = 0;
            var intCounter2 = 1;
            // In practice the loop ends on the first empty page, because the card ID read back
            // from Convert.ToInt32 cannot reach the limit.
            while (lngLastMaxId < intMaxID)
            {
                dsModifiedData = objSync.Get_PrivilageCards(BranchID, lngLastMaxId);
                if (dsModifiedData.Tables[0].Rows.Count == 0)
                {
                    break;
                }
                var PostParams = new object[,]{ 
                    { "BranchId", General.HO_BRANCHID },
                    { "dtbl", dsModifiedData.Tables[0] }
                };
                string s1 = DB.ExecuteNonQuery_SP("spSyncToCloudService_SavePrivilageCard", PostParams).ToString();
                intCounter = dsModifiedData.Tables[0].Rows.Count;
                // The next request starts from the last card ID on this page, which the server is
                // expected to return in ascending order.
                lngLastMaxId = Convert.ToInt32("0" + dsModifiedData.Tables[0].Rows[intCounter - 1]["PrivilageCardID"].ToString());
                intCounter2 = intCounter2 + 1;
                SetProgressMessage("Downloading Previlage Cards: " + (intCounter2 * intCounter).ToString());
            }
            return true;
        }

    }
}
