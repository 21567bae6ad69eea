/*
 * Uploads local inventory transaction rows to the server in batches and fetches those batches
 * through stored procedures. Each private upload method finds its starting point by filtering the
 * shared dsServerMaxIDs and dsMaxIDs tables on TableName. It then loops: it fetches rows above
 * ServerMaxID for General.HO_BRANCHID, passes them to the matching objSync insert call and, when
 * the server accepts them, moves ServerMaxID to the key of the batch's last row. The loop ends
 * once ServerMaxID reaches MaxID or after a rejection. Each batch clears the shared stockUpdated
 * flag, and progress goes to SetProgressMessage. The Get_ helpers each wrap one DB.ExecuteQuery_SP
 * call.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using SpanapiWrapper;
using TaxProEInvoice;
using TaxProEInvoice.API;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Uploads detail rows keyed on MasterID and returns true in every path, including after
        /// failed batches and after any exception, so callers cannot tell success from failure.
        /// </summary>
        private bool UploadInvTransactionDetails2()
        {
            try
            {
                SetProgressMessage("Uploading Transaction Details...........");
                // This empty DataSet is only a placeholder, because each pass of the loop replaces
                // it with the fetched batch.
                DataSet dsTemp = new DataSet();
                Int64 ServerMaxID, MaxID;
                // DefaultView belongs to the shared table, so the RowFilter set here stays on that
                // view after the method returns. If no row matches, Rows[0] throws, and the catch
                // below turns that into a return of true.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionDetails2'";
                // Prefixing "0" lets an empty or DBNull value parse as 0, so the whole table is
                // uploaded from the start. A stored 125 becomes "0125", which still parses as 125.
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionDetails2'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int CurrentPostedCount = 0;
                int TransCount = 1;
                bool result = false;
                int FailedCount = 0;
                // MaxID is read once before the loop, so rows added locally while the upload runs
                // wait for a later sync.
                while (MaxID > ServerMaxID)
                {
                    stockUpdated = false;
                    // The outcome of the previous insert is passed on as @result. It is false on
                    // the first pass and after a rejection, and true after an accepted batch.
                    dsTemp = Get_InvTransactionDetails2ForUpLoad(General.HO_BRANCHID, ServerMaxID, result);
                    result = objSync.Insert_InvTransactionDetails2(dsTemp);
                    if (result)
                    {
                        CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                        // The next fetch starts after the last row of this batch. An empty batch
                        // gives an index of -1 and throws, which ends the upload through the
                        // catch.
                        ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["MasterID"].ToString());
                        TransCount++;
                    }
                    else
                    {
                        // FailedCount is never reset. After the first rejection the same batch is
                        // fetched and tried again. A second rejection, whether or not it comes
                        // right after the first, ends the method.
                        FailedCount++;
                        if (FailedCount > 1) return true;
                    }
                    // The figure shown is TransCount times the latest batch size. For example,
                    // after the first accepted batch of 500 rows TransCount is 2, so the message
                    // shows 1000.
                    SetProgressMessage("Uploading Transaction Details..........." + (TransCount * CurrentPostedCount).ToString());
                }
            }
            catch (Exception) { }
            return true;
        }
        /// <summary>
        /// Follows the same retry-once pattern as the MasterID-keyed detail upload, but advances on
        /// ID. It has no try/catch, so a missing TableName row or an empty batch throws to the
        /// caller.
        /// </summary>
        private bool UploadInvTransactionMoreDetails()
        {
            SetProgressMessage("Uploading Transaction More Details...........");
            DataSet dsTemp = new DataSet();
            Int64 ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMoreDetails'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMoreDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int CurrentPostedCount = 0;
            int TransCount = 1;
            bool result = false;
            int FailedCount = 0;
            while (MaxID > ServerMaxID)
            {
                stockUpdated = false;
                // Unlike the MasterID-keyed details procedure, this fetch takes no @result
                // parameter.
                dsTemp = Get_InvTransactionMoreDetailsForUpLoad(General.HO_BRANCHID, ServerMaxID);
                result = objSync.Insert_InvTransactionMoreDetails(dsTemp);
                if (result)
                {
                    CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                    // ServerMaxID advances on the ID column here.
                    ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["ID"].ToString());
                    TransCount++;
                }
                else
                {
                    FailedCount++;
                    // Returns true even after two rejections, the same as the success path.
                    if (FailedCount > 1) return true;
                }
                SetProgressMessage("Uploading Transaction More Details..........." + (TransCount * CurrentPostedCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// The caller supplies both bounds directly, so the shared max-ID tables are not read. This
        /// method reports no progress and has no try/catch.
        /// </summary>
        public bool UploadInvTransactionDetails(Int64 ServerMaxID, Int64 MaxID)
        {
            DataSet dsTemp = new DataSet();
            int CurrentPostedCount = 0;
            int TransCount = 1;
            bool result = false;
            int FailedCount = 0;
            while (MaxID > ServerMaxID)
            {
                stockUpdated = false;
                // Only branch and position are passed, so @result takes the helper's default of
                // false.
                dsTemp = Get_InvTransactionDetailsForUpLoad(General.HO_BRANCHID, ServerMaxID);
                result = objSync.Insert_InvTransactionDetails(dsTemp);
                if (result)
                {
                    CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                    // Because the ServerMaxID parameter is a by-value copy, the caller's variable
                    // does not see how far the upload got.
                    ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["ID"].ToString());
                    TransCount++;
                }
                else
                {
                    FailedCount++;
                    // Two rejections in total end the loop, but the method still returns true.
                    if (FailedCount > 1) return true;
                }
            }
            return true;
        }
        /// <summary>
        /// ServerMaxID moves past a fetched batch only after the server accepts it; a rejected
        /// batch ends the upload.
        /// </summary>
        private bool UploadInvTransactionSerial()
        {
            // Any exception in the lookup, fetch or insert is swallowed, and the method returns
            // true.
            try
            {
                SetProgressMessage("Uploading Inv Transaction Serial...........");
                DataSet dsTemp = new DataSet();
                Int64 ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionSerial'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionSerial'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int CurrentPostedCount = 0;
                int TransCount = 1;
                while (MaxID > ServerMaxID)
                {
                    // The flag is cleared before each batch, as in the other upload loops.
                    stockUpdated = false;
                    dsTemp = Get_InvTransactionSerialForUpLoad(General.HO_BRANCHID, ServerMaxID);
                    // break leaves the loop on the first rejection, with no retry.
                    if (!objSync.Insert_InvTransactionSerial(dsTemp)) break;
                    CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["ID"].ToString());
                    TransCount++;
                    // TransCount starts at 1, so the count shown runs one batch ahead. Two
                    // accepted batches of 200 rows give 3 × 200 = 600.
                    SetProgressMessage("Uploading Inv Transaction Serial..........." + (TransCount * CurrentPostedCount).ToString());
                }
            }
            catch (Exception) { }
            // Reached after completion, a rejection or a swallowed exception, so the result is
            // always true.
            return true;
        }
        /// <summary>
        /// Public overload with caller-supplied bounds. Unlike the private version, a rejected
        /// batch returns false.
        /// </summary>
        public bool UploadInvTransactionSerial(Int64 ServerMaxID, Int64 MaxID)
        {
            try
            {
                DataSet dsTemp = new DataSet();
                int CurrentPostedCount = 0;
                int TransCount = 1;
                while (MaxID > ServerMaxID)
                {
                    stockUpdated = false;
                    dsTemp = Get_InvTransactionSerialForUpLoad(General.HO_BRANCHID, ServerMaxID);
                    // Returning false here is the only way this method reports failure. An
                    // exception thrown before this point still ends with true.
                    if (!objSync.Insert_InvTransactionSerial(dsTemp)) return false;
                    CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["ID"].ToString());
                    TransCount++;
                }
            }
            catch (Exception) { }
            // The caller's ServerMaxID is not updated, because the parameter is passed by value.
            return true;
        }
        /// <summary>
        /// Uploads master records through the _BTI procedure, keyed on MasterID. A rejected batch
        /// ends the upload, and there is no try/catch.
        /// </summary>
        private bool UploadInvTransactionMasterBTI()
        {
            // Shares the "Uploading Transaction" message prefix with the other master uploads, so
            // the screen text does not tell the BTI path apart.
            SetProgressMessage("Uploading Transaction...........");
            DataSet dsTemp = new DataSet();
            Int64 ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionMaster'";
            // Uses the same InvTransactionMaster bookkeeping rows as the non-BTI master upload, so
            // both paths start from the same positions.
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int CurrentPostedCount = 0;
            int TransCount = 1;
            while (MaxID > ServerMaxID)
            {
                // Rows come from the _BTI procedure, but they are inserted through the same
                // objSync.Insert_InvTransactionMaster call.
                dsTemp = Get_InvTransactionMasterForUpLoad_BTI(General.HO_BRANCHID, ServerMaxID);
                if (!objSync.Insert_InvTransactionMaster(dsTemp)) break;
                CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                // The next fetch starts after the MasterID of the last row in the accepted batch.
                ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["MasterID"].ToString());
                TransCount++;
                SetProgressMessage("Uploading Transaction..........." + (TransCount * CurrentPostedCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Uploads transaction details through the _BTI fetch procedure, keyed on ID. It stops at
        /// the first rejection, has no try/catch and returns true unless an exception escapes.
        /// </summary>
        private bool UploadInvTransactionDetailsbBTI()
        {
            SetProgressMessage("Uploading Transaction Details...........");
            DataSet dsTemp = new DataSet();
            Int64 ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            // Reads the same InvTransactionDetails bookkeeping rows as the non-BTI detail path.
            dv.RowFilter = "TableName='InvTransactionDetails'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["ServerMaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvTransactionDetails'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int CurrentPostedCount = 0;
            int TransCount = 1;
            while (MaxID > ServerMaxID)
            {
                dsTemp = Get_InvTransactionDetailsForUpLoad_BTI(General.HO_BRANCHID, ServerMaxID);
                // Uses the same server insert as the non-BTI details upload. Only the local fetch
                // procedure differs.
                if (!objSync.Insert_InvTransactionDetails(dsTemp)) break;
                CurrentPostedCount = dsTemp.Tables[0].Rows.Count;
                // An empty batch gives an index of -1 and throws out of this method, because there
                // is no catch here.
                ServerMaxID = Convert.ToInt64("0" + dsTemp.Tables[0].Rows[CurrentPostedCount - 1]["ID"].ToString());
                TransCount++;
                SetProgressMessage("Uploading Transaction Details..........." + (TransCount * CurrentPostedCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Each row of arrColValue pairs a parameter name with its value for DB.ExecuteQuery_SP.
        /// Here result defaults to false, so callers may leave it out.
        /// </summary>
        private DataSet Get_InvTransactionMasterForUpLoad(long BranchID, long MaxID, bool result = false)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
                , {"@result",result}
            };
            // The caller reads Tables[0] of the returned DataSet, so the procedure must return the
            // batch as its first result set.
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionMaster4SyncForUpload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// Same parameters as the default master fetch, but result has no default and must always
        /// be passed.
        /// </summary>
        private DataSet Get_InvTransactionMaster2ForUpLoad(long BranchID, long MaxID, bool result)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
                , {"@result",result}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionMaster2ForUpload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// Third master variant. It also requires the result flag and calls its own procedure.
        /// </summary>
        private DataSet Get_InvTransactionMaster3ForUpLoad(long BranchID, long MaxID, bool result)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
                , {"@result",result}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionMaster3ForUpload", arrColValue);
            return dsTemp;
        }
        private DataSet Get_InvTransactionMasterEInvoiceForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionMasterEInvoice4SyncForUpload", arrColValue);
            return dsTemp;
        }

        /// <summary>
        /// Fetches taxable detail rows above MaxID for the given branch.
        /// </summary>
        private DataSet Get_InvTransactionTaxableDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionTaxableDetails4SyncForUpload", arrColValue);
            return dsTemp;
        }

        /// <summary>
        /// Fetches coupon detail rows above MaxID for the given branch.
        /// </summary>
        private DataSet Get_InvTransactionCouponDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionCouponDetails4SyncForUpload", arrColValue);
            return dsTemp;
        }

        /// <summary>
        /// Fetches account postings above MaxID for the given branch.
        /// </summary>
        private DataSet Get_InvTransAccountsForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransAccounts4SyncForUpload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// Fetches service transaction masters above MaxID for the given branch.
        /// </summary>
        private DataSet Get_ServiceTransactionMasterForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetServiceTransactionMasterForSyncUpLoad", arrColValue);
            return dsTemp;
        }

        /// <summary>
        /// Fetches inactive transaction masters through a procedure that is not named as an upload
        /// fetch, using the same branch and position parameters.
        /// </summary>
        private DataSet Get_NonActiveInvTransactionMaster(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetNonActiveInvTransaction_Sync", arrColValue);
            return dsTemp;
        }

        /// <summary>
        /// Upload side of the accept/reject data. It pairs with the download helper below, which
        /// uses identical parameters.
        /// </summary>
        private DataSet Get_TransactionAcceptRejectForSyncUpload(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetTransactionAcceptRejectForUpload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// Download side of the accept/reject data. Only the procedure name differs from the upload
        /// helper.
        /// </summary>
        private DataSet Get_TransactionAcceptRejectForSyncDownload(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetTransactionAcceptRejectForDownload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// The optional result lets the detail upload call this helper with only branch and
        /// position.
        /// </summary>
        private DataSet Get_InvTransactionDetailsForUpLoad(long BranchID, long MaxID, bool result = false)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
                , {"@result",result}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionDetails4SyncForUpload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// The MasterID-keyed details upload is the caller that forwards its previous insert
        /// outcome here.
        /// </summary>
        private DataSet Get_InvTransactionDetails2ForUpLoad(long BranchID, long MaxID, bool result)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
                , {"@result",result}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionDetails2ForUpload", arrColValue);
            return dsTemp;
        }
        private DataSet Get_InvTransactionMoreDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionMoreDetails4SyncForUpload", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// Both the private and the public serial uploads use this fetch.
        /// </summary>
        private DataSet Get_InvTransactionSerialForUpLoad(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionSerial4SyncForUpload", arrColValue);
            return dsTemp;
        }
        private DataSet Get_InvTransactionMasterForUpLoad_BTI(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionMaster4SyncForUpload_BTI", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// The BTI details upload uses this fetch.
        /// </summary>
        private DataSet Get_InvTransactionDetailsForUpLoad_BTI(long BranchID, long MaxID)
        {
            object[,] arrColValue = new object[,]
            {
                {"@BranchID",BranchID}
                , {"@MaxID",MaxID}
            };
            DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvTransactionDetails4SyncForUpload_BTI", arrColValue);
            return dsTemp;
        }
        /// <summary>
        /// Returns the Vch_Type of the first row for the given MasterID in the HO branch. MasterID
        /// is passed through as a string.
        /// </summary>
        private string GetInvVoucherTypeUsingMasterID(string MasterID)
        {
            // Stays empty when the query fails, returns no table or returns no rows, because the
            // catch swallows the exception.
            string result = "";
            try
            {
                object[,] arrColValue = new object[,]
                {
                    {"@BranchID",General.HO_BRANCHID}
                    ,{"@MASTERID",MasterID}
                };
                DataSet dsTemp = DB.ExecuteQuery_SP("usp_GetInvVoucherTypeUsingMasterID", arrColValue);
                // Only the first row is read, so when several rows match, the procedure's row
                // order decides the result.
                result = dsTemp.Tables[0].Rows[0]["Vch_Type"].ToString();
            }
            catch (Exception) { }
            return result;
        }
    }
}
