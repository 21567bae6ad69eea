/*
 * Keeps master data and journal tables in step between the local database reached through DB and
 * the objSync object, using one high-water mark per DocTypeID. Each step reads the matching MaxID
 * from dsServerMaxIDs (server side) and from dsMaxIDs (local side), joins the branch ID in front
 * of each, and compares the two numbers. Download methods fetch objSync rows newer than the local
 * mark and pass them to local insert procedures. Upload methods read local rows newer than the
 * server mark and push them through objSync. Both ID DataSets must be filled, with a row for each
 * DocTypeID used, before any step runs.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Single-pass download. If the local mark is behind the server mark, it fetches rows after
        /// the local mark once and hands the first table to spInsertProductCategoryMaster. There is
        /// no loop, so only what one call returns is stored. It has no catch, so it either returns
        /// true or throws.
        /// </summary>
        bool DownloadProductCategory()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.ProductCategory;
            // The filter must match a row, or Rows[0] throws. The branch ID and MaxID are joined
            // as text before parsing: with branch 3 and MaxID 120 the mark becomes 3120. Both
            // marks get the same prefix, which keeps the comparison below consistent.
            ServerMaxID =  Convert.ToInt64(General.HO_BRANCHID+dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.ProductCategory;
            MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            // Fetches only when the local mark is behind. An equal or greater local mark skips the
            // call and still returns true.
            if (MaxID < ServerMaxID)
            {
                ds = objSync.Get_ProductCategory(General.HO_BRANCHID, MaxID);

                // Each inner pair is a stored-procedure parameter name followed by its value.
                object[,] arr = { { "vProductCategory", ds.Tables[0] } };
                string result = DB.ExecuteNonQuery_SP("spInsertProductCategoryMaster", arr).ToString();
                SetProgressMessage("Downloading Product Category...");
            }
            return true;
        }
        /// <summary>
        /// Same single-pass pattern as the product category download, applied to tax categories.
        /// </summary>
        bool DownloadTaxCategory()
        {
            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.TaxCategory;
            ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.TaxCategory;
            MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (MaxID < ServerMaxID)
            {
                ds = objSync.Get_TaxCategory(General.HO_BRANCHID, MaxID);

                object[,] arr = { { "vTaxCategory", ds.Tables[0] } };
                string result = DB.ExecuteNonQuery_SP("spInsertTaxCategoryMaster", arr).ToString();
                SetProgressMessage("Downloading Tax Category...");
            }
            return true;
        }
        bool DownloadUnitOfMeasures()
        {
            // Unlike the two methods above, the message is shown before the comparison, so it
            // appears even when nothing is fetched.
            SetProgressMessage("Downloading Unit Of Measures...");

            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.UnitOfMeasures;
            ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.UnitOfMeasures;
            MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (MaxID < ServerMaxID)
            {
                ds = objSync.Get_UnitOfMeasures(General.HO_BRANCHID, MaxID);

                object[,] arr = { { "vUnitOfMeasures", ds.Tables[0] } };
                string result = DB.ExecuteNonQuery_SP("spInsertUnitOfMeasuresMaster", arr).ToString();

            }
            return true;

        }
        /// <summary>
        /// Same single-pass pattern for brands, with the progress message shown first.
        /// </summary>
        bool DownloadBrands()
        {
            SetProgressMessage("Downloading Brands...");

            DataSet ds = new DataSet();
            long ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.Brands;
            ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.Brands;
            MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (MaxID < ServerMaxID)
            {
                ds = objSync.Get_Brands(General.HO_BRANCHID, MaxID);

                object[,] arr = { { "vBrands", ds.Tables[0] } };
                string result = DB.ExecuteNonQuery_SP("spInsertBrandsMaster", arr).ToString();

            }
            return true;
        }
        /// <summary>
        /// Batched download of journal entries. It repeats fetch and insert from the local mark
        /// until the cursor reaches the server mark. Any exception returns false, including a
        /// DocTypeID with no row in either DataSet.
        /// </summary>
        public bool DownloadAccTransactionMaster()
        {
            try
            {
                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.AccTransactionMaster;
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.AccTransactionMaster;
                MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int i = 0;
                int j = 1;
                while (MaxID < ServerMaxID)
                {
                    ds = objSync.Get_AccTransactionMaster(General.HO_BRANCHID, MaxID);

                    object[,] arr = { { "vAccTransactionMaster", ds.Tables[0] } };
                    string result = DB.ExecuteNonQuery_SP("spInsertAccTransactionMaster", arr).ToString();

                    i = ds.Tables[0].Rows.Count;
                    // The cursor advances to the last row's MaxID, so the procedure's rows must
                    // come back in ascending MaxID order. An empty batch makes i - 1 equal -1, the
                    // indexer throws, and the catch below ends the loop with false.
                    MaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                    j += 1;
                    // j starts at 1 and grows by one after every batch, so the shown count is the
                    // last batch size times one more than the number of batches. Two batches of
                    // 500 rows show 1500.
                    SetProgressMessage("Downloading Journal Entries..." + (i * j).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same loop with marks supplied by the caller and no progress output. Both marks must
        /// already carry the branch prefix, because each cursor update adds the prefix before
        /// comparing with ServerMaxID. The longs are passed by value, so the caller's MaxID is not
        /// advanced.
        /// </summary>
        public bool DownloadAccTransactionMaster( long ServerMaxID,long MaxID)
        {
            try
            {
                DataSet ds = new DataSet();

                int i = 0;
                int j = 1;
                while (MaxID < ServerMaxID)
                {
                    ds = objSync.Get_AccTransactionMaster(General.HO_BRANCHID, MaxID);

                    object[,] arr = { { "vAccTransactionMaster", ds.Tables[0] } };
                    string result = DB.ExecuteNonQuery_SP("spInsertAccTransactionMaster", arr).ToString();

                    i = ds.Tables[0].Rows.Count;
                    MaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                    j += 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads local journal rows past MaxID for one branch. In the upload loops, accessed
        /// carries the outcome of the previous insert; its default is false.
        /// </summary>
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID, bool result = false)
        {
            object[,] arr = { 
                { "vBranchID", BranchID }, 
                { "vMaxID", MaxID }, 
                { "accessed", result } 
                };
            DataSet ds = DB.ExecuteQuery_SP("spSelectAccTransactionMaster", arr);
            return ds;
        }
        /// <summary>
        /// Local read of modified invoice transactions past MaxID. Its result goes to the same
        /// objSync insert that journal entries use.
        /// </summary>
        public DataSet Get_InvAccTransactionMaster(long BranchID, long MaxID, bool result)
        {
            object[,] arr = {
                { "vBranchID", BranchID }, 
                { "vMaxID", MaxID }, 
                { "accessed", result } 
                };
            DataSet ds = DB.ExecuteQuery_SP("spSelectModifiedInvAccTransactionMasterBillWise", arr);
            return ds;
        }
        /// <summary>
        /// Local read of modified journal entries past MaxID, with the same accessed flag as the
        /// other journal reads.
        /// </summary>
        public DataSet Get_ModifiedAccTransactionMaster(long BranchID, long MaxID,bool result)
        {
            object[,] arr = { { "vBranchID", BranchID }, { "vMaxID", MaxID }, { "accessed", result } };
            DataSet ds = DB.ExecuteQuery_SP("spSelectModifiedAccTransactionMasterBillWise", arr);
            return ds;
        }
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID, DateTime TransDate)
        {
            // TransDate.Date drops the time of day, so 14:30 on a day is passed as midnight of
            // that day.
            object[,] arr = { { "vBranchID", BranchID }, { "vMaxID", MaxID }, { "TransDate", TransDate.Date } };
            DataSet ds = DB.ExecuteQuery_SP("spSelectAccTransactionMasterParticularToEntry", arr);
            return ds;
        }
        public DataSet Get_NonActiveAccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] arr = { { "vBranchID", BranchID} };
            DataSet ds = DB.ExecuteQuery_SP("spSelectNonActiveAccTransactionMaster", arr);
            return ds;
        }
        /// <summary>
        /// Unlike the other reads, this one is bounded on both sides, by MinID and MaxID.
        /// </summary>
        public DataSet Get_ModifiedServiceTransactionMaster(long BranchID, long MinID, long MaxID)
        {
            object[,] arr = { { "vBranchID", BranchID }, { "vMinID", MinID }, { "vMaxID", MaxID } };
            DataSet ds = DB.ExecuteQuery_SP("spSelectModifiedServiceTransactionMaster", arr);
            return ds;
        }
        /// <summary>
        /// Upload counterpart of the batched download. While the local mark is ahead of the server
        /// mark, it reads local rows after the server mark and pushes them through
        /// objSync.Insert_AccTransactionMaster. After each accepted batch, the server-side cursor
        /// moves to that batch's last row.
        /// </summary>
        bool UploadAccTransactionMaster()
        {
            try
            {
                SetProgressMessage("Uploading Journal Entries...");

                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.AccTransactionMaster;
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.AccTransactionMaster;
                MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int i = 0;
                int j = 1;
                bool result = false;
                int k = 0;
                while (MaxID > ServerMaxID)
                {
                    // The previous insert result is sent as accessed. It is false on the first
                    // call and after a rejected batch, and true after an accepted one.
                    ds = Get_AccTransactionMaster(General.HO_BRANCHID, ServerMaxID, result);

                    result = objSync.Insert_AccTransactionMaster(ds);
                    if (result)
                    {
                        i = ds.Tables[0].Rows.Count;
                        // The last row's MaxID, prefixed like the marks, becomes the new server
                        // mark. An accepted batch with no rows throws here, and the catch returns
                        // false.
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                        j += 1;
                    }
                    else
                    {
                        // A rejected batch leaves the cursor in place, so the next pass reads the
                        // same starting point again.
                        k += 1;
                    }
                    // k is never reset, so the second rejection anywhere in the run ends the loop,
                    // even with accepted batches in between. That exit still returns true; only an
                    // exception gives false.
                    if (k > 1) return true;
                    SetProgressMessage("Uploading Journal Entries..." + (i * j).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same upload loop for invoice transactions. It is keyed by the InvTransactionMaster
        /// cursor and reads through Get_InvAccTransactionMaster.
        /// </summary>
        bool UploadInvAccTransactionMaster()
        {
            try
            {
                SetProgressMessage("Uploading Invoice Transactions...");

                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.InvTransactionMaster;
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.InvTransactionMaster;
                MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int i = 0;
                int j = 1;
                bool result = false;
                int k = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvAccTransactionMaster(General.HO_BRANCHID, ServerMaxID, result);

                    result = objSync.Insert_AccTransactionMaster(ds);
                    if (result)
                    {
                        i = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                        j += 1;
                    }
                    else
                    {
                        k += 1;
                    }
                    if (k > 1) return true;
                    SetProgressMessage("Uploading Invoices..." + (i * j).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same upload loop for modified journal entries, keyed by the
        /// ModifiedAccTransactionMasterBillWise cursor.
        /// </summary>
        bool UploadModifiedAccTransactionMaster()
        {
            try
            {
                SetProgressMessage("Uploading Modified Journal Entries...");

                DataSet ds = new DataSet();
                long ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.ModifiedAccTransactionMasterBillWise;
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.ModifiedAccTransactionMasterBillWise;
                MaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int i = 0;
                int j = 1;
                bool result = false;
                int k = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_ModifiedAccTransactionMaster(General.HO_BRANCHID, ServerMaxID, result);

                    result = objSync.Insert_AccTransactionMaster(ds);
                    if (result)
                    {
                        i = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                        j += 1;
                    }
                    else
                    {
                        k += 1;
                    }
                    if (k > 1) return true;
                    SetProgressMessage("Uploading Modified Journal Entries..." + (i * j).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Upload loop with already prefixed marks from the caller. accessed is always false, there
        /// is no progress output, and there is no catch, so exceptions reach the caller. Two
        /// rejected batches end it with true.
        /// </summary>
        public bool UploadAccTransactionMaster(long ServerMaxID,long MaxID)
        {
            DataSet ds = new DataSet();
            int i = 0;
            int j = 1;
            bool result = false;
            int k = 0;
            while (MaxID > ServerMaxID)
            {
                ds = Get_AccTransactionMaster(General.HO_BRANCHID, ServerMaxID,false);

                result = objSync.Insert_AccTransactionMaster(ds);
                if (result)
                {
                    i = ds.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                    j += 1;
                }
                else
                {
                    k += 1;
                }
                if (k > 1) return true;
            }
            return true;
        }
        /// <summary>
        /// Same as the overload above, but each batch is read by the TransDate procedure instead of
        /// the accessed-flag one.
        /// </summary>
        public bool UploadAccTransactionMaster(long ServerMaxID, long MaxID,DateTime TransDate)
        {
            DataSet ds = new DataSet();
            int i = 0;
            int j = 1;
            bool result = false;
            int k = 0;
            while (MaxID > ServerMaxID)
            {
                ds = Get_AccTransactionMaster(General.HO_BRANCHID, ServerMaxID, TransDate);

                result = objSync.Insert_AccTransactionMaster(ds);
                if (result)
                {
                    i = ds.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ds.Tables[0].Rows[i - 1]["MaxID"].ToString());
                    j += 1;
                }
                else
                {
                    k += 1;
                }
                if (k > 1) return true;
            }
            return true;
        }
        /// <summary>
        /// Pushes the branch's inactive journal entries to
        /// objSync.Update_NonActiveAccTransactionMaster in one call, with no batching. The catch is
        /// empty, so a missing DocTypeID row or a failed update still returns true.
        /// </summary>
        bool UploadNonActiveModifiedAccTransactionMaster()
        {
            DataSet ds;
            try
            {
                SetProgressMessage("Uploading Modified Inactive Journal Entries...");

                ds = new DataSet();
                long ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.NonActiveAccTransactionMaster;
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                ds = Get_NonActiveAccTransactionMaster(General.HO_BRANCHID, ServerMaxID);

                objSync.Update_NonActiveAccTransactionMaster(ds);
            }
            catch (Exception)
            {

            }
            return true;
        }
        /// <summary>
        /// One-call push of inactive invoices. Unlike the journal variant, an exception here
        /// returns false.
        /// </summary>
        bool UploadNonActiveInvTransactionMaster()
        {
            DataSet ds;
            try
            {
                SetProgressMessage("Uploading Modified Inactive Invoices...");

                ds = new DataSet();
                long ServerMaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DocTypeID=" + (int)General.DocTypes.NonActiveInvTransactionMaster;
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                ds = Get_NonActiveInvTransactionMaster(General.HO_BRANCHID, ServerMaxID);
                // Any returned rows clear the class-level stockUpdated flag before the update is
                // sent. With no rows, the flag keeps its previous value.
                if (ds.Tables[0].Rows.Count > 0 ) stockUpdated = false;
                objSync.Update_NonActiveInvTransactionMaster(ds);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

    }
}
