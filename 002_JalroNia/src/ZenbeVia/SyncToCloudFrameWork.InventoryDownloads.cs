/*
 * Copies rows for several transaction tables in batches. Each Download method takes a start key
 * and an end key and asks objSync for the rows after the start key. It hands each batch to the
 * sp_DownloadData procedure through DB, then moves the start key to the last row's key, and
 * repeats until the end key is reached. The parameterless versions read both keys from the MAX_ID
 * column of dsServerMaxIDs and dsMaxIDs, filtered by table name; the public overloads take them as
 * arguments and set no progress message. Detail and serial downloads clear the shared stockUpdated
 * flag, which makes the stock methods run their work once more, while BillwiseUpdated guards the
 * two bill-wise updates the same way.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.Utils;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Downloads Acc_InvTransactionTaxableDetails, advancing by the AutoGenNo column. Any
        /// exception from the lookups, objSync or DB reaches the caller, and the method returns
        /// true once the loop ends.
        /// </summary>
        private bool DownloadInvTransactionTaxableDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;

            // Sets RowFilter on the shared DefaultView of the first table of dsServerMaxIDs. The
            // filter stays on that view after the method returns, so every method here sets it
            // again before reading. ToTable copies only the matching rows, and Rows[0] requires
            // that the table name has a row; otherwise an IndexOutOfRangeException ends the
            // download.
            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Acc_InvTransactionTaxableDetails'";
            // Prefixing "0" makes an empty or DBNull MAX_ID (whose ToString is empty) parse as 0,
            // while "0" + "1500" becomes "01500" and parses as 1500.
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            // The starting point comes from dsMaxIDs with the same filter. When it already equals
            // or exceeds the ServerMaxID value, the loop below never runs and nothing is fetched.
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Acc_InvTransactionTaxableDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            int Count = 0, i = 1;
            // The loop ends only when the key of the last fetched row reaches ServerMaxID. So
            // every request made while MaxID is below it must return at least one row, since
            // Rows[Count - 1] with Count 0 throws.
            while (MaxID < ServerMaxID)
            {
                // Each request passes HO_BRANCHID and the last key already written, so objSync is
                // asked only for rows after that key.
                ds = objSync.Get_InvTransactionTaxableDetailsForDownload(General.HO_BRANCHID, MaxID);
                string xml = ds.GetXml();
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };
                // The fetched DataTable is bound to the @xml parameter of sp_DownloadData, which
                // is the single procedure every download loop in this class writes through.
                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                // The last row's AutoGenNo becomes the start of the next request, so that row is
                // expected to hold the batch's highest key. With MaxID 0 and a batch ending at
                // AutoGenNo 500, the next call asks for rows after 500.
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["AutoGenNo"].ToString());

                i++;
                // The figure is i times the latest batch size, and i is already 2 after the first
                // batch: batches of 500, 500 and 120 show 1000, 1500 and 480.
                SetProgressMessage("Downloading..." + (i * Count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Same batch loop as the taxable details for Acc_InvTransactionCouponDetails, but the
        /// cursor follows TransactionID.
        /// </summary>
        private bool DownloadInvTransactionCouponDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;

            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Acc_InvTransactionCouponDetails'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Acc_InvTransactionCouponDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransactionCouponDetailsForDownload(General.HO_BRANCHID, MaxID);
                string xml = ds.GetXml();
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };
                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                // Because the cursor is the last row's TransactionID, each batch must end on a
                // TransactionID above the previous MaxID; otherwise the same request is sent again
                // with the same start key.
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["TransactionID"].ToString());

                i++;
                SetProgressMessage("Downloading..." + (i * Count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Downloads Acc_InvTransAccountDetails through Get_InvTransAccountsForDownload, keyed by
        /// TransactionID like the coupon details.
        /// </summary>
        private bool DownloadInvTransAccountDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;

            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Acc_InvTransAccountDetails'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Acc_InvTransAccountDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransAccountsForDownload(General.HO_BRANCHID, MaxID);
                string xml = ds.GetXml();
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };
                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["TransactionID"].ToString());

                i++;
                SetProgressMessage("Downloading..." + (i * Count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Takes both bounds from the caller instead of dsServerMaxIDs and dsMaxIDs and sets no
        /// progress message. MaxID is a long passed by value, so the caller's variable is not
        /// advanced.
        /// </summary>
        public bool DownloadInvTransactionMaster(long ServerMaxID, long MaxID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                ds = objSync.Get_InvTransactionMasterForDownload(General.HO_BRANCHID, MaxID);

                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                // Concatenating "0" with the cell object calls its ToString, giving the same
                // result as the ToString form used elsewhere: a DBNull cell reads as 0.
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["TransactionID"]);

                i++;
            }
            return true;
        }
        /// <summary>
        /// Downloads Inv_TransactionDetails by AutoGenNo. Unlike the account and coupon downloads,
        /// it clears stockUpdated on each pass.
        /// </summary>
        private bool DownloadInvTransactionDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;

            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Inv_TransactionDetails'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Inv_TransactionDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                // Clearing stockUpdated before the fetch lets the next Updatestock or
                // UpdateServerstock call do its work again. The flag stays false even if the fetch
                // or the procedure throws afterwards.
                stockUpdated = false;
                ds = objSync.Get_InvTransactionDetailsForDownload(General.HO_BRANCHID, MaxID);
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["AutoGenNo"].ToString());

                i++;
                SetProgressMessage("Downloading..." + (i * Count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Inv_TransactionDetails2 counterpart of DownloadInvTransactionDetails, with the same
        /// AutoGenNo cursor and the same stockUpdated reset.
        /// </summary>
        private bool DownloadInvTransactionDetails2()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;

            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Inv_TransactionDetails2'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Inv_TransactionDetails2'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                stockUpdated = false;
                ds = objSync.Get_InvTransactionDetails2ForDownload(General.HO_BRANCHID, MaxID);
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["AutoGenNo"].ToString());

                i++;
                SetProgressMessage("Downloading..." + (i * Count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Downloads Inv_TransactionMoreDetails. Its cursor column is TblIDNtransactionID, read as
        /// the cell object with "0" prefixed, as in the master download.
        /// </summary>
        private bool DownloadInvTransactionMoreDetails()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;

            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Inv_TransactionMoreDetails'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TABLE_NAME='Inv_TransactionMoreDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                stockUpdated = false;
                ds = objSync.Get_InvTransactionMoreDetailsForDownload(General.HO_BRANCHID, MaxID);
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["TblIDNtransactionID"]);

                i++;
                SetProgressMessage("Downloading..." + (i * Count).ToString());
            }
            return true;
        }
        /// <summary>
        /// Overload of DownloadInvTransactionDetails that takes both bounds as arguments and sets
        /// no progress message. It still clears stockUpdated on each batch, so the stock methods
        /// run again afterwards.
        /// </summary>
        public bool DownloadInvTransactionDetails(long ServerMaxID, long MaxID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            int Count = 0, i = 1;
            while (MaxID < ServerMaxID)
            {
                stockUpdated = false;
                ds = objSync.Get_InvTransactionDetailsForDownload(General.HO_BRANCHID, MaxID);
                object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                Count = ds.Tables[0].Rows.Count;
                MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["AutoGenNo"].ToString());

                i++;
            }
            return true;
        }
        /// <summary>
        /// Downloads Acc_InvTransactionSerial by AutoGenNo and clears stockUpdated on each batch,
        /// like the detail downloads.
        /// </summary>
        private bool DownloadInvTransactionSerial()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;

                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLE_NAME='Acc_InvTransactionSerial'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLE_NAME='Acc_InvTransactionSerial'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

                int Count = 0, i = 1;

                while (MaxID < ServerMaxID)
                {
                    stockUpdated = false;
                    ds = objSync.Get_InvTransactionSerialForDownload(General.HO_BRANCHID, MaxID);
                    object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                    string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                    Count = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["AutoGenNo"].ToString());

                    i++;
                    SetProgressMessage("Downloading..." + (i * Count).ToString());
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        /// <summary>
        /// Overload of the serial download that takes both bounds from the caller; no progress
        /// message is set.
        /// </summary>
        public bool DownloadInvTransactionSerial(long ServerMaxID, long MaxID)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();


                int Count = 0, i = 1;
                while (MaxID < ServerMaxID)
                {
                    stockUpdated = false;
                    ds = objSync.Get_InvTransactionSerialForDownload(General.HO_BRANCHID, MaxID);
                    object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                    string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                    Count = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["AutoGenNo"].ToString());

                    i++;
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        /// <summary>
        /// Downloads Sv_TransactionMaster by TransactionID and leaves stockUpdated unchanged.
        /// </summary>
        private bool DownloadServiceTransactionMaster()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;

                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLE_NAME='Sv_TransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TABLE_NAME='Sv_TransactionMaster'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_ID"].ToString());

                int Count = 0, i = 1;

                while (MaxID < ServerMaxID)
                {
                    ds = objSync.Get_ServiceTransactionMasterForDownload(General.HO_BRANCHID, MaxID);
                    object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                    string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                    Count = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["TransactionID"]);

                    i++;
                    SetProgressMessage("Downloading..." + (i * Count).ToString());
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        /// <summary>
        /// Overload of the service master download that takes both bounds from the caller and sets
        /// no progress message.
        /// </summary>
        public bool DownloadServiceTransactionMaster(long ServerMaxID, long MaxID)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();

                int Count = 0, i = 1;
                while (MaxID < ServerMaxID)
                {
                    ds = objSync.Get_ServiceTransactionMasterForDownload(General.HO_BRANCHID, MaxID);
                    object[,] QueryParams = new object[,]
                {
                    {"@xml",ds.Tables[0]}
                };

                    string str = DB.ExecuteNonQuery_SP("sp_DownloadData", QueryParams).ToString();
                    Count = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Count - 1]["TransactionID"]);

                    i++;
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        private void Updatestock()
        {
            if (!stockUpdated)
            {
                object[,] QueryParams = new object[,]
                {
                    {"@TransactionID",General.HO_BRANCHID}
                };
                string str = DB.ExecuteNonQuery_SP("Product_Module.ProductStock_Save", QueryParams).ToString();
                // The flag is set only after the procedure returns, so an exception leaves it
                // false and a later call tries again.
                stockUpdated = true;
            }
        }
        /// <summary>
        /// Asks objSync.RefreshStocks for the branch and financial year. It shares stockUpdated
        /// with Updatestock, so whichever of the two runs first after a download makes the other
        /// skip its work.
        /// </summary>
        public void UpdateServerstock()
        {
            try
            {
                if (!stockUpdated)
                {
                    objSync.RefreshStocks(General.HO_BRANCHID, General.FINANCIALYEARID);
                    stockUpdated = true;
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Calls objSync.UpdateBillwiseAmount only while BillwiseUpdated is false. Because
        /// UpdateBillwiseAmount checks and sets the same flag, running either one makes the other
        /// do nothing.
        /// </summary>
        public void UpdateServerBillwiseAmount()
        {
            if (!BillwiseUpdated)
            {
                objSync.UpdateBillwiseAmount(General.HO_BRANCHID);
                BillwiseUpdated = true;
            }
        }
        /// <summary>
        /// Runs Acc_Module.BillWiseOutStandings through DB for the branch, guarded by the same
        /// BillwiseUpdated flag as UpdateServerBillwiseAmount.
        /// </summary>
        private void UpdateBillwiseAmount()
        {
            if (!BillwiseUpdated)
            {
                object[,] QueryParams = new object[,]
                {
                            { "@BranchID", General.HO_BRANCHID}
                };

                string str = DB.ExecuteNonQuery_SP("Acc_Module.BillWiseOutStandings", QueryParams).ToString();
                BillwiseUpdated = true;
            }
        }
        /// <summary>
        /// Calls RefreshStocks without checking or setting stockUpdated. It therefore runs on every
        /// call and leaves Updatestock and UpdateServerstock free to run afterwards.
        /// </summary>
        public void UpdateServerstockForResync()
        {
            objSync.RefreshStocks(General.HO_BRANCHID, General.FINANCIALYEARID);
        }
    }
}
