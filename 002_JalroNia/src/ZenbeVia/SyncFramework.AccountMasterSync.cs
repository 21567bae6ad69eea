/*
 * Copies master and accounting rows between the local database, reached through DB, and the sync
 * service objSync, one table at a time. Each method filters the first table of the shared datasets
 * dsServerMaxIDs and dsMaxIDs by TableName and reads a MaxID from each. Download methods fetch
 * rows from objSync starting at one ID and pass them to a local insert procedure, while upload
 * methods read local rows through the Get_ helpers and send them to objSync. The section,
 * category, tax category, unit and brand tables take a single call, but the transaction tables are
 * paged: after each block the start ID moves to the MaxID of that block's last row until it
 * reaches the target. Both datasets must be filled before any of these methods runs, and every
 * method here that returns bool returns true when it returns at all.
 */
using JalroNia.SYNCSERVICE;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        #region Sections
        /// <summary>
        /// Fetches section rows from objSync in one call, only when the ID from dsMaxIDs is below
        /// the one from dsServerMaxIDs, and stores them through SYNC_INSERTSECTIONS. There is no
        /// try block, so a missing table row or a failing call throws to the caller.
        /// </summary>
        private bool DownloadSections()
        {
            DataSet dsServerData = new DataSet();
            long ClientMaxID, ServerMaxID;
            DataView dataView;
            // DefaultView belongs to the table and keeps its RowFilter after this method returns,
            // so each method sets the filter again before reading; ToTable copies just the
            // matching rows.
            dataView = dsServerMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'SECTIONS'";
            // Rows[0] requires a SECTIONS row, or an IndexOutOfRangeException is thrown. Prefixing
            // "0" turns a DBNull MaxID, whose ToString is empty, into "0" and so 0, while "0" +
            // "42" parses as 42.
            ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
            dataView = dsMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'SECTIONS'";
            // ServerMaxID comes from dsMaxIDs; it is both the value compared with ClientMaxID and
            // the starting ID sent to objSync.
            ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

            // Equal IDs skip the fetch entirely; only one request is made here, unlike the paged
            // transaction methods below.
            if (ServerMaxID < ClientMaxID)
            {
                dsServerData = objSync.Get_Sections(General.BRANCHID, ServerMaxID);

                // The whole first table of the returned dataset is passed as the value of
                // @SECTIONDETAILS.
                object[,] Parameters = {{ "@SECTIONDETAILS", dsServerData.Tables[0] }};

                string strResult;
                strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTSECTIONS", Parameters).ToString();
                // The message is set only after an insert, so an up-to-date table produces none.
                SetProgressMessage("SECTIONS");
            }
            return true;
        }
        #endregion

        #region Category
        /// <summary>
        /// Same single-call pattern as DownloadSections, keyed on the PRODUCTCATEGORY row of each
        /// dataset and inserting through SYNC_INSERTCATEGORY; exceptions reach the caller.
        /// </summary>
        private bool DownloadProductCategory()
        {
            DataSet dsServerData = new DataSet();
            long ClientMaxID, ServerMaxID;
            DataView dataView;
            dataView = dsServerMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'PRODUCTCATEGORY'";
            ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
            dataView = dsMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'PRODUCTCATEGORY'";
            ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < ClientMaxID)
            {
                dsServerData = objSync.Get_ProductCategory(General.BRANCHID, ServerMaxID);
                object[,] Parameters = {{ "@CATEGORYDETAILS", dsServerData.Tables[0] }};

                string strResult;
                strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTCATEGORY", Parameters).ToString();
                SetProgressMessage("CATEGORY");
            }
            return true;
        }

        #endregion

        #region TAXCategory
        /// <summary>
        /// Same single-call pattern for the TAXCATEGORY row, inserting through
        /// SYNC_INSERTTAXCATEGORY and reporting progress only when rows were fetched.
        /// </summary>
        private bool DownloadTaxCategory()
        {
            DataSet dsServerData = new DataSet();
            long ClientMaxID, ServerMaxID;
            DataView dataView;
            dataView = dsServerMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'TAXCATEGORY'";
            ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
            dataView = dsMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'TAXCATEGORY'";
            ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < ClientMaxID)
            {
                dsServerData = objSync.Get_TaxCategory(General.BRANCHID, ServerMaxID);
                object[,] Parameters = {{ "@TAXCATEGORYDETAILS", dsServerData.Tables[0] }};

                string strResult;
                strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTTAXCATEGORY", Parameters).ToString();
                SetProgressMessage("TaxCategory");
            }
            return true;
        }
        #endregion

        #region UnitOfMeasures
        /// <summary>
        /// Unlike the three methods above, this sets its progress message before comparing IDs, so
        /// it appears even when nothing is fetched.
        /// </summary>
        private bool DownloadUnitOfMeasures()
        {
            SetProgressMessage("UnitOfMeasures");
            DataSet dsServerData = new DataSet();
            long ClientMaxID, ServerMaxID;
            DataView dataView;
            dataView = dsServerMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'UNITOFMEASURES'";
            ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
            dataView = dsMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'UNITOFMEASURES'";
            ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < ClientMaxID)
            {
                dsServerData = objSync.Get_UnitOfMeasures(General.BRANCHID, ServerMaxID);
                object[,] Parameters = {{ "@DSUNITOFMEASURE", dsServerData.Tables[0] }};

                string strResult;
                strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTUNITOFMEASURE", Parameters).ToString();
            }
            return true;
        }

        #endregion

        #region Brands
        /// <summary>
        /// Single-call brand download; as with units of measure, the progress message is shown
        /// whether or not rows are fetched.
        /// </summary>
        private bool DownloadBrands()
        {
            SetProgressMessage("Brands");
            DataSet dsServerData = new DataSet();
            long ClientMaxID, ServerMaxID;
            DataView dataView;
            dataView = dsServerMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'BRANDS'";
            ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
            dataView = dsMaxIDs.Tables[0].DefaultView;
            dataView.RowFilter = "TableName = 'BRANDS'";
            ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

            if (ServerMaxID < ClientMaxID)
            {
                dsServerData = objSync.Get_Brands(General.BRANCHID, ServerMaxID);

                object[,] Parameters = {{ "@DSBRANDS", dsServerData.Tables[0] }};

                string strResult;
                strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTBRANDS", Parameters).ToString();
            }
            return true;
        }

        #endregion

        #region AccTransactionMaster
        /// <summary>
        /// Pages accounting transaction master rows from objSync into the local database until the
        /// start ID reaches the target from dsServerMaxIDs. Everything runs inside a try whose
        /// empty catch ends the loop on any exception, and the method still returns true.
        /// </summary>
        public bool DownloadAccTransactionMaster()
        {
            try
            {
                DataSet dsServerData = new DataSet();
                long ClientMaxID, ServerMaxID;
                DataView dataView;
                dataView = dsServerMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'ACCTRANSACTIONMASTER'";
                ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
                dataView = dsMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'ACCTRANSACTIONMASTER'";
                ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

                // lastIndex holds the size of the latest block and blockNumber counts blocks from
                // 1; both only feed the progress text.
                int lastIndex = 0;
                int blockNumber = 1;
                while (ServerMaxID < ClientMaxID)
                {
                    // Each request asks for rows from ServerMaxID onward for this branch; the loop
                    // moves ServerMaxID forward after every block.
                    dsServerData = objSync.Get_AccTransactionMaster(General.BRANCHID, ServerMaxID);

                    object[,] Parameters = {{ "@DSACCTRANSACTIONMASTER", dsServerData.Tables[0] }};

                    string strResult;
                    strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTACCTRANSACTIONMASTER", Parameters).ToString();
                    lastIndex = dsServerData.Tables[0].Rows.Count;
                    // The next start is the MaxID of the block's last row, so progress relies on
                    // rows arriving in ascending MaxID order. An empty block makes Rows[-1] throw,
                    // which the catch below absorbs, ending the download.
                    ServerMaxID = Convert.ToInt64("0" + dsServerData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                    blockNumber++;
                    // blockNumber is incremented before the message, so a first block of 500 rows
                    // reports 1000 (2 × 500); the figure is block count times the latest block
                    // size, not a running row total.
                    SetProgressMessage("AccTransMaster " + (blockNumber * lastIndex).ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        /// <summary>
        /// Same paging as the parameterless version, but the caller supplies the bounds: MaxID is
        /// the starting point sent to objSync and ServerMaxID the stop value. No progress is
        /// reported, and exceptions are swallowed the same way.
        /// </summary>
        public bool DownloadAccTransactionMaster(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet dsServerData = new DataSet();

                int lastIndex = 0;
                int blockNumber = 1;
                while (MaxID < ServerMaxID)
                {
                    dsServerData = objSync.Get_AccTransactionMaster(General.BRANCHID, MaxID);

                    object[,] Parameters = {{ "@DSACCTRANSACTIONMASTER", dsServerData.Tables[0] }};

                    string strResult;
                    strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTACCTRANSACTIONMASTER", Parameters).ToString();
                    lastIndex = dsServerData.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + dsServerData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                    blockNumber++;
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        /// <summary>
        /// Reads a block of local transaction master rows for the branch from MaxID through
        /// SYNC_GETACCTRANSACTIONMASTER; the upload methods page through the result by its MaxID
        /// column.
        /// </summary>
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] Parameters = {
                                    { "@DSBRANCHID", BranchID },
                                    { "@DSMAXID", MaxID }
                                    };
            DataSet dsData = DB.ExecuteQuery_SP("SYNC_GETACCTRANSACTIONMASTER", Parameters);
            return dsData;
        }

        /// <summary>
        /// Returns the dataset produced by SYNC_GETACCTRANSFORRECONCILE for the given branch.
        /// </summary>
        public DataSet Get_AccTransactionMasterForReconcile(long BranchID, long MaxID)
        {
            object[,] Parameters = {
                                    { "@DSBRANCHID", BranchID }
                                    };
            DataSet dsData = DB.ExecuteQuery_SP("SYNC_GETACCTRANSFORRECONCILE", Parameters);
            return dsData;
        }

        /// <summary>
        /// Date-limited read used by the three-argument upload; TransDate.Date drops the time of
        /// day, so 14:30 on a given day is sent as midnight of that day.
        /// </summary>
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID,DateTime TransDate)
        {
            object[,] Parameters = {
                                    { "@DSBRANCHID", BranchID },
                                     { "@DSMAXID", MaxID },
                                    { "@DSTRANSDATE", TransDate.Date }
                                    };
            DataSet dsData = DB.ExecuteQuery_SP("SYNC_GETACCTRANSACTIONMASTERWITHDATE", Parameters);
            return dsData;
        }



        /// <summary>
        /// Reads local non-active transaction master rows from MaxID for the branch;
        /// UploadNonActiveAccTransactionMaster sends the result to objSync.
        /// </summary>
        public DataSet Get_NonActiveAccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] Parameters = {
                                    { "@DSBRANCHID", BranchID },
                                    { "@DSMAXID", MaxID }
                                    };
            DataSet dsData = DB.ExecuteQuery_SP("SYNC_GETNonACTACCTRANSACTIONMASTER", Parameters);
            return dsData;
        }

        /// <summary>
        /// Passes both ends of an ID range, MinID and MaxID, together with the branch to
        /// SYNC_GETMODIFIEDSERVICEINVTRANSMAIN.
        /// </summary>
        public DataSet Get_ModifiedServiceTransactionMaster(long BranchID, long MinID, long MaxID)
        {
            object[,] Parameters = {
                                    { "@DSBRANCHID", BranchID },
                                    { "@DSMINID", MinID },
                                    { "@DSMAXID", MaxID }
                                    };
            DataSet dsData = DB.ExecuteQuery_SP("SYNC_GETMODIFIEDSERVICEINVTRANSMAIN", Parameters);
            return dsData;
        }

        /// <summary>
        /// Reverse of the download: local rows from the ID in dsServerMaxIDs are read block by
        /// block and sent to objSync until that ID reaches the one from dsMaxIDs. Exceptions are
        /// swallowed and true is returned.
        /// </summary>
        private bool UploadAccTransactionMaster()
        {
            try
            {
                SetProgressMessage("AccTransMaster");
                DataSet dsLocalData = new DataSet();
                long ClientMaxID, ServerMaxID;
                DataView dataView;
                dataView = dsServerMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'ACCTRANSACTIONMASTER'";
                ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
                dataView = dsMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'ACCTRANSACTIONMASTER'";
                ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

                int lastIndex = 0;
                int blockNumber = 1;
                bool res = false;
                int IsError = 0;
                while (ServerMaxID > ClientMaxID)
                {
                    dsLocalData = Get_AccTransactionMaster(General.BRANCHID, ClientMaxID);
                    res = objSync.Insert_AccTransactionMaster(dsLocalData);
                    // On a false result ClientMaxID is not advanced, so the same block is read and
                    // sent again on the next pass.
                    if (res)
                    {
                        lastIndex = dsLocalData.Tables[0].Rows.Count;
                        ClientMaxID = Convert.ToInt64("0" + dsLocalData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                        blockNumber++;
                    }
                    else
                    {
                        IsError++;
                    }

                    // IsError is never reset after a success, so it counts failures over the whole
                    // run: fail, succeed, fail gives 2, and the method returns true with the
                    // remaining rows not sent.
                    if (IsError > 1)
                        return true;
                    // After a failed send the message reuses the previous block size, since
                    // lastIndex was not updated.
                    SetProgressMessage("AccTransMaster " + (blockNumber * lastIndex).ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }

        /// <summary>
        /// Caller-bounded upload: ServerMaxID is the starting ID and advances after each accepted
        /// block, MaxID is the target. With no try block, a query or service exception reaches the
        /// caller, but a second rejected block ends it with true.
        /// </summary>
        public bool UploadAccTransactionMaster(long ServerMaxID, long MaxID)
        {
            DataSet dsLocalData = new DataSet();

            int lastIndex = 0;
            int blockNumber = 1;
            bool res = false;
            int IsError = 0;
            while (MaxID > ServerMaxID)
            {
                dsLocalData = Get_AccTransactionMaster(General.BRANCHID, ServerMaxID);
                res = objSync.Insert_AccTransactionMaster(dsLocalData);
                if (res)
                {
                    lastIndex = dsLocalData.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + dsLocalData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                    blockNumber++;
                }
                else
                {
                    IsError++;
                }
                if (IsError > 1)
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Same as the two-bound upload, except that each block is read with TransDate's date
        /// passed to the query.
        /// </summary>
        public bool UploadAccTransactionMaster(long ServerMaxID, long MaxID, DateTime TransDate )
        {
            DataSet dsLocalData = new DataSet();

            int lastIndex = 0;
            int blockNumber = 1;
            bool res = false;
            int IsError = 0;
            while (MaxID > ServerMaxID)
            {
                dsLocalData = Get_AccTransactionMaster(General.BRANCHID, ServerMaxID, TransDate);
                res = objSync.Insert_AccTransactionMaster(dsLocalData);
                if (res)
                {
                    lastIndex = dsLocalData.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + dsLocalData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                    blockNumber++;
                }
                else
                {
                    IsError++;
                }
                if (IsError > 1)
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Sends, in one update call, the local non-active transaction master rows found from the
        /// NONACTIVEACCTRANSACTIONMASTER ID in dsServerMaxIDs; dsMaxIDs is not read and there is no
        /// paging. Any exception is swallowed and true is returned.
        /// </summary>
        private bool UploadNonActiveAccTransactionMaster()
        {
            DataSet dsData;
            long LocalMaxID, uaa;

            try
            {
                SetProgressMessage("NonActiveAccTransMaster");
                dsData = new DataSet();
                DataView dataView;
                dataView = dsServerMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'NONACTIVEACCTRANSACTIONMASTER'";
                LocalMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
                dsData = Get_NonActiveAccTransactionMaster(General.BRANCHID, LocalMaxID);

                objSync.Update_NonActiveAccTransactionMaster(dsData);
            }
            catch (Exception ex)
            {

            }
            return true;
        }

        /// <summary>
        /// Counterpart for inventory transaction rows, keyed on the NONACTIVEINVTRANSACTIONMASTER
        /// entry of dsServerMaxIDs; it also writes the shared stockUpdated flag.
        /// </summary>
        private bool UploadNonActiveInvTransactionMaster()
        {
            DataSet dsData;
            long LocalMaxID, uaa;

            try
            {
                SetProgressMessage("NonActiveInvTransMaster");
                dsData = new DataSet();
                DataView dataView;
                dataView = dsServerMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'NONACTIVEINVTRANSACTIONMASTER'";
                LocalMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
                dsData = Get_NonActiveInvTransactionMaster(General.BRANCHID, LocalMaxID);
                // stockUpdated is cleared only when at least one row was found; an empty table
                // leaves the flag as it was, and the update call is made either way.
                if (dsData.Tables[0].Rows.Count > 0)
                    stockUpdated = false;
                objSync.Update_NonActiveInvTransactionMaster(dsData);
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        #endregion

        #region AccTransactionDetails
        /// <summary>
        /// Pages accounting transaction detail rows the same way DownloadAccTransactionMaster pages
        /// master rows, using the ACCTRANSACTIONDETAIL entry of each dataset and
        /// SYNC_INSERTACCTRANSACTIONDETAIL.
        /// </summary>
        private bool DownloadAccTransactionDetails()
        {
            try
            {
                DataSet dsServerData = new DataSet();
                long ClientMaxID, ServerMaxID;
                DataView dataView;
                dataView = dsServerMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'ACCTRANSACTIONDETAIL'";
                ClientMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());
                dataView = dsMaxIDs.Tables[0].DefaultView;
                dataView.RowFilter = "TableName = 'ACCTRANSACTIONDETAIL'";
                ServerMaxID = Convert.ToInt64("0" + dataView.ToTable().Rows[0]["MaxID"].ToString());

                int lastIndex = 0;
                int blockNumber = 1;
                while (ServerMaxID < ClientMaxID)
                {
                    dsServerData = objSync.Get_AccTransactionDetails(General.BRANCHID, ServerMaxID);

                    object[,] Parameters = {{ "@DSACCTRANSACTIONDETAIL", dsServerData.Tables[0] }};

                    string strResult;
                    strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTACCTRANSACTIONDETAIL", Parameters).ToString();
                    lastIndex = dsServerData.Tables[0].Rows.Count;
                    // A block without rows throws on Rows[-1]; the empty catch turns that into the
                    // end of the method with a true result.
                    ServerMaxID = Convert.ToInt64("0" + dsServerData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                    blockNumber++;
                    SetProgressMessage("AccTransDetails " + (blockNumber * lastIndex).ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        /// <summary>
        /// Caller-bounded detail download: MaxID starts the paging and ServerMaxID is the stop
        /// value; no progress is reported and exceptions are swallowed.
        /// </summary>
        public bool DownloadAccTransactionDetails(long ServerMaxID, long MaxID)
        {
            try
            {
                DataSet dsServerData = new DataSet();

                int lastIndex = 0;
                int blockNumber = 1;
                while (MaxID < ServerMaxID)
                {
                    dsServerData = objSync.Get_AccTransactionDetails(General.BRANCHID, MaxID);

                    object[,] Parameters = {{ "@DSACCTRANSACTIONDETAIL", dsServerData.Tables[0] }};

                    string strResult;
                    strResult = DB.ExecuteNonQuery_SP("SYNC_INSERTACCTRANSACTIONDETAIL", Parameters).ToString();
                    lastIndex = dsServerData.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + dsServerData.Tables[0].Rows[lastIndex - 1]["MaxID"].ToString());
                    blockNumber++;
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        /// <summary>
        /// Local read of detail rows from MaxID for the branch through
        /// SYNC_GETACCTRANSACTIONDETAIL, shaped like Get_AccTransactionMaster.
        /// </summary>
        public DataSet Get_AccTransactionDetails(long BranchID, long MaxID)
        {
            object[,] Parameters = {
                                    { "@DSBRANCHID", BranchID },
                                    { "@DSMAXID", MaxID }
                                    };
            DataSet dsData = DB.ExecuteQuery_SP("SYNC_GETACCTRANSACTIONDETAIL", Parameters);
            return dsData;
        }
        #endregion

    }
}
