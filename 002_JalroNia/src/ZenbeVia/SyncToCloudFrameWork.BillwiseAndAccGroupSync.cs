/*
 * Synchronises accounting and transaction tables between the local database and a remote sync
 * service, one table per method, by comparing two high-water marks looked up by table name: the
 * largest ID the server holds, from dsServerMaxIDs, and the largest local ID, from dsMaxIDs. When
 * the local mark is lower, the method pulls rows after it from objSync and passes them as a table
 * parameter to a local sync-down stored procedure. When the local mark is higher, the method reads
 * local rows after the server mark through a local stored procedure and pushes them with an
 * objSync insert. The paged methods loop, moving the cursor to the ID of the last row of each
 * batch, and report progress through SetProgressMessage. Both max-ID datasets must be filled
 * before any of these methods runs. Three upload methods can return false when a push fails; the
 * other bool methods return true whenever they return.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        //========================================================= Download Transaction Accept/Reject

        private bool DownloadTransactionAcceptReject()
        {
            try
            {
                SetProgressMessage("Downloading Transaction Accept/Reject . . .");

                DataSet dsCloudData = new DataSet();
                long srvMaxID, localMaxID;
                // The RowFilter picks this table's row. Prefixing "0" turns an empty MaxID into 0,
                // so "" becomes "0" and "125" becomes "0125", which parses as 125. If no row
                // matches, Rows[0] throws, the outer catch swallows it, and the method returns
                // true having done nothing.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.TransactionAcceptReject_Table + "'";
                srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                // Setting RowFilter on DefaultView leaves that filter on the table's shared
                // default view after the method returns. Every method here sets its own filter
                // before reading, so the order in which they run does not change which row they
                // see.
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.TransactionAcceptReject_Table + "'";
                localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                // if there is new data
                if (localMaxID < srvMaxID)
                {
                    // One call fetches the rows past localMaxID from the service. There is no
                    // paging loop here, so this single call is all the method downloads.
                    dsCloudData = objSync.Get_TransactionAcceptReject(General.HO_BRANCHID, localMaxID);
                    // The whole downloaded table goes to the procedure as one table-valued
                    // parameter.
                    object[,] objPara = { { "@tbl_TransactionAcceptReject", dsCloudData.Tables[0] } };

                    try
                    {
                        // Opens a local transaction so that the sync-down insert and the status
                        // checks below commit or roll back together.
                        DB.BeginTrans("");
                        string Ret = DB.ExecuteNonQuery_SP("spu_SyncDown_TransactionAcceptReject", objPara).ToString();

                        bool retValue = true;
                        // Checks each downloaded row against local status. The first row whose
                        // check returns a count of 0 stops the loop, and the whole batch is rolled
                        // back, including the sync-down insert. Rows with other SYSFLAG values are
                        // not checked, and neither are stock transfers whose voucher type is
                        // neither ISTR nor ISR.
                        for (int idx = 0; idx < dsCloudData.Tables[0].Rows.Count; idx++)
                        {
                            if (dsCloudData.Tables[0].Rows[idx]["SYSFLAG"].ToString() == "STOCKTRANSFER_MASTER")
                            {
                                // The voucher type code of the local stock transfer master decides
                                // which status procedure applies to this row.
                                string voucherTypeCode = GetInvVoucherTypeUsingMasterID(dsCloudData.Tables[0].Rows[idx]["Master_ID"].ToString());

                                if (voucherTypeCode == "ISTR")
                                {
                                    // Reassigning objPara is harmless here because the sync-down
                                    // procedure has already run with the table parameter.
                                    objPara = new object[,]{
                                                          { "@Transfer_BranchID", General.HO_BRANCHID },
                                                           { "@TransferMaster_ID", dsCloudData.Tables[0].Rows[idx]["Master_ID"].ToString() }
                                    };
                                    // A null scalar converts to 0 and so fails the check. A DBNull
                                    // makes Convert.ToInt32 throw, which ends in the rollback in
                                    // the catch.
                                    int icount = Convert.ToInt32(DB.ExecuteScalar_SP("spu_StockTransfer_Master_SyncDownStatus", objPara));

                                    if (icount == 0)
                                    {
                                        retValue = false;
                                        break;
                                    }
                                }
                                else if (voucherTypeCode == "ISR")
                                {
                                    objPara = new object[,]{
                                                        { "@StockReceive_BranchID", General.HO_BRANCHID },
                                                        { "@StockReceive_Master_ID", dsCloudData.Tables[0].Rows[idx]["Master_ID"].ToString() }
                                    };
                                    // Same check as the ISTR branch, applied to the stock receive
                                    // master.
                                    int icount = Convert.ToInt32(DB.ExecuteScalar_SP("spu_StockReceive_Master_SyncDownStatus", objPara));

                                    if (icount == 0)
                                    {
                                        retValue = false;
                                        break;
                                    }
                                }
                            }
                            else if (dsCloudData.Tables[0].Rows[idx]["SYSFLAG"].ToString() == "SALESCHALLANBILLING_MASTER")
                            {
                                objPara = new object[,]{
                                                          { "@SalesChallanBilling_BranchID", General.HO_BRANCHID },
                                                           { "@Master_ID", dsCloudData.Tables[0].Rows[idx]["Master_ID"].ToString() }
                                    };
                                // Sales challan billing rows are checked directly by Master_ID,
                                // with no voucher-type lookup.
                                int icount = Convert.ToInt32(DB.ExecuteScalar_SP("spu_SalesChallanBilling_Master_SyncDownStatus", objPara));

                                if (icount == 0)
                                {
                                    retValue = false;
                                    break;
                                }
                            }
                        }
                        // retValue stays true only if every checked row returned a nonzero count.
                        if (retValue)
                        {
                            DB.CommitTrans();
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception inside the transaction, including a status call that
                        // throws, rolls back the sync-down insert.
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception)
            {

            }
            // Returns true on every path, including rollbacks and swallowed exceptions, so the
            // result does not show whether anything was applied.
            return true;
        }
        //========================================================= Upload Transaction Accept/Reject

        private bool UploadTransactionAcceptReject()
        {
            try
            {
                SetProgressMessage("Uploading Transaction Accept/Reject . . .");

                DataSet dsCloudData = new DataSet();
                long srvMaxID, localMaxID;

                #region "srvMaxID, localMaxID"

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.TransactionAcceptReject_Table + "'";
                srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.TransactionAcceptReject_Table + "'";
                localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                #endregion "srvMaxID, localMaxID"

                // uploadFailed counts failed pushes across the whole loop. A failure leaves
                // srvMaxID unchanged, so the same batch is tried again, and a second failure
                // returns false.
                int totRows = 0, loopCtr = 1, uploadFailed = 0;
                // if there is new data
                while (localMaxID > srvMaxID)
                {
                    dsCloudData = Get_TransactionAcceptRejectForSyncUpload(General.HO_BRANCHID, srvMaxID);
                    bool Ret = objSync.Insert_TransactionAcceptReject(dsCloudData, General.HO_BRANCHID.ToString());
                    if (Ret == true)
                    {
                        totRows = dsCloudData.Tables[0].Rows.Count;
                        // The cursor comes from the MaxID column of the batch's last row, so the
                        // next request starts after that value. An empty batch makes Rows[-1]
                        // throw, and the catch turns that into a return of true.
                        srvMaxID = Convert.ToInt64("0" + dsCloudData.Tables[0].Rows[totRows - 1]["MaxID"].ToString());
                        loopCtr++;
                        // loopCtr is already 2 after the first batch, so a first batch of 100 rows
                        // shows 200. The figure multiplies the latest batch size by loopCtr rather
                        // than summing the rows actually sent.
                        SetProgressMessage("Uploading Trans. Accepted . . . " + (loopCtr * totRows).ToString());
                    }
                    else
                    {
                        uploadFailed++;
                        if (uploadFailed > 1) return false;
                    }
                }
            }
            catch (Exception)
            {

            }
            return true;
        }
        //========================================================= Download Employees

        private bool DownloadEmployees()
        {
            // There is no try/catch here, so a missing max-ID row or a failing service or
            // procedure call throws to the caller instead of returning.
            SetProgressMessage("Checking New Employees . . .");

            DataSet dsCloudData = new DataSet();
            long srvMaxID, localMaxID;

            #region "srvMaxID, localMaxID"

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.EmployeeMaster_Table + "'";
            srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.EmployeeMaster_Table + "'";
            localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            #endregion "srvMaxID, localMaxID"

            // if there is new data
            if (localMaxID < srvMaxID)
            {
                // A single call fetches every row the service returns past localMaxID; there is no
                // paging loop.
                dsCloudData = objSync.Get_Employees(General.HO_BRANCHID, localMaxID);
                object[,] objPara = { { "@tbl_EmployeeMaster", dsCloudData.Tables[0] } };

                string Ret = DB.ExecuteNonQuery_SP("spu_SyncDown_Employee", objPara).ToString();
            }

            return true;
        }

        //========================================================= Download Financial Years

        private bool DownloadFinancialYears()
        {
            SetProgressMessage("Checking New Financial Years . . .");

            DataSet dsCloudData = new DataSet();
            long srvMaxID, localMaxID;

            #region "srvMaxID, localMaxID"

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.FinancialYear_Table + "'";
            srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.FinancialYear_Table + "'";
            localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            #endregion "srvMaxID, localMaxID"
            // Resetting localMaxID to 0 overrides the value just read. Whenever the server mark is
            // above 0, the full set is fetched from the start and passed to the procedure every
            // time this runs.
            localMaxID = 0;
            // if there is new data
            if (localMaxID < srvMaxID)
            {
                dsCloudData = objSync.Get_FinancialYears(General.HO_BRANCHID, localMaxID);
                object[,] objPara = { { "@tbl_MasterSettlement", dsCloudData.Tables[0] } };

                string Ret = DB.ExecuteNonQuery_SP("spu_SyncDown_MasterSettlement", objPara).ToString();
            }

            return true;
        }

        //========================================================= Billwise Master download

        private bool DownloadBillwiseMaster()
        {
            try
            {
                DataSet dsCloudData = new DataSet();
                long srvMaxID, localMaxID;

                #region "srvMaxID, localMaxID"

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseMaster_Table + "'";
                srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseMaster_Table + "'";
                localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                #endregion "srvMaxID, localMaxID"

                // Pages through the server rows. Each batch is written locally, then localMaxID
                // jumps to the BillwiseMaster_ID of its last row. For example, with localMaxID 0,
                // srvMaxID 2500 and batches ending at IDs 1000, 2000 and 2500, the loop makes
                // three calls.
                int totRows = 0, loopCtr = 1;
                // if there is new data
                while (localMaxID < srvMaxID)
                {
                    dsCloudData = objSync.Get_BillwiseMasterDownload(General.HO_BRANCHID, localMaxID);
                    object[,] objPara = { { "@tbl_BillwiseMaster", dsCloudData.Tables[0] } };

                    // Each batch is written without a transaction, so batches already written stay
                    // in place if a later one fails.
                    string Ret = DB.ExecuteNonQuery_SP("spu_SyncDown_BillwiseMaster", objPara).ToString();
                    totRows = dsCloudData.Tables[0].Rows.Count;
                    // If a batch comes back empty, Rows[-1] throws and the catch ends the method
                    // with true.
                    localMaxID = Convert.ToInt64("0" + dsCloudData.Tables[0].Rows[totRows - 1]["BillwiseMaster_ID"].ToString());
                    loopCtr++;
                    SetProgressMessage("Downloading Payables/Receivables . . . " + (loopCtr * totRows).ToString());
                }
            }
            catch (Exception)
            {

            }
            return true;
        }

        //--------------

        public DataSet Get_BillwiseMasterForUpload(long BranchID, long MaxID)
        {
            // Reads local billwise master rows for the branch after the given ID, which is passed
            // as @BillwiseMaster_ID.
            object[,] objPara = {
                                  { "@Branch_ID", BranchID },
                                  { "@BillwiseMaster_ID", MaxID }
            };

            DataSet objData = DB.ExecuteQuery_SP("spu_UploadMaster_BillwiseMaster_AllDetails", objPara);
            return objData;
        }

        public DataSet Get_BillwiseMasterForDownload(long BranchID, long MaxID)
        {
            // The download variant passes the cursor as @MaxID to a different procedure.
            object[,] objPara = {
                                  { "@Branch_ID", BranchID },
                                  { "@MaxID", MaxID }
            };

            DataSet objData = DB.ExecuteQuery_SP("spu_DownloadMaster_BillwiseMaster_AllDetails", objPara);
            return objData;
        }

        private bool UploadBillwiseMaster()
        {
            #region "Uploads Start"
            try
            {
                DataSet dsCloudData = new DataSet();
                long srvMaxID, localMaxID;

                #region "srvMaxID, localMaxID"

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseMaster_Table + "'";
                srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseMaster_Table + "'";
                localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                #endregion "srvMaxID, localMaxID"

                // Mirrors the download loop, but it advances srvMaxID, so each request asks for
                // local rows after the last one the server accepted.
                int totRows = 0, loopCtr = 1;
                // if there is new data
                while (localMaxID > srvMaxID)
                {
                    dsCloudData = Get_BillwiseMasterForUpload(General.HO_BRANCHID, srvMaxID);
                    // A rejected push returns false at once, leaving srvMaxID at the end of the
                    // last accepted batch. Unlike the transaction upload, this loop does not
                    // retry.
                    if (!objSync.Insert_BillwiseMaster(dsCloudData)) return false;
                    totRows = dsCloudData.Tables[0].Rows.Count;
                    // The next batch starts after the BillwiseMaster_ID of this batch's last row.
                    // An empty batch throws here, and the catch returns true.
                    srvMaxID = Convert.ToInt64("0" + dsCloudData.Tables[0].Rows[totRows - 1]["BillwiseMaster_ID"].ToString());
                    loopCtr++;
                    SetProgressMessage("Uploading Payables/Receivables . . . " + (loopCtr * totRows).ToString());
                }
            }
            catch (Exception)
            {

            }
            #endregion "Uploads End"
            return true;
        }

        //========================================================= Billwise Details download

        private bool DownloadBillwiseDetails()
        {
            try
            {
                DataSet dsCloudData = new DataSet();
                long srvMaxID, localMaxID;

                #region "srvMaxID, localMaxID"

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseDetails_Table + "'";
                srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseDetails_Table + "'";
                localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                #endregion "srvMaxID, localMaxID"

                int totRows = 0, loopCtr = 1;
                // if there is new data
                while (localMaxID < srvMaxID)
                {
                    // BillwiseUpdated is a class field shared by both billwise detail loops, and
                    // it is cleared at the start of every batch.
                    BillwiseUpdated = false;
                    dsCloudData = objSync.Get_BillwiseDetailsDownload(General.HO_BRANCHID, localMaxID);
                    object[,] objPara = { { "@tbl_BillwiseDetails", dsCloudData.Tables[0] } };

                    string Ret = DB.ExecuteNonQuery_SP("spu_SyncDown_BillwiseDetails_NEW", objPara).ToString();
                    totRows = dsCloudData.Tables[0].Rows.Count;
                    // The cursor advances to the BillwiseDetails_ID of the last row. An empty
                    // batch throws, and the catch returns true.
                    localMaxID = Convert.ToInt64("0" + dsCloudData.Tables[0].Rows[totRows - 1]["BillwiseDetails_ID"].ToString());
                    loopCtr++;
                    SetProgressMessage("Downloading Settlements . . . " + (loopCtr * totRows).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        // -------------  Billwise Details Upload

        public DataSet Get_BillwiseDetailsForUpload(long BranchID, long MaxID)
        {
            // Reads local billwise detail rows for the branch after the given ID.
            object[,] objPara = {
                                  { "@Branch_ID", BranchID },
                                  { "@BillwiseDetails_ID", MaxID }
            };

            DataSet objData = DB.ExecuteQuery_SP("spu_UploadMaster_BillwiseDetails", objPara);
            return objData;
        }

        private bool UploadBillwiseDetails()
        {
            #region "Uploads Start"

            try
            {
                DataSet dsCloudData = new DataSet();
                long srvMaxID, localMaxID;

                #region "srvMaxID, localMaxID"

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseDetails_Table + "'";
                srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='" + TableNames.BillwiseDetails_Table + "'";
                localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                #endregion "srvMaxID, localMaxID"

                int totRows = 0, loopCtr = 1;
                // if there is new data
                while (localMaxID > srvMaxID)
                {
                    // Cleared at the start of every upload batch as well, just as in the download
                    // loop.
                    BillwiseUpdated = false;
                    dsCloudData = Get_BillwiseDetailsForUpload(General.HO_BRANCHID, srvMaxID);
                    // A failed push returns false with no retry. Batches already pushed stay on
                    // the server.
                    if (!objSync.Insert_BillwiseDetails(dsCloudData)) return false;
                    totRows = dsCloudData.Tables[0].Rows.Count;
                    srvMaxID = Convert.ToInt64("0" + dsCloudData.Tables[0].Rows[totRows - 1]["BillwiseDetails_ID"].ToString());
                    loopCtr++;
                    SetProgressMessage("Uploading Settlements . . . " + (loopCtr * totRows).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
            #endregion "Uploads End"
        }

        //========================================================= AccGroups
        private bool UploadAccGroups()
        {
            #region "UploadAccGroups"
            // There is no try/catch here, so a missing max-ID row or a failing call throws to the
            // caller.
            DataSet dsCloudData = new DataSet();
            long srvMaxID, localMaxID;
            #region "srvMaxID, localMaxID"

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.AccGroups_Table + "'";
            srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.AccGroups_Table + "'";
            localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            #endregion "srvMaxID, localMaxID"

            // if there is new data
            if (srvMaxID < localMaxID)
            {
                // Sends a single batch of local rows after srvMaxID. The result of
                // Insert_AccGroups is not checked, and the method returns true either way.
                dsCloudData = Get_AccGroups(General.HO_BRANCHID, srvMaxID);
                objSync.Insert_AccGroups(dsCloudData);
            }
            #endregion "UploadAccGroups"
            return true;
        }

        //--------------
        private bool DownloadAccGroups()
        {
            DataSet dsCloudData = new DataSet();
            long srvMaxID, localMaxID;

            #region "srvMaxID, localMaxID"

            // The max-ID lookup sits before the try, so a missing max-ID row throws to the caller.
            // Only the fetch and the sync-down call are guarded.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.AccGroups_Table + "'";
            srvMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Tablename='" + TableNames.AccGroups_Table + "'";
            localMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            #endregion "srvMaxID, localMaxID"
            try
            {
                // if there is new data
                if (localMaxID < srvMaxID)
                {
                    dsCloudData = objSync.Get_AccGroups(General.HO_BRANCHID, localMaxID);
                    object[,] objPara = { { "@tbl_AccGroups", dsCloudData.Tables[0] } };

                    string Ret = DB.ExecuteNonQuery_SP("spu_SyncDown_AccGroups", objPara).ToString();
                }
            }
            catch (Exception)
            {

            }
            return true;
        }

        //--------------

        public DataSet Get_AccGroups(long BranchID, long MaxID)
        {
            // This local query feeds UploadAccGroups. It is separate from objSync.Get_AccGroups,
            // which DownloadAccGroups calls on the service.
            object[,] objPara = {
                                  { "@Branch_ID", BranchID },
                                  { "@MaxID", MaxID }
            };

            DataSet objData = DB.ExecuteQuery_SP("spu_UploadMaster_AccGroups", objPara);
            return objData;
        }
    }
}
