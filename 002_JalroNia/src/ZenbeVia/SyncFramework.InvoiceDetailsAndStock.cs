/*
 * Copies inventory, stock, serial and service transaction rows between this branch's local
 * database and the sync service in batches ordered by ID, and refreshes stock and bill-wise
 * figures. Download methods get a local and a server high-water ID for a table, either from the
 * shared dsMaxIDs and dsServerMaxIDs snapshots or as arguments. They then fetch rows above the
 * local ID from objSync, pass each batch as a table to a local stored procedure, and move on to
 * the last row's ID. Upload methods run the other way while the local ID is ahead, and reconcile
 * uploads send every local row up to the server ID in chunks of 100 after clearing the server's
 * reconcile table. Many of these loops clear stockUpdated, so the next Updatestock or
 * UpdateServerstock call runs its refresh once and sets the flag again.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using System.IO.Compression;


using System.Data;
using JalroNia.SYNCSERVICE;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        //Common Download functions
        public bool DownloadInvTransactionMaster(long ServerMaxID, long MaxID)
        {
            DataSet ds = new DataSet();
            int rowCount = 0;
            int iteration = 1;

            // The caller supplies both bounds. MaxID is a value parameter, so moving it forward
            // here never changes the caller's variable. The loop ends once the last downloaded ID
            // is no longer below ServerMaxID.
            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransactionMasterForDownload(General.BRANCHID, MaxID);
                Object[,] SP_Values = {
                                        {"@InvMasterXML", ds.Tables[0]}
                                    };
                string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_InvTransactionMasterV2", SP_Values).ToString();
                rowCount = ds.Tables[0].Rows.Count;
                // Prefixing "0" makes an empty ID string parse as 0 and leaves digits unchanged;
                // for example "517" becomes "0517" and parses to 517. An empty batch makes
                // rowCount 0, so Rows[-1] throws and the exception leaves this method uncaught.
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["TransactionMasterID"].ToString());
                iteration = iteration + 1;
            }
            return true;
        }

        /// <summary>
        /// Reads both bounds from the snapshots, then downloads detail rows in batches. Errors are
        /// not caught here, so a missing snapshot row or an empty batch reaches the caller as an
        /// exception.
        /// </summary>
        private bool DownloadInvTransactionDetails()
        {
            DataSet ds = new DataSet();
            long ServerMaxID;
            long MaxID;

            // Setting RowFilter on the table's DefaultView changes the view that every reader of
            // that table shares. ToTable then copies only the matching rows. If no row has this
            // Tablename, Rows[0] throws.
            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "Tablename='InvTransactionDetails'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "Tablename='InvTransactionDetails'";
            // The local high-water ID comes from dsMaxIDs, filtered the same way, and is the lower
            // bound for the first request.
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());


            int rowCount = 0;
            int iteration = 1;

            while (MaxID < ServerMaxID)
            {
                // Each batch marks stock as stale, so the next Updatestock or UpdateServerstock
                // call recomputes it.
                this.stockUpdated = false;
                // objSync returns the next batch for this branch above MaxID. Its first table goes
                // as it is to the stored procedure's XML parameter.
                ds = objSync.Get_InvTransactionDetailsForDownload(General.BRANCHID, MaxID);
                Object[,] SP_Values = {
										{"@InvDetailsXML", ds.Tables[0]}
									};
                string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_InvTransactionDetails", SP_Values).ToString();
                rowCount = ds.Tables[0].Rows.Count;
               
                // The last row's ID becomes the lower bound for the next request and is also the
                // value compared with ServerMaxID to end the loop.
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["InvTransactionDetailsID"].ToString());
                iteration = iteration + 1;
                // The count shown is the iteration counter times the latest batch size, not a
                // running sum of the rows received.
                SetProgressMessage("" + (iteration * rowCount) + " Records downloaded...");

            }
            return true;
        }


        #region Stock CCP
        /// <summary>
        /// Uses the same batching loop as DownloadInvTransactionDetails, but for the StockCCP entry
        /// of both snapshots. It calls a different service method and procedure, and uses
        /// StockCCPID as the cursor column.
        /// </summary>
        private bool DownloadInvTransactionDetails2()
        {
            DataSet ds = new DataSet();
            long ServerMaxID;
            long MaxID;

            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "Tablename='StockCCP'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "Tablename='StockCCP'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());


            int rowCount = 0;
            int iteration = 1;

            while (MaxID < ServerMaxID)
            {
                this.stockUpdated = false;
                ds = objSync.Get_InvTransactionDetails2ForDownload(General.BRANCHID, MaxID);
                Object[,] SP_Values = {
										{"@InvDetailsXML", ds.Tables[0]}
									};
                string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_StockCCP", SP_Values).ToString();
                rowCount = ds.Tables[0].Rows.Count;
                
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["StockCCPID"].ToString());

                iteration = iteration + 1;
                SetProgressMessage("" + (iteration * rowCount) + " Records downloaded...");

            }
            return true;
        }
        #endregion

        #region TransactionMore
        /// <summary>
        /// Uses the same batching loop for the TransactionMore snapshot entry, with
        /// TransactionMoreID as the cursor column and its own service call and procedure.
        /// </summary>
        private bool DownloadInvTransactionMoreDetails()
        {
            DataSet ds = new DataSet();
            long ServerMaxID;
            long MaxID;

            DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
            dvServerMaxIDs.RowFilter = "Tablename='TransactionMore'";
            ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

            DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
            dvMaxIDs.RowFilter = "Tablename='TransactionMore'";
            MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());


            int rowCount = 0;
            int iteration = 1;

            while (MaxID < ServerMaxID)
            {
                this.stockUpdated = false;
                ds = objSync.Get_InvTransactionMoreDetailsForDownload(General.BRANCHID, MaxID);
                Object[,] SP_Values = {
										{"@InvDetailsXML", ds.Tables[0]}
									};
                string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_TransactionMore", SP_Values).ToString();
                rowCount = ds.Tables[0].Rows.Count;
               
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["TransactionMoreID"].ToString());

                iteration = iteration + 1;
                SetProgressMessage("" + (iteration * rowCount) + " Records downloaded...");
            }
            return true;
        }
        #endregion

        /// <summary>
        /// This overload takes both bounds from the caller instead of the snapshots and shows no
        /// progress. It still clears stockUpdated on each batch, and an empty batch or a failed
        /// call reaches the caller as an exception.
        /// </summary>
        public bool DownloadInvTransactionDetails(long ServerMaxID, long MaxID)
        {
            DataSet ds = new DataSet();

            int rowCount = 0;
            int iteration = 1;

            while (MaxID < ServerMaxID)
            {
                this.stockUpdated = false;
                ds = objSync.Get_InvTransactionDetailsForDownload(General.BRANCHID, MaxID);
                Object[,] SP_Values = {
										{"@InvDetailsXML", ds.Tables[0]}
									};
                string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_InvTransactionDetails", SP_Values).ToString();
                rowCount = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["InvTransactionDetailsID"].ToString());
                iteration = iteration + 1;
            }
            return true;
        }

        private bool DownloadInvTransactionSerial()
        {
            // Any exception, including a missing snapshot row or an empty batch, is caught and
            // the method returns false, so the caller can tell a partial download from a
            // complete one.
            try
            {
                DataSet ds = new DataSet();
                long ServerMaxID;
                long MaxID;

                // If the snapshot has no InvTransactionSerial row, Rows[0] throws here and the
                // catch turns the exception into false.
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "Tablename='InvTransactionSerial'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "Tablename='InvTransactionSerial'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());


                int rowCount = 0;
                int iteration = 1;

                while (MaxID < ServerMaxID)
                {
                    this.stockUpdated = false;
                    ds = objSync.Get_InvTransactionSerialForDownload(General.BRANCHID, MaxID);
                    Object[,] SP_Values = {
										{"@InvDetailsXML", ds.Tables[0]}
									};
                    string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_InvTransactionSerial", SP_Values).ToString();
                    rowCount = ds.Tables[0].Rows.Count;
                    // An empty batch throws on Rows[-1] and the catch returns false. Batches
                    // already passed to the procedure are not undone by this method.
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["TransactionSerialID"].ToString());
                    iteration = iteration + 1;
                    SetProgressMessage("Downloaded" + (iteration * rowCount) + " Records..");

                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This overload has explicit bounds and no progress message. Its errors are handled like
        /// those of the parameterless version.
        /// </summary>
        public bool DownloadInvTransactionSerial(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet ds = new DataSet();

                int rowCount = 0;

                int iteration = 1;

                while (MaxID < ServerMaxID)
                {
                    // As in the parameterless version, each batch clears stockUpdated so that a
                    // later stock refresh is not skipped.
                    this.stockUpdated = false;
                    ds = objSync.Get_InvTransactionSerialForDownload(General.BRANCHID, MaxID);
                    Object[,] SP_Values = {
										{"@InvDetailsXML", ds.Tables[0]}
									};
                    string RetvalUp = DB.ExecuteNonQuery_SP("spInsUpd_ServerDownload_InvTransactionSerial", SP_Values).ToString();
                    rowCount = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["TransactionSerialID"].ToString());
                    iteration = iteration + 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Downloads service transaction masters, using the ServiceFunctionMaster snapshot entry
        /// and ServiceTransactionID as the cursor. Unlike the inventory downloads, it leaves
        /// stockUpdated untouched. Any exception becomes false.
        /// </summary>
        private bool DownloadServiceTransactionMaster()
        {
            try
            {
                DataSet ds = new DataSet();
                long ServerMaxID;
                long MaxID;

                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "Tablename='ServiceFunctionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "Tablename='ServiceFunctionMaster'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());


                int rowCount = 0;
                int iteration = 1;

                while (MaxID < ServerMaxID)
                {

                    ds = objSync.Get_ServiceTransactionMasterForDownload(General.BRANCHID, MaxID);
                    Object[,] SP_Values = {
										{"@xmlMast", ds.Tables[0]}
									};
                    string RetvalUp = DB.ExecuteNonQuery_SP("spins_ServiceTransactionMasterforDownload", SP_Values).ToString();
                    rowCount = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["ServiceTransactionID"].ToString());
                    iteration = iteration + 1;
                    SetProgressMessage("Downloaded" + (iteration * rowCount) + " Records..");

                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Has the same loop and failure handling as the parameterless version, with
        /// caller-supplied bounds and no progress message.
        /// </summary>
        public bool DownloadServiceTransactionMaster(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet ds = new DataSet();

                int rowCount = 0;
                int iteration = 1;

                while (MaxID < ServerMaxID)
                {

                    ds = objSync.Get_ServiceTransactionMasterForDownload(General.BRANCHID, MaxID);
                    Object[,] SP_Values = {
										{"@xmlMast", ds.Tables[0]}
									};
                    string RetvalUp = DB.ExecuteNonQuery_SP("spins_ServiceTransactionMasterforDownload", SP_Values).ToString();
                    rowCount = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowCount - 1]["ServiceTransactionID"].ToString());
                    iteration = iteration + 1;

                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }


        //Upload Functions

        private void Updatestock()
        {
            // stockUpdated is shared with UpdateServerstock and cleared by the download and upload
            // loops. The local refresh procedure therefore runs at most once until a loop clears
            // the flag again, and a refresh here also makes UpdateServerstock skip its work.
            if (!stockUpdated)
            {
                Object[,] SP_ParamValues = {	
											{"@BranchID", General.BRANCHID}
										};
                string RetValue = DB.ExecuteNonQuery_SP("spInsUpd_AllStockReport_RefreshStockAll1", SP_ParamValues).ToString();
                // The flag is set only after the procedure returns. If the procedure throws, the
                // flag stays false and the next call tries again.
                stockUpdated = true;
            }
        }





        public void UpdateServerstock()
        {
            try
            {

                if (!stockUpdated)
                {
                    // The server refresh also gets the financial year. If it throws, the empty
                    // catch swallows the error and stockUpdated stays false, so a later call tries
                    // again.
                    objSync.RefreshStocks(General.BRANCHID, General.FINANCIALYEARID);

                    stockUpdated = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        public void UpdateServerBillwiseAmount()
        {
            // BillwiseUpdated is shared with UpdateBillwiseAmount, so whichever runs first makes
            // the other skip until the flag is cleared. Errors here are not caught and leave the
            // flag false.
            if (!BillwiseUpdated)
            {
                objSync.UpdateBillwiseAmount(General.BRANCHID);
                BillwiseUpdated = true;
            }
        }



        private void UpdateBillwiseAmount()
        {
            if (!BillwiseUpdated)
            {
                // Runs the local bill-wise recheck procedure for this branch. The flag is set only
                // if the call returns without throwing.
                Object[,] SP_ParamValues = {	
											{"@BranchID", General.BRANCHID}
										};
                string RetValue = DB.ExecuteNonQuery_SP("Poloupd_BillWiseTracking_RecheckBillwiseAmount", SP_ParamValues).ToString();


                BillwiseUpdated = true;
            }
        }




        public void UpdateServerstockForResync()
        {
            // Runs the server stock refresh every time, ignoring stockUpdated and leaving it
            // unchanged.
            objSync.RefreshStocks(General.BRANCHID, General.FINANCIALYEARID);
        }
        public bool UploadInvTransactionMasterForReconsile()
        {
            int recordCount = 0;
            int iChunk = -1;
            try
            {
                DataSet dsAll = new DataSet();
                DataSet dsUpload = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "Tablename='InvTransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "Tablename='InvTransactionMaster'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                bool boolInserted = false;
                int i = 0;


                // Unlike the incremental upload, this reads every local row up to ServerMaxID in a
                // single call.
                dsAll = Get_InvTransactionMasterForUpLoadReconcile(General.BRANCHID, ServerMaxID);
                if (dsAll.Tables[0].Rows.Count > 0)
                {
                    // The server's reconcile table is cleared only when there are rows to send. At
                    // this point dsUpload holds no tables.
                    boolInserted = objSync.TruncateTableInvMasterReconcile(dsUpload);
                }

                this.stockUpdated = false;
                int rowCount = dsAll.Tables[0].Rows.Count;
                int ChunkSize = 100;
                int noOfExceptions = 0;


                // Clone copies only the schema. This one table object stays in dsUpload and is
                // refilled for each chunk, so each send carries only the current chunk's rows.
                DataTable tblResult = dsAll.Tables[0].Clone();
                dsUpload.Tables.Add(tblResult);
                // Worked example: 250 rows give chunks of rows 0–99, 100–199 and 200–249; Math.Min
                // bounds the last chunk.
                for (int i1 = 0; i1 < rowCount; i1 += ChunkSize)
                {
                    tblResult.Clear();
                    // BeginLoadData suspends notifications, index upkeep and constraint checks
                    // while rows are imported, and EndLoadData restores them.
                    tblResult.BeginLoadData();
                    for (int j = i1; j < Math.Min(i1 + ChunkSize, rowCount); j++)
                    {
                        tblResult.ImportRow(dsAll.Tables[0].Rows[j]);
                    }
                    tblResult.EndLoadData();

                    boolInserted = objSync.Insert_InvTransactionMasterForReconsile(dsUpload);
                    // The first failed chunk is counted and the loop moves on. A second failure
                    // ends the loop and leaves the remaining chunks unsent.
                    if (!boolInserted)
                    {
                        noOfExceptions++;
                        if (noOfExceptions > 1)
                            break;
                    }

                }
                // Marks stock as needing no refresh only when every chunk succeeded. The return
                // value is true only when every chunk succeeded.
                stockUpdated = (noOfExceptions == 0);

                // With no local rows the loop never runs and boolInserted is still false. The
                // method then returns false even though stockUpdated has been set to true.
                return boolInserted && noOfExceptions == 0;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        //Reconcil
        public bool UploadAccTransactionMasterForReconsile()
        {
            // Uses the same snapshot lookup, truncate-then-chunk flow and two-failure rule as the
            // inventory reconcile, for AccTransactionMaster. It does not clear stockUpdated before
            // sending, but it still sets the flag from the outcome.
            try
            {

                DataSet dsAll = new DataSet();
                DataSet dsUpload = new DataSet();
                long ServerMaxID;
                long MaxID;

                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "Tablename='AccTransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "Tablename='AccTransactionMaster'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                int recordCount = 0;

                int i = 0;
                bool boolInserted = false;



                dsAll = Get_AccTransactionMasterForReconcile(General.BRANCHID, ServerMaxID);
                if (dsAll.Tables[0].Rows.Count > 0)
                {
                    boolInserted = objSync.TruncateTableAccMasterReconcile(dsUpload);
                }


                int rowCount = dsAll.Tables[0].Rows.Count;
                int ChunkSize = 100;
                int noOfExceptions = 0;


                DataTable tblResult = dsAll.Tables[0].Clone();
                dsUpload.Tables.Add(tblResult);
                for (int i1 = 0; i1 < rowCount; i1 += ChunkSize)
                {
                    tblResult.Clear();
                    tblResult.BeginLoadData();
                    for (int j = i1; j < Math.Min(i1 + ChunkSize, rowCount); j++)
                    {
                        tblResult.ImportRow(dsAll.Tables[0].Rows[j]);
                    }
                    tblResult.EndLoadData();

                    boolInserted = objSync.Insert_AccTransactionMasterForReconcile(dsUpload);
                    if (!boolInserted)
                    {
                        noOfExceptions++;
                        if (noOfExceptions > 1)
                            break;
                    }

                }

                stockUpdated = (noOfExceptions == 0);

                return boolInserted && noOfExceptions == 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Incremental upload. While the local ID is ahead of the server's, it sends the local rows
        /// above ServerMaxID and, after each accepted batch, moves ServerMaxID to that batch's last
        /// TransactionMasterID.
        /// </summary>
        public bool UploadInvTransactionMaster()
        {
            int recordCount = 0;
            int iChunk = -1;
            try
            {
                SetProgressMessage("Updating transactions...");
                DataSet dsAll = new DataSet();
                long ServerMaxID;
                long MaxID;

                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "Tablename='InvTransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "Tablename='InvTransactionMaster'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                int j = 1;
                bool boolInserted = false;
                int i = 0;
                while (MaxID > ServerMaxID)
                {
                    // Each pass asks again for rows above the current ServerMaxID, so after a
                    // failure the same rows are fetched and sent again.
                    dsAll = Get_InvTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);

                    this.stockUpdated = false;
                    string dsSMXL = dsAll.GetXml();
                    iChunk = dsAll.Tables[0].Rows.Count;

                    boolInserted = objSync.Insert_InvTransactionMaster(dsAll);
                    if (boolInserted)
                    {
                        recordCount = dsAll.Tables[0].Rows.Count;
                        // The loop ends when this value reaches MaxID. For example, with a local
                        // MaxID of 1200, a server ID of 1000 and a returned batch ending at 1200,
                        // one pass is enough. An accepted but empty batch throws on Rows[-1], and
                        // the catch returns false.
                        ServerMaxID = Convert.ToInt64("0" + dsAll.Tables[0].Rows[recordCount - 1]["TransactionMasterID"].ToString());
                        j = j + 1;
                    }
                    else
                    {
                        i++;
                        // If the first failure leaves ServerMaxID unchanged, the same batch is
                        // retried. A second failure ends the upload, which then reports false.
                        if (i > 1)
                            return false;
                    }
                    // recordCount keeps the size of the last accepted batch, so after a failed
                    // pass the message repeats the earlier figure.
                    SetProgressMessage("Updated " + (j * recordCount) + " records...");
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// Follows the same flow as UploadInvTransactionMaster, for the InvTransactionMoreDetails
        /// snapshot entry. It uses TransactionMoreID as the cursor and Insert_InvTransactionMaster2
        /// on the server. Two failed batches end it with false.
        /// </summary>
        private bool UploadInvTransactionMaster2()
        {
            int recordCount = 0;
            int iChunk = -1;
            try
            {
                SetProgressMessage("Updating transactions...");
                DataSet dsAll = new DataSet();
                long ServerMaxID;
                long MaxID;

                DataView dvServerMaxIDs = dsServerMaxIDs.Tables[0].DefaultView;
                dvServerMaxIDs.RowFilter = "Tablename='InvTransactionMoreDetails'";
                ServerMaxID = Convert.ToInt64("0" + dvServerMaxIDs.ToTable().Rows[0]["MaxID"].ToString());

                DataView dvMaxIDs = dsMaxIDs.Tables[0].DefaultView;
                dvMaxIDs.RowFilter = "Tablename='InvTransactionMoreDetails'";
                MaxID = Convert.ToInt64("0" + dvMaxIDs.ToTable().Rows[0]["MaxID"].ToString());
                int j = 1;
                bool boolInserted = false;
                int i = 0;
                while (MaxID > ServerMaxID)
                {
                    dsAll = Get_InvTransactionMaster2ForUpLoad(General.BRANCHID, ServerMaxID);

                    this.stockUpdated = false;
                    string dsSMXL = dsAll.GetXml();
                    iChunk = dsAll.Tables[0].Rows.Count;

                    boolInserted = objSync.Insert_InvTransactionMaster2(dsAll);
                    if (boolInserted)
                    {
                        recordCount = dsAll.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + dsAll.Tables[0].Rows[recordCount - 1]["TransactionMoreID"].ToString());
                        j = j + 1;
                    }
                    else
                    {
                        i++;
                        if (i > 1)
                            return false;
                    }
                    SetProgressMessage("Updated " + (j * recordCount) + " records...");
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
    }
}
