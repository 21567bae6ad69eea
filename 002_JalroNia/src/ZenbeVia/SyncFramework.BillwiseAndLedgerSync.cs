/*
 * Copies rows of several tables between the local database (through DB) and the sync service
 * (through objSync) in both directions, tracked by per-table high-water IDs. Each method looks up
 * two maxima by table name: the other side's from dsServerMaxIDs and this side's from dsMaxIDs.
 * Downloads fetch rows past the local maximum from objSync and pass Tables[0] to a local stored
 * procedure as a table parameter. Uploads read local rows past the remote maximum through query
 * helpers such as Get_BillwiseMasterForUpload and hand them to objSync. Batched methods loop,
 * moving their cursor to the ID in the last row returned, while single-shot methods make one call.
 * Both lookup DataSets must be filled before any method runs, and several methods catch and
 * discard exceptions, reporting true after a failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenbeVia
{
 public partial class SyncFramework
    {

        /// <summary>
        /// Pushes local TransactionAcceptReject rows past the remote high-water mark in batches. It
        /// returns false only after a second rejected batch; any exception, including a lookup with
        /// no matching row, is caught, and the method returns true.
        /// </summary>
        private bool UploadTransactionAcceptReject()
        {
            try
            {
                SetProgressMessage("Transaction Accept Reject Upload Processing...");
                DataSet dsSrv = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;

                // DefaultView is a single view shared through the table, so this RowFilter stays
                // set for any other user of it. Each method sets the filter again before reading,
                // and ToTable copies only the matching rows.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='TransactionAcceptReject'";
                // Prefixing "0" lets an empty value (DBNull prints as "") parse as 0, and "0" +
                // "1250" parses as 1250. A negative value would give "0-5" and throw
                // FormatException. Rows[0] throws if no row matches the filter.
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LocalMaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='TransactionAcceptReject'";
                LocalMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxTransactionAcceptRejectID"].ToString());

                int i = 0;
                int n = 1;
                int ret = 0;
                // Each successful pass moves ServerMaxID to the last ID in its batch, so the loop
                // ends once the cursor reaches LocalMaxID.
                while (LocalMaxID > ServerMaxID)
                {

                    dsSrv = Get_TransactionAcceptRejectForSyncUpload(General.BRANCHID, ServerMaxID);
                    // A rejected batch leaves ServerMaxID unchanged, so the next pass requests the
                    // same rows again.
                    bool sussess = objSync.Insert_TransactionAcceptReject(dsSrv, General.BRANCHID.ToString());
                    if (sussess)
                    {
                        i = dsSrv.Tables[0].Rows.Count;
                        // The last row's LocalMaxID becomes the new cursor. An empty batch makes i
                        // - 1 equal -1, and the indexer's exception is caught below, so the method
                        // returns true.
                        ServerMaxID = Convert.ToInt64("0" + dsSrv.Tables[0].Rows[i - 1]["LocalMaxID"].ToString());
                        n = n + 1;
                        // n starts at 1 and is raised before the message, so a first batch of 200
                        // rows shows 400 and a second of 200 shows 600.
                        SetProgressMessage("AccGroup Uploaded so far..." + (n* i).ToString());
                    }
                    else
                    {
                        // ret is never reset after a success, so it counts all failures in the
                        // run. The second rejected batch ends the upload, whether or not the two
                        // failures were consecutive.
                        ret = ret + 1;
                        if (ret>1)
                        return false;
                    }

                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Single-call download. ClientMaxId holds the other side's maximum and ServerMaxId holds
        /// this side's, from dsMaxIDs. There is no try block, so a missing lookup row or a failed
        /// call reaches the caller.
        /// </summary>
        private bool DownloadEmployees()
        {
            SetProgressMessage("Employee Downloading...");
            DataSet dsMin = new DataSet();
            Int64 ClientMaxId;
            Int64 ServerMaxId;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ServerTableName='Employees'";
            ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Employees'";
            ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxEmployeeID"].ToString());

            if (ServerMaxId < ClientMaxId)
            {
                // One fetch starting after the local maximum; the cursor is not advanced
                // afterwards, so only what this one call returns is inserted.
                dsMin = objSync.Get_Employees(General.BRANCHID, ServerMaxId);
                    Object [,] objParam = new Object[,] { { "@dtEmployees", dsMin.Tables[0] } };
                    // The whole DataTable goes to the procedure as the @dtEmployees table
                    // parameter. The return value is turned into a string and not used further.
                    String Newid = DB.ExecuteNonQuery_SP("Insert_Employees", objParam).ToString();
            }
            return true;
        }
        /// <summary>
        /// Same single-call download as employees, but for financial years, without exception
        /// handling.
        /// </summary>
        private bool DownloadFinancialYears()
        {
            SetProgressMessage("Financialyears Downloading...");
            DataSet dsMin = new DataSet();
            Int64 ClientMaxId;
            Int64 ServerMaxId;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ServerTableName='FinancialYears'";
            ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='FinancialYears'";
            ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxFinancialYearID"].ToString());
            // Overwriting the looked-up value with 0 makes the request start from ID 0. The
            // download then runs whenever the other side's maximum is above 0.
            ServerMaxId = 0;
            if (ServerMaxId < ClientMaxId)
            {
                dsMin = objSync.Get_FinancialYears(General.BRANCHID, ServerMaxId);
                Object[,] objParam = new Object[,] { { "@dtFinancialYears", dsMin.Tables[0] } };
                String Newid = DB.ExecuteNonQuery_SP("Insert_FinancialYears", objParam).ToString();
            }
            return true;
        }
        /// <summary>
        /// Batched download of BillwiseMaster rows until the local maximum reaches the other
        /// side's. Every exception is discarded and true is returned.
        /// </summary>
        private bool DownloadBillwiseMaster()
        {
            try
            {

                DataSet dsMin = new DataSet();
                Int64 ClientMaxId;
                Int64 ServerMaxId;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='BillwiseMaster'";
                ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='BillwiseMaster'";
                ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxBillwiseMasterId"].ToString());

                int i = 0;
                int n = 1;
                // With ClientMaxId at 5000, a local maximum of 4000 and batches ending at IDs 4500
                // and then 5000, the loop runs twice.
                while (ServerMaxId < ClientMaxId)
                {
                    dsMin = objSync.Get_BillwiseMasterDownload(General.BRANCHID, ServerMaxId);
                    Object[,] objParam = new Object[,] { { "@dtBillwiseMaster", dsMin.Tables[0] } };
                    String Newid = DB.ExecuteNonQuery_SP("Insert_BillwiseMaster", objParam).ToString();
                    i = dsMin.Tables[0].Rows.Count;
                    // Download batches carry the cursor in a ServerMaxID column, while upload
                    // batches use LocalMaxID. An empty batch throws here and ends the loop through
                    // the catch.
                    ServerMaxId = Convert.ToInt64("0" + dsMin.Tables[0].Rows[i - 1]["ServerMaxID"].ToString());
                    n = n + 1;
                    SetProgressMessage("Billwisemaster Downloaded so far..." + (n * i).ToString());
                }
            }
            catch (Exception ex)
            {
            }

            return true;
        }

        /// <summary>
        /// Runs the local procedure for this branch's rows past MaxID. The local variable named
        /// dsMaxIDs hides the class field, which stays unchanged.
        /// </summary>
        public DataSet Get_BillwiseMasterForUpload(Int64 BranchID, Int64 MaxID)
        {
            Object[,] objParam = new Object[,] { { "@BranchID", BranchID }, { "@MaxID", MaxID } };
            DataSet dsMaxIDs = DB.ExecuteQuery_SP("Get_BillwiseMasterForUpload", objParam);

            return dsMaxIDs;
        }
        /// <summary>
        /// Reads through the Get_BillwiseMaster procedure with the same parameters as the upload
        /// query.
        /// </summary>
        public DataSet Get_BillwiseMasterForDownload(Int64 BranchID, Int64 MaxID)
        {
            Object[,] objParam = new Object[,] { { "@BranchID", BranchID }, { "@MaxID", MaxID } };
            DataSet dsMaxIDs = DB.ExecuteQuery_SP("Get_BillwiseMaster", objParam);

            return dsMaxIDs;
        }

        /// <summary>
        /// Same batching as the TransactionAcceptReject upload. A batch the server rejects ends
        /// the upload with false, so the cursor never moves past it.
        /// </summary>
        private bool UploadBillwiseMaster()
        {
            try
            {
                DataSet dsMin = new DataSet();
                DataSet dsSrv = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='BillwiseMaster'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LocalMaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='BillwiseMaster'";
                LocalMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxBillwiseMasterId"].ToString());

                int i = 0;
                int n = 1;
                while (LocalMaxID > ServerMaxID)
                {

                    dsSrv = Get_BillwiseMasterForUpload(General.BRANCHID, ServerMaxID);
                    // Unlike the download procedures, which receive Tables[0],
                    // Insert_BillwiseMaster receives the whole DataSet.
                    if (!objSync.Insert_BillwiseMaster(dsSrv)) return false;

                    i = dsSrv.Tables[0].Rows.Count;
                    // The highest uploaded local ID becomes the starting point of the next query.
                    ServerMaxID = Convert.ToInt64("0" + dsSrv.Tables[0].Rows[i - 1]["LocalMaxID"].ToString());
                    n = n + 1;
                    SetProgressMessage("Billwisemaster Uploaded so far..." + (n * i).ToString());

                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Batched BillwiseDetails download, following the same cursor pattern as the
        /// BillwiseMaster download.
        /// </summary>
        private bool DownloadBillwiseDetails()
        {
            try
            {
                DataSet dsMin = new DataSet();
                Int64 ClientMaxId;
                Int64 ServerMaxId;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='BillwiseDetails'";
                ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='BillwiseDetails'";
                // The column name must match the one in dsMaxIDs exactly, or the indexer throws
                // ArgumentException, which the catch absorbs.
                ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxBillwiseDetaislID"].ToString());

                int i = 0;
                int n = 1;
                while (ServerMaxId < ClientMaxId)
                {
                    // BillwiseUpdated is cleared before every batch, and no code in this partial
                    // class sets it back to true.
                    BillwiseUpdated = false;
                    dsMin = objSync.Get_BillwiseDetailsDownload(General.BRANCHID, ServerMaxId);
                    object[,] objParam = new Object[,] { { "@dtBillwiseDetails", dsMin.Tables[0] } };
                    String Newid = DB.ExecuteNonQuery_SP("Insert_BillwiseDetails", objParam).ToString();
                    i = dsMin.Tables[0].Rows.Count;
                    // An empty batch throws here, ends the loop silently, and still yields true.
                    ServerMaxId = Convert.ToInt64("0" + dsMin.Tables[0].Rows[i - 1]["ServerMaxID"].ToString());
                    n = n + 1;
                    SetProgressMessage("Billwisedetails Downloaded so far..." + (n * i).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Local query for this branch's BillwiseDetails rows whose IDs follow MaxID; the local
        /// variable hides the dsMaxIDs field.
        /// </summary>
        public DataSet Get_BillwiseDetailsForUpload(Int64 BranchID, Int64 MaxID)
        {
            Object[,] objParam = new Object[,] { { "@BranchID", BranchID }, { "@MaxID", MaxID } };
            DataSet dsMaxIDs = DB.ExecuteQuery_SP("Get_BillwiseDetailsForUpload", objParam);

            return dsMaxIDs;
        }

        /// <summary>
        /// Batched upload of BillwiseDetails. A rejected batch returns false at once without a
        /// retry, whereas the TransactionAcceptReject upload allows one retry.
        /// </summary>
        private bool UploadBillwiseDetails()
        {
            try
            {
                DataSet dsMin = new DataSet();
                DataSet dsSrv = new DataSet();
                Int64 ServerMaxID;
                Int64 LocalMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='BillwiseDetails'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LocalMaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='BillwiseDetails'";
                LocalMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxBillwiseDetaislID"].ToString());

                int i = 0;
                int n = 1;
                while (LocalMaxID > ServerMaxID)
                {
                    // The flag is cleared on each upload pass as well as on each download pass.
                    BillwiseUpdated = false;
                    dsSrv = Get_BillwiseDetailsForUpload(General.BRANCHID, ServerMaxID);
                    // Returning false here leaves ServerMaxID unchanged, so a later run starts
                    // from the same rows.
                    if (!objSync.Insert_BillwiseDetails(dsSrv)) return false;

                    i = dsSrv.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + dsSrv.Tables[0].Rows[i - 1]["LocalMaxID"].ToString());
                    n = n + 1;
                    SetProgressMessage("Billwiesedetails Uploaded so far..." + (n * i).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Single-call AccGroups download. The lookups sit outside the try block, so a missing row
        /// throws to the caller, while failures in the fetch or insert are discarded.
        /// </summary>
        private bool DownloadAccGroups()
        {
            DataSet dsMin = new DataSet();
            Int64 ClientMaxId;
            Int64 ServerMaxId;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ServerTableName='AccGroups'";
            ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='AccGroups'";
            ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxAccGroupID"].ToString());

            try
            {

                if (ServerMaxId < ClientMaxId)
                {
                    // The fetch starts after the local maximum; any newer rows that this one
                    // response does not contain stay behind until a later run.
                    dsMin = objSync.Get_AccGroups(General.BRANCHID, ServerMaxId);
                    Object[,] objParam = new Object[,] { { "@dtAccGroups", dsMin.Tables[0] } };
                    String Newid = DB.ExecuteNonQuery_SP("Insert_AccGroups", objParam).ToString();
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Local AccGroups query, used by UploadAccGroups with the remote maximum as MaxID.
        /// </summary>
        public DataSet Get_AccGroups(Int64 BranchID, Int64 MaxID)
        {
            Object[,] objParam = new Object[,] { { "@BranchID", BranchID }, { "@MaxID", MaxID } };
            DataSet dsMaxIDs = DB.ExecuteQuery_SP("Get_AccGroups", objParam);

            return dsMaxIDs;
        }

        /// <summary>
        /// Single-call AccGroups upload without a try block, so lookup or query failures reach the
        /// caller.
        /// </summary>
        private bool UploadAccGroups()
        {
            DataSet dsMin = new DataSet();
            DataSet dsSrv = new DataSet();
            Int64 ServerMaxID;
            Int64 LocalMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ServerTableName='AccGroups'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LocalMaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='AccGroups'";
            LocalMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxAccGroupID"].ToString());

            if (LocalMaxID > ServerMaxID)
            {
                // The local query is given ServerMaxID as its starting ID, like the batched
                // uploads.
                dsSrv = Get_AccGroups(General.BRANCHID, ServerMaxID);
                // The result of Insert_AccGroups is not checked, so the method returns true
                // whether or not the server accepted the rows.
                objSync.Insert_AccGroups(dsSrv);
            }
            return true;
        }
        /// <summary>
        /// Single-call AccLedgers download without exception handling; any failure propagates.
        /// </summary>
        private bool DownloadAccLedgers()
        {
            DataSet dsMin = new DataSet();
            Int64 ClientMaxId;
            Int64 ServerMaxId;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "ServerTableName='AccLedgers'";
            ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='AccLedgers'";
            ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxAccLedgerId"].ToString());

            if (ServerMaxId < ClientMaxId)
            {
                dsMin = objSync.Get_AccLedgers(General.BRANCHID, ServerMaxId);
                Object[,] objParam = new Object[,] { { "@dtAccLedgers", dsMin.Tables[0] } };
                // The whole fetched table is passed as @dtAccLedgers; the return value is not
                // used.
                String Newid = DB.ExecuteNonQuery_SP("Insert_AccLedgers", objParam).ToString();
            }

            return true;
        }
        /// <summary>
        /// Single-call download for the CostCentres entry, which the lookups filter by that exact
        /// name. Every exception is discarded.
        /// </summary>
        private bool DownloadCostCentre()
        {
            try
            {
                DataSet dsMin = new DataSet();
                Int64 ClientMaxId;
                Int64 ServerMaxId;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='CostCentres'";
                ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='CostCentres'";
                ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxCostCentreID"].ToString());

                if (ServerMaxId < ClientMaxId)
                {
                    dsMin = objSync.Get_CostCentres(General.BRANCHID, ServerMaxId);
                    Object[,] objParam = new Object[,] { { "@dtCostCentres", dsMin.Tables[0] } };
                    String Newid = DB.ExecuteNonQuery_SP("Insert_CostCentres", objParam).ToString();
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Batched SupplierProducts download, following the same loop as the BillwiseMaster
        /// download.
        /// </summary>
        private bool DownloadSupplierProducts()
        {
            try
            {
                DataSet dsMin = new DataSet();
                Int64 ClientMaxId;
                Int64 ServerMaxId;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "ServerTableName='SupplierProducts'";
                ClientMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ClientMaxId"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='SupplierProducts'";
                ServerMaxId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxSupplierProductID"].ToString());

                int i = 0;
                int n = 1;
                // If the last row's ServerMaxID is not above the current cursor, the cursor does
                // not advance, and the same request is repeated while ServerMaxId stays below
                // ClientMaxId.
                while (ServerMaxId < ClientMaxId)
                {
                    dsMin = objSync.Get_SupplierProducts(General.BRANCHID, ServerMaxId);
                    object[,] objParam = new Object[,] { { "@dtSupplierProducts", dsMin.Tables[0] } };
                    String Newid = DB.ExecuteNonQuery_SP("Insert_SupplierProducts", objParam).ToString();
                    i = dsMin.Tables[0].Rows.Count;
                    ServerMaxId = Convert.ToInt64("0" + dsMin.Tables[0].Rows[i - 1]["ServerMaxID"].ToString());
                    n = n + 1;
                    // The count shown is n times the size of the latest batch, so uneven batch
                    // sizes give an estimate rather than an exact total.
                    SetProgressMessage("Supplierproducts Downloaded so far..." + (n * i).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

    }
}
