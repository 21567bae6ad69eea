/*
 * Synchronises a branch's data between the local database (DB) and the remote sync service
 * (objSync); every call is keyed by General.HO_BRANCHID. Download steps read a watermark from the
 * local database, ask the service for rows past it, and pass the result to a local stored
 * procedure as a whole table parameter. Products are pulled in pages keyed by ID until the
 * server's maximum is reached, while UploadMasters runs the upload steps in a fixed order after
 * loading the shared dsModifiedDate field. Most steps catch and discard exceptions, so a failure
 * ends only that step. DownloadProducts and the Get_ helpers let exceptions reach their caller.
 */
#region NameSpaces

using System;
using System.Data;
using JalroNia.CloudSyncService;
using System.Windows.Forms;

#endregion

namespace ZenbeVia
{
    #region SyncToCloudFrameWork

    public partial class SyncToCloudFrameWork
    {

        /// <summary>
        /// Asks the sync service for status rows in the date range. If the call throws, the freshly
        /// created DataSet is returned with no tables, so callers must check Tables.Count before
        /// reading Tables[0].
        /// </summary>
        public DataSet GetSyncStatusCheckDataFromServer(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsSyncData = new DataSet();
            try
            {
                dsSyncData = objSync.GetSyncStatusCheckData(General.HO_BRANCHID, FromDate, ToDate);
            }
            catch (Exception e)
            {
            }
            return dsSyncData;
        }

        /// <summary>
        /// Runs the same status query against the local database instead of the service, so the two
        /// results can be set side by side. On any error it returns an empty DataSet with no
        /// tables.
        /// </summary>
        public DataSet GetSyncStatusCheckData(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsSyncData = new DataSet();
            try
            {
                object[,] Params ={
                                     {"@BranchID",General.HO_BRANCHID},
                                     {"@FromDate",FromDate},
                                     {"@ToDate",ToDate}
                                 };
                dsSyncData = DB.ExecuteQuery_SP("sp_Get_SyncStatusCheckData",Params);
                    
            }
            catch (Exception e)
            {
            }
            return dsSyncData;
        }

        /// <summary>
        /// Incremental download of deleted inventory transactions in three steps: read the last
        /// load time locally, fetch newer records from the service, then apply them locally. A
        /// failure at any step skips the steps after it.
        /// </summary>
        private void DownloadNonActiveInvTransactions()
        {

            SetProgressMessage("Loading Deleted transactions ...");

            DataSet dsTemp = new DataSet();
            try
            {
                object[,] Params ={
                                     {"@BranchID",General.HO_BRANCHID}
                                 };
                dsTemp = DB.ExecuteQuery_SP("sp_Get_LastNonActiveInvTransactionLoadTime", Params);
                // The stored time is parsed from its string form and moved back 10 minutes, so
                // records stamped just before the last load are fetched again. Example: a stored
                // 10:30 asks the service for records from 10:20. If the procedure returns no rows,
                // Rows[0] throws and the whole download is skipped.
                DateTime LastLoadTime = Convert.ToDateTime(dsTemp.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);

                dsTemp = objSync.Get_NonActiveInvTransactionMaster(General.HO_BRANCHID, LastLoadTime);

                // If the service returns a DataSet without tables, Tables[0] throws inside the
                // update method and is discarded there.
                Update_NonActiveInvTransactionMaster(dsTemp);

            }
            catch (Exception e)
            {

            }

        }

        /// <summary>
        /// Same three-step incremental download as for inventory transactions, but for deleted
        /// vouchers, using the voucher procedures and service call.
        /// </summary>
        private void DownloadNonActiveAccTransactions()
        {

            SetProgressMessage("Loading Deleted vouchers ...");

            DataSet dsTemp = new DataSet();
            try
            {
                object[,] Params ={
                                     {"@BranchID",General.HO_BRANCHID}
                                 };
                dsTemp = DB.ExecuteQuery_SP("sp_Get_LastNonActiveAccTransactionLoadTime", Params);
                // Same 10-minute overlap as for inventory: a stored 08:05 requests records from
                // 07:55.
                DateTime LastLoadTime = Convert.ToDateTime(dsTemp.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);

                dsTemp = objSync.Get_NonActiveAccTransactionMaster(General.HO_BRANCHID, LastLoadTime);

                Update_NonActiveAccTransactionMaster(dsTemp);

            }
            catch (Exception e)
            {

            }

        }

