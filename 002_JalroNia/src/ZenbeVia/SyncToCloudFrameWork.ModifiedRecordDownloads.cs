/*
 * Moves master data between the database behind DB and the sync service objSync in id-ordered
 * batches. Users and privilege cards go up through objSync inserts, while products, product
 * groups, product batches, parties and ledgers come down and are written through DB stored
 * procedures that take each batch as @tblMain. Every batch loop reads its bounds from the shared
 * datasets dsServerMaxIDs and dsMaxIDs by filtering on REPORT_NAME, and takes the id of the last
 * row received as the next starting id. The downloads also read dsModifiedDate, and the product
 * and batch downloads read dsProductDbChangeIds, so the loaders that fill them must run first.
 * Each transfer method swallows its exceptions and returns true; only the uploads can return
 * false, after a second rejected insert.
 */
using System;
using System.Data;
using JalroNia.CloudSyncService;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        #region Users

        /// <summary>
        /// Sends users in batches, starting from the 'Branch Master' STARTING_NO in dsServerMaxIDs
        /// and running until the cursor reaches the 'User Master' MAX_NO in dsMaxIDs. After each
        /// accepted batch, the User_ID of its last row becomes the next fromUserID. A rejected
        /// batch leaves fromUserID unchanged, so the same batch is sent again. Any exception,
        /// including a filter that matches no row, is swallowed and yields true.
        /// </summary>
        private bool UploadUsers()
        {
            try
            {
                SetProgressMessage("Uploading Users...");

                DataSet ds = new DataSet();
                long fromUserID;
                long toUserID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                // RowFilter is set on the table's shared DefaultView, so the filter stays on that
                // table after this method, and each method here sets its own filter before
                // reading. ToTable copies only the matching rows, and Rows[0] throws when none
                // match.
                dv.RowFilter = "REPORT_NAME = 'Branch Master'";
                // Prefixing "0" turns an empty or DBNull value, whose ToString is empty, into 0,
                // while "150" becomes "0150" and parses as 150.
                fromUserID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'User Master'";
                toUserID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iConnectionCount = 0;

                while (toUserID > fromUserID)
                {
                    ds = Get_Users(General.HO_BRANCHID, fromUserID);

                    bool bIsSucessful = objSync.Insert_Users(ds);

                    if (bIsSucessful)
                    {
                        iRecCount = ds.Tables[0].Rows.Count;
                        // This reads the last row of the batch; with zero rows the index is -1,
                        // the exception lands in the catch and the method returns true.
                        fromUserID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRecCount - 1]["User_ID"].ToString());

                        iCounter = iCounter + 1;
                        SetProgressMessage("Uploading Users...Rows Uploaded: " + (iCounter * iRecCount).ToString());
                    }
                    else
                    {
                        // iConnectionCount is never reset after a success, so the second rejection
                        // anywhere in the run returns false, even if good batches came in between.
                        iConnectionCount = iConnectionCount + 1;
                        if (iConnectionCount > 1) { return false; }
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #endregion

        #region Get Modified Change Id, Date, MaxID

        /// <summary>
        /// Replaces dsModifiedDate with the procedure's result for the head-office branch. The
        /// downloads below read Last_Modified_Date from its tables by position: 0 for products, 1
        /// for batches, 2 for groups, 4 for parties and 5 for ledgers.
        /// </summary>
        private void LoadLastProductModifiedDates()
        {
            dsModifiedDate = null;
            object[,] sColName2 = { { "@BRANCH_ID", General.HO_BRANCHID } };
            dsModifiedDate = DB.ExecuteQuery_SP("_SP_GET_LAST_MODIFIEDDATE", sColName2);
        }

        /// <summary>
        /// Fills dsProductDbChangeIds; LAST_ID in its table 0 feeds the product download and
        /// LAST_ID in its table 1 feeds the batch download.
        /// </summary>
        private void LoadProductDbChangeIdsForDownload()
        {
            dsProductDbChangeIds = null;
            object[,] sColName2 = { { "@BRANCH_ID", General.HO_BRANCHID } };
            dsProductDbChangeIds = DB.ExecuteQuery_SP("_SP_GET_LAST_DBCHANGEID_FOR_DOWNLOAD", sColName2);
        }

        /// <summary>
        /// Overwrites dsProductDbChangeIds with the upload change ids and sets dsModifiedDate to
        /// null, so dsModifiedDate has to be loaded again before any download that reads it.
        /// </summary>
        private void LoadProductDbChangeIdsForUpload()
        {
            dsModifiedDate = null;
            object[,] sColName2 = { { "@BRANCH_ID", General.HO_BRANCHID } };
            dsProductDbChangeIds = DB.ExecuteQuery_SP("_SP_GET_LAST_DBCHANGEID_FOR_UPLOAD", sColName2);
        }

        /// <summary>
        /// Loads the privilege card date for the given branch into the shared dsModifiedDate and
        /// returns it. If the procedure throws, the error is swallowed and null is returned. The
        /// product downloads read dsModifiedDate by table position, so after this call they would
        /// index this procedure's result unless LoadLastProductModifiedDates runs again.
        /// </summary>
        private DataSet LoadLastPrivilegeCardModifiedDate(int BranchID)
        {
            dsModifiedDate = null;
            object[,] sColName2 = { { "@BRANCH_ID", BranchID } };
            try
            {
                dsModifiedDate = DB.ExecuteQuery_SP("Get_Last_Modified_PrivilegeCard_Date", sColName2);
            }
            catch { }
            return dsModifiedDate;
        }

        #endregion

        #region Download Products From Cloud

        /// <summary>
        /// Pulls modified products in batches, starting at id 0 and stopping when the cursor
        /// reaches the 'Product Master' MAX_NO in dsMaxIDs or when a batch comes back empty. Each
        /// request carries the date from dsModifiedDate table 0 and the LAST_ID change id. The last
        /// row's PRODUCT_MASTER_ID becomes the next starting id; if it does not move past the
        /// previous one, the same request is made again.
        /// </summary>
        private bool DownloadModifiedProducts()
        {
            try
            {
                SetProgressMessage("Downloading Products...");

                DataSet ds = new DataSet();

                long fromMaxID;
                long toMaxID;
                long ProductDbChangeIds_lastid = 0;

                DataView dv;

                try
                {
                    // A missing table, row or column leaves the change id at 0 instead of stopping
                    // the download.
                    ProductDbChangeIds_lastid = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[0].Rows[0]["LAST_ID"].ToString());
                }
                catch { }


                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Branch Master'";
                fromMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Product Master'";
                toMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                DateTime LastModifiedDate;
                // Convert.ToDateTime parses the value's string form with the current culture. A
                // missing row or an unparsable value jumps to the outer catch, so nothing is
                // downloaded and true is returned.
                LastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0]["Last_Modified_Date"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iFromID = 0;

                while (iFromID < toMaxID)
                {
                    ds = objSync.Get_ModifiedProducts_v8(General.HO_BRANCHID, iFromID, toMaxID, LastModifiedDate, ProductDbChangeIds_lastid);

                    if (ds.Tables[0].Rows.Count == 0) { break; }

                    try
                    {
                        // The four sync flags of every downloaded row are set to 0 before the
                        // insert. If a flag column is missing, the catch ends the loop at that
                        // row, and the batch is still inserted with only the flags already set.
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                        {
                            ds.Tables[0].Rows[i]["IS_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["IS_WS_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["IS_POS_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["IS_MOB_SYNCED"] = 0;
                        }
                    }
                    catch { }

                    object[,] sColName2 = { { "@tblMain", ds.Tables[0] } };
                    // The loop moves on to the next batch whatever value the procedure returns.
                    string strRetVal = DB.ExecuteNonQuery_SP("_SP_INSERT_PRODUCT_MASTER_HO", sColName2).ToString();

                    iRecCount = ds.Tables[0].Rows.Count;
                    // Convert.ToInt32 keeps the cursor in the int range; an id above int.MaxValue
                    // throws OverflowException and ends the download through the outer catch.
                    iFromID = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["PRODUCT_MASTER_ID"].ToString());

                    iCounter = iCounter + 1;
                    SetProgressMessage("Downloading Products...Rows Downloaded: " + (iCounter * iRecCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #endregion

        #region Download Product Groups from Cloud

        /// <summary>
        /// Runs the same batch loop as the product download for product groups. It is bounded by
        /// the 'Product Group Master' MAX_NO, takes its date from dsModifiedDate table 2, sends no
        /// change id and resets no flags. The GROUP_ID of the last row is the next starting id.
        /// </summary>
        private bool DownloadModifiedProductGroups()
        {
            try
            {
                SetProgressMessage("Downloading Product Groups...");

                DataSet ds = new DataSet();

                long fromMaxID;
                long toMaxID;
                DataView dv;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Branch Master'";
                fromMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Product Group Master'";
                toMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                DateTime LastModifiedDate;
                LastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[2].Rows[0]["Last_Modified_Date"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iFromID = 0;

                while (iFromID < toMaxID)
                {
                    ds = objSync.Get_ModifiedProductGroups(General.HO_BRANCHID, iFromID, toMaxID, LastModifiedDate);

                    if (ds.Tables[0].Rows.Count == 0) { break; }

                    object[,] sColName2 = { { "@tblMain", ds.Tables[0] } };
                    string strRetVal = DB.ExecuteNonQuery_SP("_SP_INSERT_PRODUCT_GROUP_MASTER_HO", sColName2).ToString();

                    iRecCount = ds.Tables[0].Rows.Count;
                    iFromID = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["GROUP_ID"].ToString());

                    iCounter = iCounter + 1;
                    SetProgressMessage("Downloading Product Groups...Rows Downloaded: " + (iCounter * iRecCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #endregion

        #region Download Product Batches from Cloud

        /// <summary>
        /// Runs the same batch loop for product batches, bounded by the 'Product Batch Master'
        /// MAX_NO. It uses dsModifiedDate table 1 and LAST_ID from dsProductDbChangeIds table 1,
        /// and the last row's PMASTER_ID becomes the next starting id.
        /// </summary>
        private bool DownloadModifiedProductBatches()
        {
            try
            {
                SetProgressMessage("Downloading Product Batches...");

                DataSet ds = new DataSet();

                long fromMaxID, toMaxID;

                DataView dv;
                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Branch Master'";
                fromMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Product Batch Master'";
                toMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                long ProductDbChangeIds_lastid = 0;
                try
                {
                    ProductDbChangeIds_lastid = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[1].Rows[0]["LAST_ID"].ToString());
                }
                catch { }

                DateTime LastModifiedDate;
                LastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0]["Last_Modified_Date"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iFromID = 0;

                while (iFromID < toMaxID)
                {
                    ds = objSync.Get_ModifiedProductBatches_v8(General.HO_BRANCHID, iFromID, toMaxID, LastModifiedDate, ProductDbChangeIds_lastid);

                    if (ds.Tables[0].Rows.Count == 0) { break; }
                    try
                    {
                        // Besides the four sync flags, VOLUME and both profit margin columns are
                        // set to 0 in every row before the insert. As in the product download, a
                        // missing column stops this loop at that row.
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                        {
                            ds.Tables[0].Rows[i]["IS_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["IS_WS_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["IS_MOB_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["IS_POS_SYNCED"] = 0;
                            ds.Tables[0].Rows[i]["VOLUME"] = 0;
                            ds.Tables[0].Rows[i]["PROFIT_MARGIN"] = 0;
                            ds.Tables[0].Rows[i]["PROFIT_MARGIN_RS"] = 0;
                        }
                    }
                    catch { }

                    // The branch-wise sales price setting is read again for each batch and sent
                    // with the rows.
                    object[,] sColName2 = { { "@tblMain", ds.Tables[0] }, { "@isbranchwisesalesprice_ex", Settings.MainSettings.UseBranchWiseSalesPrice } };
                    string strRetVal = DB.ExecuteNonQuery_SP("_SP_INSERT_PRODUCT_RATES_HO", sColName2).ToString();

                    iRecCount = ds.Tables[0].Rows.Count;
                    iFromID = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["PMASTER_ID"].ToString());

                    iCounter = iCounter + 1;
                    SetProgressMessage("Downloading Product Batches...Rows Downloaded: " + (iCounter * iRecCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #endregion

        #region Download Modified Parties from Cloud

        /// <summary>
        /// Runs the same batch loop for parties, bounded by the 'Party Master' MAX_NO. It takes its
        /// date from dsModifiedDate table 4 and advances by the last row's PARTY_MASTER_ID.
        /// </summary>
        private bool DownloadModifiedParties()
        {
            try
            {
                SetProgressMessage("Downloading Parties...");

                DataSet ds = new DataSet();

                long fromMaxID;
                long toMaxID;
                DataView dv;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Branch Master'";
                fromMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Party Master'";
                toMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                DateTime LastModifiedDate;
                LastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[4].Rows[0]["Last_Modified_Date"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iFromID = 0;

                while (iFromID < toMaxID)
                {
                    ds = objSync.Get_ModifiedParties(General.HO_BRANCHID, iFromID, toMaxID, LastModifiedDate);

                    if (ds.Tables[0].Rows.Count == 0) { break; }

                    object[,] sColName2 = { { "@tblMain", ds.Tables[0] } };
                    string strRetVal = DB.ExecuteNonQuery_SP("_SP_INSERT_PARTY_MASTER_HO", sColName2).ToString();

                    iRecCount = ds.Tables[0].Rows.Count;
                    iFromID = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["PARTY_MASTER_ID"].ToString());

                    iCounter = iCounter + 1;
                    SetProgressMessage("Downloading Parties...Rows Downloaded: " + (iCounter * iRecCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #endregion

        #region Download Modified AccLedger from Cloud

        /// <summary>
        /// Runs the same batch loop for ledgers, bounded by the 'AccLedger Master' MAX_NO. It takes
        /// its date from dsModifiedDate table 5 and advances by the last row's LEDGER_MASTER_ID.
        /// </summary>
        private bool DownloadModifiedAccLedgers()
        {
            try
            {
                SetProgressMessage("Downloading Ledgers...");

                DataSet ds = new DataSet();

                long fromMaxID;
                long toMaxID;
                DataView dv;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Branch Master'";
                fromMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'AccLedger Master'";
                toMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                DateTime LastModifiedDate;
                LastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[5].Rows[0]["Last_Modified_Date"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iFromID = 0;

                while (iFromID < toMaxID)
                {
                    ds = objSync.Get_ModifiedAccLedgers(General.HO_BRANCHID, iFromID, toMaxID, LastModifiedDate);

                    if (ds.Tables[0].Rows.Count == 0) { break; }

                    object[,] sColName2 = { { "@tblMain", ds.Tables[0] } };
                    string strRetVal = DB.ExecuteNonQuery_SP("_SP_INSERT_ACCLEDGER_MASTER_HO", sColName2).ToString();

                    iRecCount = ds.Tables[0].Rows.Count;
                    iFromID = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["LEDGER_MASTER_ID"].ToString());

                    iCounter = iCounter + 1;
                    SetProgressMessage("Downloading Ledgers...Rows Downloaded: " + (iCounter * iRecCount).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        #endregion

        #region '--------- Privilege Cards ---------'

        /// <summary>
        /// Uploads privilege cards in batches, starting at card number 0. The loop runs while the
        /// cursor is below the 'Privilege Card' STARTING_NO read from dsServerMaxIDs and stops
        /// early on an empty batch. After an accepted batch, the last PRIVILEGE_CARD_NO becomes the
        /// next start. A rejected batch is resent, and the second rejection in the run returns
        /// false.
        /// </summary>
        public bool UploadModifiedPrivilageCards()
        {
            try
            {
                SetProgressMessage("Uploading Privilege Cards...");

                DataSet ds = new DataSet();
                long fromPrivilageCardNo;
                long toPrivilageCardNo;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Privilege Card'";
                fromPrivilageCardNo = Convert.ToInt64("0" + dv.ToTable().Rows[0]["STARTING_NO"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "REPORT_NAME = 'Privilege Card'";
                toPrivilageCardNo = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MAX_NO"].ToString());

                int iRecCount = 0;
                int iCounter = 1;
                int iFromCardNo = 0;
                int iConnectionCount = 0;

                // When that STARTING_NO is 0 or empty, the loop never runs and true is returned.
                while (iFromCardNo < fromPrivilageCardNo)
                {
                    ds = Get_ModifiedPrivilageCards(General.HO_BRANCHID, iFromCardNo, fromPrivilageCardNo);

                    if (ds.Tables[0].Rows.Count == 0) { break; }

                    bool bIsSucessful = objSync.Insert_PrivilegeCards(ds);

                    if (bIsSucessful)
                    {
                        iRecCount = ds.Tables[0].Rows.Count;
                        iFromCardNo = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["PRIVILEGE_CARD_NO"].ToString());

                        iCounter = iCounter + 1;
                        SetProgressMessage("Uploading Privilege Cards...Rows Uploaded: " + (iCounter * iRecCount).ToString());
                    }
                    else
                    {
                        iConnectionCount = iConnectionCount + 1;
                        if (iConnectionCount > 1) { return false; }
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Runs the same privilege card upload without progress messages. Its upper bound comes
        /// from the service's GetPrivilageCardMaxID for the head-office branch rather than from
        /// dsServerMaxIDs or dsMaxIDs, so those datasets need not be loaded. Exceptions are
        /// swallowed and give true.
        /// </summary>
        public bool UploadModifiedPrivilageCardsFromPOS()
        {
            try
            {
                DataSet ds = new DataSet();
                long fromPrivilageCardNo = 0;
                long toPrivilageCardNo;

                toPrivilageCardNo = objSync.GetPrivilageCardMaxID(Convert.ToInt32(General.HO_BRANCHID));

                int iRecCount = 0;
                int iCounter = 1;

                int iConnectionCount = 0;

                // When the service reports a maximum of 0 or less, nothing is sent and true is
                // returned.
                while (fromPrivilageCardNo < toPrivilageCardNo)
                {
                    ds = Get_ModifiedPrivilageCards(General.HO_BRANCHID, fromPrivilageCardNo, toPrivilageCardNo);

                    if (ds.Tables[0].Rows.Count == 0) { break; }

                    bool bIsSucessful = objSync.Insert_PrivilegeCards(ds);

                    if (bIsSucessful)
                    {
                        iRecCount = ds.Tables[0].Rows.Count;
                        // The card number is parsed as an int and widened into the long cursor, so
                        // card numbers above int.MaxValue throw and end in the catch with true.
                        fromPrivilageCardNo = Convert.ToInt32("0" + ds.Tables[0].Rows[iRecCount - 1]["PRIVILEGE_CARD_NO"].ToString());

                        iCounter = iCounter + 1;
                    }
                    else
                    {
                        iConnectionCount = iConnectionCount + 1;
                        if (iConnectionCount > 1) { return false; }
                    }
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
