/*
 * Keeps local master data in step with the head-office sync service by comparing, for each entity,
 * the highest ID each side holds. Each method filters dsServerMaxIDs and dsMaxIDs by a ReportName
 * row to get the two maximums. When the local one is lower, it asks objSync for rows using the
 * local maximum as the bound and passes the returned table as one parameter to a local insert
 * procedure. UploadAccLedgers works the other way round through Get_AccLedgers and
 * objSync.Insert_AccLedgers. Both ID tables, objSync and DB must be ready before any of these run.
 * Supplier products and product units are pulled in repeated batches, moving the bound to the last
 * row's ID.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using JalroNia.CloudSyncService;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO.Compression;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {

        #region DOWNLOAD FROM SERVER

        /// <summary>
        /// Downloads account ledgers in a single request. There is no try block, so a missing
        /// 'AccLedgers' row in either ID table, or a failing service or database call, reaches the
        /// caller as an exception.
        /// </summary>
        private bool DownloadAccLedgers()
        {
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='AccLedgers'";
            // Prefixing "0" turns an empty MaxID into "0" and so 0, while "125" becomes "0125" and
            // still parses as 125. Rows[0] needs at least one row matching the filter.
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='AccLedgers'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            // Only a local maximum below the server's starts a download. Equal or higher values
            // mean the server has nothing past what is held here.
            if (MaxAccountID < ServerID)
            {
                // The local maximum goes to the service as the bound, together with the
                // head-office branch ID.
                ds = objSync.Get_AccLedgers(General.HO_BRANCHID, MaxAccountID);
                object[,] objValues = {
                        { "pSync_AccountLedger", ds .Tables [0]}
                    };
                // The whole first table of the result is passed as the pSync_AccountLedger
                // parameter, so the procedure receives the rows in one call.
                string strM = DB.ExecuteNonQuery_SP("Sp_Sync_AccLedgers_Insert", objValues).ToString();
            }

            return true;
        }
        private bool DownloadCostCentre()
        {
            // Any exception in this block is caught and dropped, so the method still returns true
            // when nothing was downloaded.
            try
            {
                DataSet ds = new DataSet();
                Int64 ServerID, MaxAccountID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='CostCentre'";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='CostCentre'";
                MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                if (MaxAccountID < ServerID)
                {
                    ds = objSync.Get_CostCentres(General.HO_BRANCHID, MaxAccountID);
                    object[,] objValues = {
                        { "pSync_CostCentres", ds .Tables [0]}
                    };
                    string strM = DB.ExecuteNonQuery_SP("Sp_Sync_CostCentre_Insert", objValues).ToString();
                }
            }
            catch (Exception)
            {
            }

            return true;
        }
        /// <summary>
        /// Same ID comparison as the others, but repeated in batches until the local bound reaches
        /// the server maximum. Exceptions are caught and dropped.
        /// </summary>
        private bool DownloadSupplierProducts()
        {
            try
            {
                DataSet ds = new DataSet();
                Int64 ServerID, MaxAccountID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='SupplierProducts'";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='SupplierProducts'";
                MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int intRecordCount = 0, intTotalRecs = 1;
                // Each pass fetches from MaxAccountID onward, inserts the batch, then moves the
                // bound to the last row's SupplierProductID. Batches therefore need to come back
                // ordered by that ID for the loop to advance.
                while (MaxAccountID < ServerID)
                {
                    ds = objSync.Get_SupplierProducts(General.HO_BRANCHID, MaxAccountID);
                    object[,] objValues = {
                        { "pSync_SupplierProducts", ds .Tables [0]}
                    };
                    string strM = DB.ExecuteNonQuery_SP("Sp_Sync_SupplierProducts_Insert", objValues).ToString();
                    intRecordCount = ds.Tables[0].Rows.Count;
                    MaxAccountID = Convert.ToInt64("0" + ds.Tables[0].Rows[intRecordCount - 1]["SupplierProductID"].ToString());
                    intTotalRecs++;
                    // The shown count multiplies intTotalRecs, which is already 2 after the first
                    // batch, by the size of the latest batch. For example, a first batch of 500
                    // rows shows 1000.
                    SetProgressMessage("Downloading Supplier Products: " + (intTotalRecs * intRecordCount).ToString());
                }
            }
            catch (Exception)
            {
            }

            return true;
        }
        /// <summary>
        /// Local query helpers: each passes the branch ID and a bound ID to its stored procedure
        /// and returns the resulting DataSet as is.
        /// </summary>
        private DataSet Get_SalesRoutes(Int64 BranchID, Int64 MaxID)
        {
            object[,] objValue = {

                            { "@BranchID", BranchID} , 
                            { "@MaxID", MaxID}
            };
            DataSet ax = DB.ExecuteQuery_SP("GetSyncSalesRoutesList", objValue);
            return ax;
        }
        private DataSet Get_SalesManRoute(Int64 BranchID, Int64 MaxID)
        {
            object[,] objValue = {

                            { "@BranchID", BranchID} , 
                            { "@MaxID", MaxID}
            };
            DataSet ax = DB.ExecuteQuery_SP("GetSyncSalesManRoutesList", objValue);
            return ax;
        }
        private DataSet Get_Vehicles(Int64 BranchID, Int64 MaxID)
        {
            object[,] objValue = {

                            { "@BranchID", BranchID} , 
                            { "@MaxID", MaxID}
            };
            DataSet ax = DB.ExecuteQuery_SP("GetSyncVehiclesList", objValue);
            return ax;
        }
        private DataSet Get_EmpDesignations(Int64 BranchID, Int64 MaxID)
        {
            object[,] objValue = {

                            { "@BranchID", BranchID} , 
                            { "@MaxID", MaxID}
            };
            DataSet ax = DB.ExecuteQuery_SP("GetSyncEmpDesignationsList", objValue);
            return ax;
        }
        /// <summary>
        /// Public local counterpart of the service call. UploadAccLedgers passes the server maximum
        /// as MaxID to pick up ledgers the server lacks.
        /// </summary>
        public DataSet Get_AccLedgers(Int64 BranchID, Int64 MaxID)
        {
            object[,] objValue = {

                            { "@BranchID", BranchID} , 
                            { "@MaxID", MaxID}
            };
            DataSet ax = DB.ExecuteQuery_SP("GetSync_AccLedgersList", objValue);
            return ax;
        }


        #endregion

        #region UPLOAD TO SERVER

        /// <summary>
        /// Sends local account ledgers to the service when the local maximum is higher than the
        /// server's. This is the reverse of DownloadAccLedgers, which reads the same two ID rows.
        /// </summary>
        private bool UploadAccLedgers()
        {
            SetProgressMessage("Upload Account Ledger...");
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='AccLedgers'";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='AccLedgers'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            // The opposite test to the download: only a local maximum above the server's causes an
            // upload.
            if (MaxAccountID > ServerID)
            {
                // ServerID is the bound here, so the query starts from what the server already
                // holds rather than from the local maximum.
                ds = Get_AccLedgers(General.HO_BRANCHID, ServerID);
                objSync.Insert_AccLedgers(ds);
            }

            return true;
        }
        /// <summary>
        /// Batched like DownloadSupplierProducts, keyed on ProductUnitID, but without a try block,
        /// so failures reach the caller.
        /// </summary>
        private bool DownloadProductUnits()
        {
            SetProgressMessage("Downloading Product Units...");
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='ProductUnits'";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='ProductUnits'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int intRecordCount = 0, intTotalRecs = 1;
            while (MaxAccountID < ServerID)
            {
                ds = objSync.Get_ProductUnits(General.HO_BRANCHID, MaxAccountID);
                // Besides the rows, the current UseBranchWiseSalesPrice setting is handed to the
                // insert procedure along with the batch.
                object[,] objValues = {
                        { "pSync_ProductUnits", ds .Tables [0]},
                        { "pUseBranchWiseSalesPrice", Settings.MainSettings.UseBranchWiseSalesPrice}
                    };
                string strM = DB.ExecuteNonQuery_SP("Sp_Sync_ProductUnits_Insert", objValues).ToString();
                intRecordCount = ds.Tables[0].Rows.Count;
                // Without this check, an empty batch would make the index below become -1.
                if (intRecordCount == 0)
                    break;
                // The last row's ProductUnitID is the next lower bound, so batches must be ordered
                // by ProductUnitID. An empty batch has already ended the loop.
                MaxAccountID = Convert.ToInt64("0" + ds.Tables[0].Rows[intRecordCount - 1]["ProductUnitID"].ToString());
                intTotalRecs++;
                // Uses the same count formula as the supplier product loop: intTotalRecs times the
                // size of the latest batch.
                SetProgressMessage("Downloading Products/Units: " + (intTotalRecs * intRecordCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Single-request download of product multi-prices, keyed on the 'ProductPrices' row. Any
        /// exception is caught and dropped.
        /// </summary>
        private bool DownloadProductPrices()
        {
            try
            {
                SetProgressMessage("Downloading Product MultiPrices...");
                DataSet ds = new DataSet();
                Int64 ServerID, MaxAccountID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='ProductPrices'";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='ProductPrices'";
                MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                if (MaxAccountID < ServerID)
                {
                    ds = objSync.Get_ProductMultiPrices(General.HO_BRANCHID, MaxAccountID);
                    object[,] objValues = {
                        { "pSync_ProductMultiPrices", ds .Tables [0]}
                    };
                    string strM = DB.ExecuteNonQuery_SP("Sp_Sync_ProductMultiPrices_Insert", objValues).ToString();
                }
            }
            catch (Exception)
            {
            }

            return true;
        }
        /// <summary>
        /// Single-request download of product barcodes, keyed on the 'ProductBarcodes' row. Any
        /// exception is caught and dropped.
        /// </summary>
        private bool DownloadProductBarcodes()
        {
            try
            {
                SetProgressMessage("Downloading Product Barcodes...");
                DataSet ds = new DataSet();
                Int64 ServerID, MaxAccountID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='ProductBarcodes'";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='ProductBarcodes'";
                MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                if (MaxAccountID < ServerID)
                {
                    ds = objSync.Get_ProductBarcodes(General.HO_BRANCHID, MaxAccountID);
                    object[,] objValues = {
                        { "pSync_ProductBarcodes", ds .Tables [0]}
                    };
                    string strM = DB.ExecuteNonQuery_SP("Sp_Sync_ProductBarcodes_Insert", objValues).ToString();
                }
            }
            catch (Exception)
            {
            }

            return true;
        }
        /// <summary>
        /// Get_BranchList takes no bound, so the full branch list is fetched and passed to
        /// Sp_Sync_Branch_Insert on every call. The ID lookups before it still need a 'Category'
        /// row in both tables, or Rows[0] throws.
        /// </summary>
        private bool DownloadBranch()
        {
            SetProgressMessage("Downloading Branch Details...");
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='Category'";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='Category'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            ds = objSync.Get_BranchList();
            object[,] objValues = {
                    { "psys_Branch", ds .Tables [0]}
                };
            string strM = DB.ExecuteNonQuery_SP("Sp_Sync_Branch_Insert", objValues).ToString();

            return true;
        }

        /// <summary>
        /// Single-request download of price categories, keyed on the 'PriceCategory' row, with no
        /// try block.
        /// </summary>
        private bool DownloadPriceCategory()
        {
            SetProgressMessage("Downloading Price Category...");
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='PriceCategory'";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='PriceCategory'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (MaxAccountID < ServerID)
            {
                ds = objSync.Get_PriceCategory(General.HO_BRANCHID, MaxAccountID);
                object[,] objValues = {
                        { "pSyncPriceCategory", ds .Tables [0]}
                    };
                string strM = DB.ExecuteNonQuery_SP("Sync_PriceCategory_Insert", objValues).ToString();
            }

            return true;
        }
        /// <summary>
        /// Unlike most methods here, the service is queried without first comparing the two
        /// maximums. The local maximum is still sent as the bound.
        /// </summary>
        private bool DownloadWarehouses()
        {
            SetProgressMessage("Downloading Warehouses...");
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='Warehouses'";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='Warehouses'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            ds = objSync.Get_Warehouses(General.HO_BRANCHID, MaxAccountID);
            // The insert procedure is called only when the service returned at least one warehouse
            // row.
            if (ds.Tables[0].Rows.Count > 0)
            {
            object[,] objValues = {
                        { "psysSyncWarehouse", ds .Tables [0]}
                    };
            string strM = DB.ExecuteNonQuery_SP("Sync_Warehouse_Insert", objValues).ToString();
            }

            return true;
        }

        /// <summary>
        /// Single-request download of parties, keyed on the 'Parties' row. It reports no progress
        /// message and has no try block.
        /// </summary>
        private bool DownloadParties()
        {
            DataSet ds = new DataSet();
            Int64 ServerID, MaxAccountID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='Parties'";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ReportName='Parties'";
            MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (MaxAccountID < ServerID)
            {
                ds = objSync.Get_Parties(General.HO_BRANCHID, MaxAccountID);
                object[,] objValues = {
                        { "pSync_Parties", ds .Tables [0]}
                    };
                string strM = DB.ExecuteNonQuery_SP("Sp_Sync_Parties_Insert", objValues).ToString();
            }

            return true;
        }
        /// <summary>
        /// Local party list for the branch, passing MaxID as the bound to GetSync_PartyList.
        /// </summary>
        public DataSet Get_Parties(Int64 BranchID, Int64 MaxID)
        {
            object[,] objValue = {

                            { "@BranchID", BranchID} , 
                            { "@MaxID", MaxID}
            };
            DataSet ax = DB.ExecuteQuery_SP("GetSync_PartyList", objValue);
            return ax;
        }
        /// <summary>
        /// Single-request download of sales routes, keyed on the 'SalesRoutes' row. Any exception
        /// is caught and dropped before true is returned.
        /// </summary>
        private bool DownloadSalesRoutes()
        {
            try
            {
                SetProgressMessage("Downloading Sales Routes...");
                DataSet ds = new DataSet();
                Int64 ServerID, MaxAccountID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='SalesRoutes'";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ReportName='SalesRoutes'";
                MaxAccountID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                if (MaxAccountID < ServerID)
                {
                    ds = objSync.Get_SalesRoutes(General.HO_BRANCHID, MaxAccountID);
                    object[,] objValues = {
                        { "pSync_SalesRoutes", ds .Tables [0]}
                    };
                    string strM = DB.ExecuteNonQuery_SP("Sp_Sync_SalesRoutes_Insert", objValues).ToString();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion
    }
}
