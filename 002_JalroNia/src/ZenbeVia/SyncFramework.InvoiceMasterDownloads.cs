/*
 * Moves transaction rows between the local database and a sync service in batches, keyed by a
 * MAXID value that rises from batch to batch. Most starting points come from two shared datasets,
 * dsServerMaxIDs and dsMaxIDs, each read through its first table's DefaultView filtered down to
 * one row, so both must be filled before these methods run. Uploads fetch local rows through a
 * stored procedure and push them with objSync. Downloads pull rows from objSync and pass each
 * batch's first table to a local stored procedure. Either way, the position moves to the last
 * row's MAXID of each batch until it reaches the other side's value; the two reconcile methods
 * make a single fetch and return the local procedure's result as a bool.
 */
using JalroNia.SYNCSERVICE;
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncFramework
    {

        #region ** Get Methods **
        
        public DataSet Get_AccTransactionDetails(long BranchID , long MaxID , DateTime TransDate )
        {
            object[,] param = { { "@BranchID", BranchID }, { "@MAXID", MaxID }, { "@TransDate", TransDate } };
            DataSet ds = DB.ExecuteQuery_SP("SP_ACCTRANSACTIONDETAILS_ONTRANSDATE_SELECT", param);

            return ds;
        }
        /// <summary>
        /// Takes the same three parameters as the method above but runs
        /// SP_ACCTRANSACTIONDETAILS_TRANS_TRANSDATE_SELECT, so the caller picks the query by
        /// picking the method; the DataSet is returned as the procedure produced it.
        /// </summary>
        public DataSet Get_AccTransactionDetails_TransDate(long BranchID, long MaxID, DateTime TransDate)
        {
            object[,] param = { { "@BranchID", BranchID }, { "@MAXID", MaxID }, { "@TransDate", TransDate } };
            DataSet ds = DB.ExecuteQuery_SP("SP_ACCTRANSACTIONDETAILS_TRANS_TRANSDATE_SELECT", param);

            return ds;
        }
        #endregion

        #region ** Upload Methods **

        /// <summary>
        /// Pushes local transaction-detail rows to the sync service until the server position
        /// catches up with the local one. Every path returns true, including exceptions swallowed
        /// by the empty catch, so the result does not tell a caller whether rows were sent.
        /// </summary>
        private bool UploadAccTransactionDetails()
        {
            try
            {
                SetProgressMessage("Uploading Transactions...");
                DataSet currentDS = new DataSet();

                long ServerMaxID; long MaxID;
                // DefaultView is the table's own shared view, so this RowFilter stays set on that
                // table after the method returns. ToTable copies only the filtered rows, and
                // Rows[0] throws if no row has AppAction 'INSERT'.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "AppAction = 'INSERT'";
                // Prefixing "0" turns an empty or DBNull MAXID into 0 instead of a conversion
                // error: "" becomes "0" and gives 0, while "125" becomes "0125" and gives 125.
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

                // The same filter on the local dataset gives the value the loop must reach.
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "AppAction = 'INSERT'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());


                bool _isUploaded = false; int errors = 0; int rowsCount = 0; int iter = 1;
                // Each pass sends one batch. ServerMaxID moves only on success, so after a failure
                // the next pass requests and sends the same batch again.
                while (MaxID > ServerMaxID)
                {
                    currentDS = this.Get_AccTransactionDetails(General.BRANCHID, ServerMaxID);

                    // A false result from the service counts as a failure. An exception jumps
                    // straight to the catch and ends the whole upload.
                    _isUploaded = objSync.Insert_AccTransactionDetails(currentDS);
                    if (_isUploaded)
                    {
                        rowsCount = currentDS.Tables[0].Rows.Count;
                        // Moves the position to the last row's MAXID, which relies on the batch
                        // being ordered by MAXID. With an empty batch, rowsCount is 0 and Rows[-1]
                        // throws, which here ends the upload through the catch.
                        ServerMaxID = Convert.ToInt64("0" + currentDS.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());
                        iter = iter + 1;
                    }
                    else
                    {
                        // errors counts every failure in the run, not just consecutive ones. For
                        // example, fail, succeed, fail reaches 2 and stops the loop, still
                        // returning true.
                        errors = errors + 1;
                    }
                    if (errors > 1)
                        return true;

                    // The count shown is iter times the latest batch size. iter starts at 1 and
                    // rises after each success, so after one 500-row batch it shows 2 × 500 =
                    // 1000.
                    SetProgressMessage("Uploading Transactions... " + (iter * rowsCount).ToString());
                }
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Same loop as the private upload, but both positions come from the caller and there is no
        /// try/catch or progress message. An exception from the fetch, from the service, or from an
        /// empty batch therefore reaches the caller. It returns true both when it finishes and when
        /// it stops after two failures.
        /// </summary>
        public bool UploadAccTransactionDetails(long ServerMaxID, long MaxID)
        {
            DataSet currentDS = new DataSet();

            bool _isUploaded = false; int errors = 0; int rowsCount = 0; int iter = 1;
            while (MaxID > ServerMaxID)
            {
                currentDS = this.Get_AccTransactionDetails(General.BRANCHID, ServerMaxID);

                _isUploaded = objSync.Insert_AccTransactionDetails(currentDS);
                if (_isUploaded)
                {
                    rowsCount = currentDS.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + currentDS.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());
                    iter = iter + 1;
                }
                else
                {
                    errors = errors + 1;
                }
                if (errors > 1)
                    return true;

            }

            return true;
        }

        /// <summary>
        /// Like the two-position overload, but each batch is fetched with TransDate through the
        /// three-argument Get_AccTransactionDetails above, which runs the on-transaction-date
        /// procedure.
        /// </summary>
        public bool UploadAccTransactionDetails(long ServerMaxID, long MaxID, DateTime TransDate)
        {
            DataSet currentDS = new DataSet();

            bool _isUploaded = false; int errors = 0; int rowsCount = 0; int iter = 1;
            while (MaxID > ServerMaxID)
            {
                currentDS = this.Get_AccTransactionDetails(General.BRANCHID, ServerMaxID, TransDate);

                _isUploaded = objSync.Insert_AccTransactionDetails(currentDS);
                if (_isUploaded)
                {
                    rowsCount = currentDS.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + currentDS.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());
                    iter = iter + 1;
                }
                else
                {
                    errors = errors + 1;
                }
                if (errors > 1)
                    return true;

            }

            return true;
        }

        #endregion

        #region ** Download Methods **

        /// <summary>
        /// Pulls invoice transaction master rows from the sync service while the local position
        /// from dsMaxIDs is below the server position from dsServerMaxIDs. Each batch is written
        /// locally through SP_INVTRANSACTIONMASTER_INSERT. There is no try/catch, so service,
        /// conversion and database errors reach the caller; otherwise it returns true.
        /// </summary>
        private bool DownloadInvTransactionMaster()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            // Here the server-side dataset gives the target and the local dataset gives the
            // starting point, the reverse of the roles in the upload methods.
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());


            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransactionMasterForDownload(General.BRANCHID, lSRMAXID);
                    string str = dsTransData.GetXml();

                    // Converts the first row's Trans_Date. An empty batch or an unparseable value
                    // throws here, before anything is written.
                    DateTime TranDate = Convert.ToDateTime(dsTransData.Tables[0].Rows[0]["Trans_Date"].ToString());

                    // The whole first DataTable goes in as @dsSyncData, so the procedure receives
                    // the batch as one table argument in a single call.
                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INVTRANSACTIONMASTER_INSERT", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    // Moving to the last row's MAXID is what ends the loop. If the service returns
                    // rows whose last MAXID is no higher than lSRMAXID, the position does not move
                    // and the same request repeats.
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());
                    iter = iter + 1;

                    // iter is already 2 after the first batch, so a first batch of 200 rows shows
                    // 400.
                    SetProgressMessage("Downloding Sales & Purchase... " + (iter * rowsCount).ToString());

                }

            }

            return true;
        }

        /// <summary>
        /// Fetches one reconcile batch for the branch, starting from the local position. It passes
        /// the batch to SP_INVTRANSACTIONMASTER_CORRECT and returns that procedure's result as a
        /// bool. Unlike the download methods, it makes a single call and does not loop.
        /// </summary>
        public bool DownloadInvTransactionMasterForReconcile()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            int rowsCount = 0, iter = 1;
            dsTransData = objSync.Get_InvTransactionMasterForReconsile(General.BRANCHID, lSRMAXID);

            string str = dsTransData.GetXml();

            object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
            // Convert.ToBoolean on a string accepts only "True" or "False" (in any letter case).
            // Any other result text from the procedure throws a FormatException.
            bool Msg = (bool)Convert.ToBoolean(DB.ExecuteNonQuery_SP("SP_INVTRANSACTIONMASTER_CORRECT", param).ToString());


            rowsCount = dsTransData.Tables[0].Rows.Count;
            // An empty batch throws here, after the correcting procedure has already run.
            lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

            iter = iter + 1;

            return Msg;

        }

        /// <summary>
        /// Same single-pass pattern as the invoice reconcile above, but it fetches with
        /// Get_AccTransactionMasterForReconsile and writes through SP_ACCTRANSACTIONMASTER_CORRECT.
        /// The bool it returns is parsed from that procedure's result text.
        /// </summary>
        public bool DownloadAccTransactionMasterForReconsile()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            int rowsCount= 0, iter= 1;
            dsTransData = objSync.Get_AccTransactionMasterForReconsile(General.BRANCHID, lSRMAXID);

            object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
            bool Msg = (bool)Convert.ToBoolean(DB.ExecuteNonQuery_SP("SP_ACCTRANSACTIONMASTER_CORRECT", param).ToString());


            rowsCount = dsTransData.Tables[0].Rows.Count;
            lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

            iter = iter + 1;

            return Msg;

        }

        /// <summary>
        /// Same batch loop as DownloadInvTransactionMaster, using the Master2 fetch and
        /// SP_INVTRANSACTIONMASTER2_INSERT, and without reading a date from the batch first.
        /// </summary>
        private bool DownloadInvTransactionMaster2()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransactionMaster2ForDownload(General.BRANCHID, lSRMAXID);

                    string str = dsTransData.GetXml();

                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INVTRANSACTIONMASTER2_INSERT", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    // As in the other loops, the last row's MAXID becomes the next request
                    // position; an empty batch throws here after the insert procedure has run.
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

                    iter = iter + 1;

                    SetProgressMessage("Downloding Service Estimates... " + (iter * rowsCount).ToString());
                }

            }

            return true;
        }

        /// <summary>
        /// Same batch loop, using the Master3 fetch and SP_INVTRANSACTIONMASTER3_INSERT; only the
        /// progress label differs.
        /// </summary>
        private bool DownloadInvTransactionMaster3()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransactionMaster3ForDownload(General.BRANCHID, lSRMAXID);

                    string str = dsTransData.GetXml();

                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INVTRANSACTIONMASTER3_INSERT", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

                    iter = iter + 1;

                    SetProgressMessage("Downloding Job Card... " + (iter * rowsCount).ToString());
                }

            }

            return true;
        }


        /// <summary>
        /// Same batch loop, using the EInvoice fetch and SP_INVTRANSACTIONMASTEREINVOICE_INSERT.
        /// </summary>
        private bool DownloadInvTransactionMasterEInvoice()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransactionMasterEInvoiceForDownload(General.BRANCHID, lSRMAXID);

                    string str = dsTransData.GetXml();

                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INVTRANSACTIONMASTEREINVOICE_INSERT", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

                    iter = iter + 1;

                    SetProgressMessage("Downloding Transactions Einvoice..." + (iter * rowsCount).ToString());
                }

            }

            return true;
        }

        /// <summary>
        /// Same batch loop for taxable detail rows, written through
        /// SP_INSERT_INVTRANSACTIONTAXABLEDETAILS, but both positions are read from a different row
        /// of the MAXID tables.
        /// </summary>
        private bool DownloadInvTransactionTaxableDetails()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            // Filters on FieldName = 'sTransID' instead of AppAction = 'INSERT', so both datasets
            // must contain that row or Rows[0] throws. Because this replaces the shared view's
            // filter, every method here sets its own filter before reading.
            dv.RowFilter = "FieldName = 'sTransID'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "FieldName = 'sTransID'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransactionTaxableDetailsForDownload(General.BRANCHID, lSRMAXID);

                    string str = dsTransData.GetXml();

                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INSERT_INVTRANSACTIONTAXABLEDETAILS", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

                    iter = iter + 1;

                    SetProgressMessage("Downloding Sales & Purchase Products... " + (iter * rowsCount).ToString());

                }

            }

            return true;
        }

        /// <summary>
        /// Same batch loop for coupon detail rows, written through
        /// SP_INSERT_INVTRANSACTIONCOUPONDETAILS, with positions taken from the INSERT rows.
        /// </summary>
        private bool DownloadInvTransactionCouponDetails()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransactionCouponDetailsForDownload(General.BRANCHID, lSRMAXID);

                    string str = dsTransData.GetXml();

                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INSERT_INVTRANSACTIONCOUPONDETAILS", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

                    iter = iter + 1;

                    SetProgressMessage("Downloding Sales & Purchase Products Coupons... " + (iter * rowsCount).ToString());
                }

            }

            return true;
        }

        /// <summary>
        /// Same batch loop for transaction account rows, fetched with
        /// Get_InvTransAccountsForDownload and written through SP_INSERT_INSERT_TRANSACCOUNTS.
        /// </summary>
        private bool DownloadInvTransAccountDetails()
        {
            DataSet dsTransData = new DataSet();

            long lLASTMAXID, lSRMAXID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lLASTMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "AppAction = 'INSERT'";
            lSRMAXID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAXID"].ToString());

            if (lSRMAXID < lLASTMAXID)
            {
                int rowsCount = 0, iter = 1;
                while (lSRMAXID < lLASTMAXID)
                {
                    dsTransData = objSync.Get_InvTransAccountsForDownload(General.BRANCHID, lSRMAXID);

                    string str = dsTransData.GetXml();

                    object[,] param = { { "@dsSyncData", dsTransData.Tables[0] } };
                    string Msg = DB.ExecuteNonQuery_SP("SP_INSERT_INSERT_TRANSACCOUNTS", param).ToString();


                    rowsCount = dsTransData.Tables[0].Rows.Count;
                    // The final position after the loop is not saved anywhere here, so the next
                    // call starts again from dsMaxIDs.
                    lSRMAXID = Convert.ToInt64("0" + dsTransData.Tables[0].Rows[rowsCount - 1]["MAXID"].ToString());

                    iter = iter + 1;

                    SetProgressMessage("Downloding Sales & Purchase Accounts... " + (iter * rowsCount).ToString());
                }

            }

            return true;
        }
        #endregion
    }
    
}
