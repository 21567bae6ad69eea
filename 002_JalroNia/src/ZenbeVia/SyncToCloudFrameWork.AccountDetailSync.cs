/*
 * Copies accounting transaction details and inventory transaction master data between the local
 * database (DB) and the cloud service (objSync), one batch at a time, using ID cursors. Download
 * methods read the server and local max IDs from the TableName rows of dsServerMaxIDs and
 * dsMaxIDs. While the local cursor is lower, they fetch a batch from objSync, import it through a
 * stored procedure and move the cursor to the batch's last ID. Upload methods run the other way:
 * they read local rows above the server cursor through the Get_ wrappers and pass them to
 * objSync.Insert_AccTransactionDetails. dsServerMaxIDs and dsMaxIDs must be filled before any
 * parameterless method runs.
 */
using JalroNia.CloudSyncService;
using System;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Downloads AccTransactionDetails batches from the cloud service into the local database
        /// until the local cursor reaches the server's max ID.
        /// </summary>
        private bool DownloadAccTransactionDetails()
        {
            // Any exception, including one from a missing TableName row or an empty batch, is
            // caught here. The method then returns false, so a caller can tell a partial
            // download from a complete one.
            try
            {
                DataSet mainDs = new DataSet();
                long ServerMaxID, MaxID;
                // RowFilter is set on the table's shared DefaultView, so the filter is still in
                // place after this method returns. The next method that reads this table sets its
                // own filter.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='AccTransactionDetails'";
                DataTable dt = dv.ToTable();
                // The digit 1 is put in front of the ID text before conversion. A MaxID of "250"
                // becomes 1250. IDs with different digit counts keep their order: "99" becomes 199
                // and "100" becomes 1100.
                ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='AccTransactionDetails'";
                dt = dv.ToTable();
                MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                int num_Rows = 0;
                int j = 1;
                // The loop ends when the local cursor reaches the server's value. For example,
                // local 1250 and server 1900 run until a batch ends at ID 900, which gives 1900.
                while (MaxID < ServerMaxID)
                {
                    // The prefixed cursor is sent as is, so the service receives 1250, not 250.
                    mainDs = objSync.Get_AccTransactionDetails(General.HO_BRANCHID, MaxID);

                    object[,] arrPara = new object[,] { { "DataSet", mainDs.Tables[0] } };
                    var a = DB.ExecuteNonQuery_SP("Import_Web_AccTransactionDetails", arrPara);

                    num_Rows = mainDs.Tables[0].Rows.Count;
                    // The cursor moves to the last row's ID, with the same 1 prefix. A batch with
                    // no rows makes the index -1, which throws and ends in the catch with false.
                    MaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["AccTransDetails_ID"].ToString());
                    j++;
                    // j is incremented before the message is built, so after a first batch of 500
                    // rows the count shown is 2 × 500 = 1000.
                    SetProgressMessage("Downloading transactions(AccTransactionDetails Data)" + (j * num_Rows).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same download loop as the parameterless overload, but the caller supplies both cursors
        /// and there are no progress messages. Exceptions are caught and the method returns
        /// false.
        /// </summary>
        public bool DownloadAccTransactionDetails(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet mainDs = new DataSet();

                int num_Rows = 0;
                int j = 1;
                // After the first batch, MaxID is replaced by the prefixed last ID. From then on
                // the loop compares that value with ServerMaxID as the caller passed it.
                while (MaxID < ServerMaxID)
                {
                    mainDs = objSync.Get_AccTransactionDetails(General.HO_BRANCHID, MaxID);

                    object[,] arrPara = new object[,] { { "DataSet", mainDs.Tables[0] } };
                    var a = DB.ExecuteNonQuery_SP("Import_Web_AccTransactionDetails", arrPara);
                         
                    num_Rows = mainDs.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["AccTransDetails_ID"].ToString());
                    j++;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Packs the arguments as name/value pairs for DB.ExecuteQuery_SP. The boolean overload is
        /// chosen over the DateTime one by the type of the third argument.
        /// </summary>
        public DataSet Get_AccTransactionDetails(long BranchID, long MaxID, Boolean result = false)
        {
            object[,] arrPara = new object[,]
            {
                { "BranchID", BranchID },
                { "MaxID", MaxID },
                { "result", result }
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_AccTransactionDetails", arrPara);
            return ds;

        }

        /// <summary>
        /// Same parameters as Get_AccTransactionDetails, but it runs the inventory accounting
        /// details procedure.
        /// </summary>
        public DataSet Get_InvAccTransactionDetails(long BranchID, long MaxID, Boolean result = false)
        {
            object[,] arrPara = new object[,]
            {
                { "BranchID", BranchID },
                { "MaxID", MaxID },
                { "result", result }
            };

            DataSet ds = DB.ExecuteQuery_SP("Get_InvAccTransactionDetails", arrPara);


            return ds;
        }

        /// <summary>
        /// Same parameters, but it runs the procedure for modified accounting details.
        /// </summary>
        public DataSet Get_ModifiedAccTransactionDetails(long BranchID, long MaxID, Boolean result = false)
        {
            object[,] arrPara = new object[,]
            {
                { "BranchID", BranchID },
                { "MaxID", MaxID },
                { "result", result }
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_Modified_AccTransactionDetails", arrPara);
            return ds;

        }

        /// <summary>
        /// Shares its name with the boolean overload. Passing a DateTime as the third argument
        /// selects this one and the date-filtered procedure.
        /// </summary>
        public DataSet Get_AccTransactionDetails(long BranchID, long MaxID, DateTime TransDate)
        {
            object[,] arrPara = new object[,]
            {
                { "BranchID", BranchID },
                { "MaxID", MaxID },
                { "TransDate", TransDate }
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_AccTransactionDetails_TransDate", arrPara);
            return ds;
        }

        /// <summary>
        /// Takes the same parameters as the DateTime overload of Get_AccTransactionDetails, but
        /// calls a different procedure.
        /// </summary>
        public DataSet Get_AccTransactionDetails_TransDate(long BranchID, long MaxID, DateTime TransDate)
        {
            object[,] arrPara = new object[,]
            {
                { "BranchID", BranchID },
                { "MaxID", MaxID },
                { "TransDate", TransDate }
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_AccTransactionDetails_Cloud_TransDate", arrPara);
            return ds;
        }

        /// <summary>
        /// Uploads local AccTransactionDetails rows that lie above the server's max ID. It returns
        /// false after two failed inserts or on any exception.
        /// </summary>
        private bool UploadAccTransactionDetails()
        {
            try
            {
                SetProgressMessage("Uploading accounting details...");
                DataSet mainDs = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='AccTransactionDetails'";
                DataTable dt = dv.ToTable();
                ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                // The local bound and the server bound are both read from the AccTransactionDetails
                // rows. Both rows must exist.
                dv.RowFilter = "TableName='AccTransactionDetails'";
                dt = dv.ToTable();
                MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                Boolean result = false;
                int ErrCount = 0;

                int num_Rows = 0;
                int j = 1;
                // The direction is the reverse of the download. It runs while the local bound is
                // above the server cursor, and the server cursor is the one that moves.
                while (MaxID > ServerMaxID)
                {
                    // The previous insert's outcome goes to the procedure as its result parameter.
                    // It is false on the first call, true after a success, and false after a
                    // failure.
                    mainDs = Get_AccTransactionDetails(General.HO_BRANCHID, ServerMaxID, result);
                    result = objSync.Insert_AccTransactionDetails(mainDs);

                    if (result)
                    {
                        num_Rows = mainDs.Tables[0].Rows.Count;
                        // The cursor moves only when the insert succeeds. After a failure, the
                        // next pass requests the same batch from the same ServerMaxID.
                        ServerMaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransDetails_ID"].ToString());
                        j++;
                    }
                    else
                    {
                        ErrCount++;
                    }

                    // A second failure ends the upload and the method returns false. The exit
                    // from the catch is also reported as a failure.
                    if (ErrCount > 1) return false;
                    SetProgressMessage("Uploading accounting details..." + (j * num_Rows).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The server cursor comes from the AccTransactionDetails row, but the local bound comes
        /// from the InvTransactions row. The loop compares values drawn from those two different
        /// rows.
        /// </summary>
        private bool UploadInvAccTransactionDetails()
        {
            try
            {
                SetProgressMessage("Uploading Inventory Accounting Details...");
                DataSet mainDs = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='AccTransactionDetails'";
                DataTable dt = dv.ToTable();
                ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactions'";
                dt = dv.ToTable();
                MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                Boolean result = false;
                int ErrCount = 0;

                int num_Rows = 0;
                int j = 1;
                while (MaxID > ServerMaxID)
                {
                    mainDs = Get_InvAccTransactionDetails(General.HO_BRANCHID, ServerMaxID, result);
                    // Inventory accounting batches are sent through the same
                    // Insert_AccTransactionDetails call as regular accounting details.
                    result = objSync.Insert_AccTransactionDetails(mainDs);

                    if (result)
                    {
                        num_Rows = mainDs.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransDetails_ID"].ToString());
                        j++;
                    }
                    else
                    {
                        ErrCount++;
                    }

                    if (ErrCount > 1) return false;
                    SetProgressMessage("Uploading Inventory Accounting Details..." + (j * num_Rows).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same loop as UploadAccTransactionDetails. The rows come from the modified-details
        /// procedure, and both bounds come from the AccTransactionDetails rows.
        /// </summary>
        private bool UploadModifiedAccTransactionDetails()
        {
            try
            {
                SetProgressMessage("Uploading modified accounting details...");
                DataSet mainDs = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='AccTransactionDetails'";
                DataTable dt = dv.ToTable();
                ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='AccTransactionDetails'";
                dt = dv.ToTable();
                MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

                Boolean result = false;
                int ErrCount = 0;

                int num_Rows = 0;
                int j = 1;
                while (MaxID > ServerMaxID)
                {
                    mainDs = Get_ModifiedAccTransactionDetails(General.HO_BRANCHID, ServerMaxID, result);
                    result = objSync.Insert_AccTransactionDetails(mainDs);


                    if (result)
                    {
                        num_Rows = mainDs.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransDetails_ID"].ToString());
                        j++;
                    }
                    else
                    {
                        ErrCount++;
                    }

                    if (ErrCount > 1) return false;
                    SetProgressMessage("Uploading modified accounting details..." + (j * num_Rows).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This overload has no try block, so exceptions reach the caller. A false result is never
        /// returned: the method returns true after two failed inserts and also on normal
        /// completion.
        /// </summary>
        public bool UploadAccTransactionDetails(long ServerMaxID, long MaxID)
        {
            DataSet mainDs = new DataSet();

            Boolean result = false;
            int ErrCount = 0;

            int num_Rows = 0;
            int j = 1;
            // With caller-supplied bounds, the loop moves ServerMaxID to the prefixed last
            // TransDetails_ID of each successful batch. It stops once that value is no longer
            // below MaxID.
            while (MaxID > ServerMaxID)
            {
                mainDs = Get_AccTransactionDetails(General.HO_BRANCHID, ServerMaxID, false);
                result = objSync.Insert_AccTransactionDetails(mainDs);

                if (result)
                {
                    num_Rows = mainDs.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransDetails_ID"].ToString());
                    j++;
                }
                else
                {
                    ErrCount++;
                }


                if (ErrCount > 1) return true;
            }
            return true;
        }

        /// <summary>
        /// Same as the two-cursor upload, but each batch is read through the DateTime overload,
        /// which filters rows by TransDate.
        /// </summary>
        public bool UploadAccTransactionDetails(long ServerMaxID, long MaxID, DateTime TransDate)
        {
            DataSet mainDs = new DataSet();

            Boolean result = false;
            int ErrCount = 0;

            int num_Rows = 0;
            int j = 1;
            while (MaxID > ServerMaxID)
            {
                mainDs = Get_AccTransactionDetails(General.HO_BRANCHID, ServerMaxID, TransDate);
                result = objSync.Insert_AccTransactionDetails(mainDs);

                if (result)
                {
                    num_Rows = mainDs.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransDetails_ID"].ToString());
                    j++;
                }
                else
                {
                    ErrCount++;
                }


                if (ErrCount > 1) return true;
            }
            return true;
        }

        /// <summary>
        /// Downloads inventory transaction master batches. There is no try block, so a missing
        /// TableName row, an empty batch or a service error propagates to the caller instead of
        /// returning false.
        /// </summary>
        private bool DownloadInvTransactionMaster()
        {
            DataSet mainDs = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster'";
            DataTable dt = dv.ToTable();
            ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster'";
            dt = dv.ToTable();
            MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            int num_Rows = 0;
            int j = 1;
            while (MaxID < ServerMaxID)
            {
                mainDs = objSync.Get_InvTransactionMasterForDownload(General.HO_BRANCHID, MaxID);

                String XML = mainDs.GetXml();

                // TransDate is read from the first row before the import. An empty batch therefore
                // throws here, before the stored procedure runs.
                DateTime TransDate = Convert.ToDateTime(mainDs.Tables[0].Rows[0]["TransDate"].ToString());

                object[,] arrPara = new object[,] { { "DataSet", mainDs.Tables[0] } };
                // Inventory master rows are imported through the accounting-master import
                // procedure.
                var a = DB.ExecuteNonQuery_SP("Import_Web_AccTransactionMaster", arrPara);

                num_Rows = mainDs.Tables[0].Rows.Count;
                // The cursor moves to the last TransMaster_ID with the 1 prefix. A batch whose
                // last ID is 420 gives 1420.
                MaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransMaster_ID"].ToString());
                j++;
                SetProgressMessage("Downloading transactions...(AccTransactionMaster Data)" + (j * num_Rows).ToString());
            }
            return true;
        }

        /// <summary>
        /// Same download loop for the InvTransactionMaster2 rows. There is no exception handling,
        /// so failures propagate to the caller.
        /// </summary>
        private bool DownloadInvTransactionMaster2()
        {
            DataSet mainDs = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster2'";
            DataTable dt = dv.ToTable();
            ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster2'";
            dt = dv.ToTable();
            MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            int num_Rows = 0;
            int j = 1;
            while (MaxID < ServerMaxID)
            {
                mainDs = objSync.Get_InvTransactionMaster2ForDownload(General.HO_BRANCHID, MaxID);

                String XML = mainDs.GetXml();

                object[,] arrPara = new object[,] { { "DataSet", mainDs.Tables[0] } };
                var a = DB.ExecuteNonQuery_SP("Import_Web_TransactionMaster2", arrPara);

                num_Rows = mainDs.Tables[0].Rows.Count;
                // For this table the cursor follows TransDetails2_ID, not a master ID column.
                MaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransDetails2_ID"].ToString());
                j++;
                SetProgressMessage("Downloading transactions...(TransactionMaster2 Data)" + (j * num_Rows).ToString());
            }

            return true;
        }

        /// <summary>
        /// Same download loop for the InvTransactionMaster3 rows, imported through
        /// Import_Web_TransactionMaster3.
        /// </summary>
        private bool DownloadInvTransactionMaster3()
        {
            DataSet mainDs = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster3'";
            DataTable dt = dv.ToTable();
            ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster3'";
            dt = dv.ToTable();
            MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            int num_Rows = 0;
            int j = 1;
            while (MaxID < ServerMaxID)
            {   
                mainDs = objSync.Get_InvTransactionMaster3ForDownload(General.HO_BRANCHID, MaxID);

                String XML = mainDs.GetXml();

                object[,] arrPara = new object[,] { { "DataSet", mainDs.Tables[0] } };
                var a = DB.ExecuteNonQuery_SP("Import_Web_TransactionMaster3", arrPara);


                num_Rows = mainDs.Tables[0].Rows.Count;
                // The cursor follows TransSubDetails_ID from the last row of each batch.
                MaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["TransSubDetails_ID"].ToString());

                j++;

                SetProgressMessage("Downloading transactions...(TransactionMaster3 Data)" + (j * num_Rows).ToString());
            }
            return true;

        }

        /// <summary>
        /// Same download loop for the e-invoice rows. It returns true when the loop ends, and
        /// exceptions propagate to the caller.
        /// </summary>
        private bool DownloadInvTransactionMasterEInvoice()
        {
            DataSet mainDs = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMasterEInvoice'";
            DataTable dt = dv.ToTable();
            ServerMaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMasterEInvoice'";
            dt = dv.ToTable();
            MaxID = Convert.ToInt64("1" + dt.Rows[0]["MaxID"].ToString());

            int num_Rows = 0;
            int j = 1;
            while (MaxID < ServerMaxID)
            {
                mainDs = objSync.Get_InvTransactionMasterEInvoiceForDownload(General.HO_BRANCHID, MaxID);

                String XML = mainDs.GetXml();

                object[,] arrPara = new object[,] { { "DataSet", mainDs.Tables[0] } };
                var a = DB.ExecuteNonQuery_SP("Import_Web_TransactionMasterEInvoice", arrPara);

                num_Rows = mainDs.Tables[0].Rows.Count;
                // The cursor follows EInvoice_ID, with the same 1 prefix that was used for the
                // starting bounds.
                MaxID = Convert.ToInt64("1" + mainDs.Tables[0].Rows[num_Rows - 1]["EInvoice_ID"].ToString());
                j++;
                SetProgressMessage("Downloading transactions...(TransactionMasterEInvoice Data)" + (j * num_Rows).ToString());
            }
            return true;

        }

    }
}