        private bool Update_NonActiveInvTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                object[,] _params2 ={ 
                                    {"@dtMaster",dsAccTransactionMasterType.Tables[0]}
                                   };
                String strResult2 = DB.ExecuteNonQuery_SP("sp_Update_NonActive_InvTransactionMasterType", _params2).ToString();
            }
            catch (Exception e)
            {
            }
            return true;

        }

        /// <summary>
        /// Counterpart for deleted vouchers. It has the same single-table parameter and returns
        /// true regardless of the outcome.
        /// </summary>
        private bool Update_NonActiveAccTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                object[,] _params2 ={ 
                                    {"@dtMaster",dsAccTransactionMasterType.Tables[0]}
                                   };
                String strResult2 = DB.ExecuteNonQuery_SP("sp_Update_NonActive_AccTransactionMaster", _params2).ToString();
            }
            catch (Exception e)
            {
            }
            return true;

        }

        /// <summary>
        /// Runs two local procedures in order: first the max IDs, then the last voucher numbers for
        /// the current financial year. If the first throws, the second is skipped.
        /// </summary>
        private void UpdateMaxIDsAndVoucherNumber()
        {
            try
            {
                SetProgressMessage("Updating last voucher numbers ...");

                object[,] _params2 ={
				                       { "@BranchID", General.HO_BRANCHID }
			                        };
                String strResult2 = DB.ExecuteNonQuery_SP("sp_Update_MaxIDsFromMasterTable", _params2).ToString();


                // The parameter array is rebuilt because the second procedure also needs
                // @FinancialYearID.
                _params2 = new object[,]{
				                                    { "@BranchID", General.HO_BRANCHID },
                                                    { "@FinancialYearID", General.FINANCIALYEARID }
			                                        };
                string strResult3 = DB.ExecuteNonQuery_SP("sp_Update_LastVocherNumbersFromMasterTbl", _params2).ToString();
            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Sends the branch and financial year to the service; any error from the call is
        /// discarded.
        /// </summary>
        private void UpdateLastVoucherNumberInServer()
        {
            try
            {
                SetProgressMessage("Posting last voucher numbers to server ...");
                objSync.UpdateLastVoucherNumbers(General.HO_BRANCHID, General.FINANCIALYEARID);
            }
            catch (Exception e)
            {
            }
        }

        private void SetDownloadedTime()
        {
            try
            {
                SetProgressMessage("Setting last downloaded time ...");

                object[,] _params2;

                // The local clock is the fallback. If the service time cannot be fetched, the
                // local time is stored as the downloaded time instead.
                DateTime ServerTime = DateTime.Now;

                try
                {
                    ServerTime = objSync.Get_ServerTime();
                }
                catch (Exception e)
                {
                }

                _params2 = new object[,]{
				                                    { "@BranchID", General.HO_BRANCHID },
                                                    { "@Downloaded_DateTime", ServerTime }
			                                        };
                string strResult3 = DB.ExecuteNonQuery_SP("sp_Set_Downloaded_DateTime", _params2).ToString();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Only the branch ID is sent; unlike SetDownloadedTime, no timestamp is passed from this
        /// side.
        /// </summary>
        private void SetUploadedTime()
        {
            try
            {
                object[,] _params2 ={
				                                    { "@BranchID", General.HO_BRANCHID }
                                                  };
                string strResult3 = DB.ExecuteNonQuery_SP("sp_Set_Uploaded_DateTime", _params2).ToString();
            }
            catch (Exception e)
            {
            }
        }

        private bool DownloadProductGroups1()
        {
            return true;
        }

        /// <summary>
        /// Reads the URL from the configuration file only while the field still holds an empty
        /// string, then reuses the cached value. A missing "ServiceUrl" key makes AppSettings
        /// return null, and ToString then throws.
        /// </summary>
        private string GetServiceUrl()
        {
            if (ServiceUrl == "")
            {
                ServiceUrl = System.Configuration.ConfigurationSettings.AppSettings["ServiceUrl"].ToString();
            }
            return ServiceUrl;
        }

        /// <summary>
        /// Pages products from the service into the local database until the local watermark
        /// reaches the server's. Both watermarks come from the tbl_Product row of the
        /// dsServerMaxIDs and dsMaxIDs tables. If either row is missing, Rows[0] throws out of this
        /// method. Setting RowFilter changes each table's DefaultView, and that filter stays in
        /// place after this method returns.
        /// </summary>
        private bool DownloadProducts()
        {
            SetProgressMessage("Loading products ...");

            DataSet dsTemp = new DataSet();

            Int64 ServeMaxID = 0, MaxID = 0;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'tbl_Product'";
            // The digits "1000000" are prepended as text before parsing, and the same is done to
            // every ID compared here, so comparisons stay consistent. Example: a TableMaxId of 250
            // becomes 1000000250.
            ServeMaxID = Convert.ToInt64("1000000" + dv.ToTable().Rows[0]["TableMaxId"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'tbl_Product'";
            MaxID = Convert.ToInt64("1000000" + dv.ToTable().Rows[0]["TableMaxId"].ToString());

            // Forcing 0 makes the loop start from the first product on the server, since any
            // prefixed server value is larger.
            if (ReloadProducts)
                MaxID = 0;

            int NoOfRecord = 0;

            // Starts at 1 and is incremented before each progress message, so the first page of
            // 500 rows reports 1000.
            int TotalRecordsDownloaded = 1;

            // Each pass uses the last ProductID of the page as the next MaxID. This only moves
            // forward if the service returns rows in ascending ProductID order. A page with no
            // rows (nothing left on the server past MaxID) ends the loop.
            while (MaxID < ServeMaxID)
            {

                dsTemp = objSync.Get_Products(General.HO_BRANCHID, MaxID);
                if (dsTemp.Tables[0].Rows.Count == 0)
                    break;

                try
                {
                    // These four columns are cleared before the rows are saved locally. If a
                    // column is missing, the exception stops the clearing at that row, and the
                    // page is still written.
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        dsTemp.Tables[0].Rows[i]["ReservedFlag"] = 0;
                        dsTemp.Tables[0].Rows[i]["SalesRate"] = 0;
                        dsTemp.Tables[0].Rows[i]["PriceCategoryId"] = 0;
                        dsTemp.Tables[0].Rows[i]["SectionId"] = 0;
                    }
                }
                catch (Exception) { }


                // The whole page goes to the local procedure as one table parameter; the returned
                // string is not used.
                object[,] _params2 ={
				                                    { "@dtProducts", dsTemp.Tables[0] }
                                                  };
                String strResult3 = DB.ExecuteNonQuery_SP("sp_adt_Products_Cloud", _params2).ToString();

                NoOfRecord = dsTemp.Tables[0].Rows.Count;
                // The last row's ProductID, with the same prefix, becomes the next request's
                // MaxID. Example: a last ProductID of 812 gives 1000000812.
                MaxID = Convert.ToInt64("1000000" + dsTemp.Tables[0].Rows[NoOfRecord - 1]["ProductID"].ToString());
                TotalRecordsDownloaded++;
                SetProgressMessage("Loading products ... " + (TotalRecordsDownloaded * NoOfRecord).ToString());
            }

            return true;

        }

        /// <summary>
        /// Loads the server's last modified dates into dsModifiedDate before any upload runs.
        /// Modified-record uploads come first, then new products, batches, parties and ledgers,
        /// then reference tables, users, employees, routes and vehicles. An exception in any step
        /// skips every step after it.
        /// </summary>
        private void UploadMasters()
        {
            try
            {
                dsModifiedDate = objSync.LoadLastProductModifiedDates(General.HO_BRANCHID);

                UploadModifiedProducts();
                UploadModifiedProductBatches();
                UploadModifiedAccLedgers();
                UploadModifiedParties();

                UploadProducts();
                UploadProductBatches();

                UploadParties();
                UploadAccLedgers();
                UploadSupplierProducts();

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

                UploadAccGroups();

                UploadEmpDesignation();
                UploadEmployees();

                UploaSalesManRoutes();
                UploaSalesRoutes();
                UploadVehicles();

            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Each Get_ helper below runs one local stored procedure with the given parameters and
        /// returns its DataSet unchanged. They have no try block, so database errors reach the
        /// caller.
        /// </summary>
        private DataSet Get_PrivilageCards(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_PrivilageCards", Params);

            return dsTemp;
        }

        private DataSet Get_Products(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_Products", Params);

            return dsTemp;
        }

        /// <summary>
        /// Unlike Get_ProductBatches, this passes a modified-time cutoff and calls the "_Updated"
        /// procedure.
        /// </summary>
        private DataSet Get_ProductBatch(Int64 BranchID, Int64 MaxID, DateTime dtModifiedtime)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID },
                    { "@dtModifiedTime", dtModifiedtime }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ProductBatches_Updated", Params);
            return dsTemp;
        }

        /// <summary>
        /// MaxIDFrom and MaxID are passed through unchanged as the lower and upper ID bounds.
        /// </summary>
        private DataSet Get_ModifiedPrivilageCards(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxIDFrom", MaxIDFrom },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ModifiedPrivilageCards", Params);

            return dsTemp;
        }

        /// <summary>
        /// Adds a modified-time cutoff and the _dbChangeID value to the ID range; all are passed
        /// through as given.
        /// </summary>
        private DataSet Get_ModifiedProducts(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime, Int64 _dbChangeID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxIDFrom", MaxIDFrom },
                    { "@MaxID", MaxID },
                    { "@dtModifiedTime", dtModifiedtime },
                    { "@_dbChangeID", _dbChangeID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ModifiedProducts", Params);

            return dsTemp;
        }

        private DataSet Get_ModifiedProductBatches(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime, Int64 _dbChangeID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxIDFrom", MaxIDFrom },
                    { "@MaxID", MaxID },
                    { "@dtModifiedTime", dtModifiedtime },
                    { "@_dbChangeID", _dbChangeID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ModifiedProductBatches", Params);

            return dsTemp;
        }

        /// <summary>
        /// Runs the same ledger-accounts procedure as Get_ModifiedAccLedgers, with identical
        /// parameters.
        /// </summary>
        private DataSet Get_ModifiedParties(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxIDFrom", MaxIDFrom },
                    { "@MaxID", MaxID },
                    { "@dtModifiedTime", dtModifiedtime }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ModifiedLedgerAccounts", Params);

            return dsTemp;
        }

        private DataSet Get_ModifiedAccLedgers(Int64 BranchID, Int64 MaxIDFrom, Int64 MaxID, DateTime dtModifiedtime)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxIDFrom", MaxIDFrom },
                    { "@MaxID", MaxID },
                    { "@dtModifiedTime", dtModifiedtime }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ModifiedLedgerAccounts", Params);

            return dsTemp;
        }

        private DataSet Get_ProductBatches(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ProductBatches", Params);

            return dsTemp;
        }

        private DataSet Get_GroupCategory(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_GroupCategory", Params);

            return dsTemp;
        }

        private DataSet Get_Sections(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_Sections", Params);

            return dsTemp;
        }

        private DataSet Get_ProductGroups(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ProductGroups", Params);

            return dsTemp;
        }

        private DataSet Get_PriceCategory(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_PriceCategory", Params);

            return dsTemp;
        }

        private DataSet Get_PDCStatus(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_PDCStatus", Params);

            return dsTemp;
        }

        /// <summary>
        /// Runs the same procedure, with the same parameter, as Get_ConvertedTransactions.
        /// </summary>
        private DataSet Get_UpdateTransMasters(Int64 BranchID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ConvertedLocalTrans", Params);

            return dsTemp;
        }

        private DataSet Get_ConvertedTransactions(Int64 BranchID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ConvertedLocalTrans", Params);

            return dsTemp;
        }

        private DataSet Get_Warehouses(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_Warehouses", Params);

            return dsTemp;
        }

        private DataSet Get_Brands(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_Brands", Params);

            return dsTemp;
        }

        private DataSet Get_Counter(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_Counter", Params);

            return dsTemp;
        }

        private DataSet Get_Employees(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_Employees", Params);

            return dsTemp;
        }

        private DataSet Get_ProductCategory(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ProductCategory", Params);

            return dsTemp;
        }

        private DataSet Get_ProductUnits(Int64 BranchID, Int64 MaxID)
        {
            object[,] Params = 
			{
				    { "@BranchID", BranchID },
                    { "@MaxID", MaxID }
		    };
            DataSet dsTemp = DB.ExecuteQuery_SP("sp_Get_ProductUnits", Params);

            return dsTemp;
        }



    }
    #endregion

}
